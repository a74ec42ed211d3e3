/*
 * Event payload that adds nothing to EtoBase, so only its type matters.
 */
using Ralnebex.EventBus;

namespace Ralnebex.Board
{
	public class MinimizeEto : EtoBase
	{
	}
}
