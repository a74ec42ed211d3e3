using Ralnebex.EventBus;
using Ralnebex.User;

namespace Ralnebex.User
{
	public class LogoutEto : EtoBase
	{
	}
}
