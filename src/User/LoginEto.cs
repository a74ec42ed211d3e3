using Ralnebex.EventBus;
using Ralnebex.User;

namespace Ralnebex.User
{
	public class LoginEto : EtoBase
	{
		public string UserId { get; set; }

		public string UserName { get; set; }

		public string Token { get; set; }

		public LoginEto()
		{
			Retain = true;
		}
	}
}
