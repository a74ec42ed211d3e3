/*
 * Event payload with no members of its own beyond those of EtoBase.
 */
using Ralnebex.EventBus;

namespace Ralnebex.User
{
	public class LogoutEto : EtoBase
	{
	}
}
