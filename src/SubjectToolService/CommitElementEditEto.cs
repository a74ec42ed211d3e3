/*
 * Event payload pairing an element id and ToolType with its data and a thumbnail string.
 */
using Ralnebex.EventBus;

namespace Ralnebex.SubjectToolService
{
	public class CommitElementEditEto : EtoBase
	{
		public ToolType ElementType { get; set; }

		public string Id { get; set; }

		public string Data { get; set; }

		public string Thumbnail { get; set; }
	}
}
