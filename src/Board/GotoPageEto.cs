/*
 * Event payload carrying a single integer page index, PageIndex.
 */
using Ralnebex.EventBus;

namespace Ralnebex.Board
{
	public class GotoPageEto : EtoBase
	{
		public int PageIndex { get; set; }
	}
}
