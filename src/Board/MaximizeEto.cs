/*
 * Event payload declaring no members; the event type itself is the signal.
 */
using Ralnebex.EventBus;

namespace Ralnebex.Board
{
	public class MaximizeEto : EtoBase
	{
	}
}
