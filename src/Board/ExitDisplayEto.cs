/*
 * Event payload with no members of its own; its type alone is the message.
 */
using Ralnebex.EventBus;

namespace Ralnebex.Board
{
	public class ExitDisplayEto : EtoBase
	{
	}
}
