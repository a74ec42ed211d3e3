/*
 * Event payload carrying a ToolType with data and thumbnail strings, but no id.
 */
using Ralnebex.EventBus;

namespace Ralnebex.SubjectToolService
{
	public class CommitElementInsertEto : EtoBase
	{
		public ToolType ElementType { get; set; }

		public string Data { get; set; }

		public string Thumbnail { get; set; }
	}
}
