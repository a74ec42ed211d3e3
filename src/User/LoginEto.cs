/*
 * Event payload with user id, name and token; the constructor sets Retain true.
 */
using Ralnebex.EventBus;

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
