/*
 * Event payload pairing a PptResourceType with a file's full name.
 */
using Ralnebex.EventBus;

namespace Ralnebex.SubjectToolService
{
	public class CommitResourceInsertEto : EtoBase
	{
		public PptResourceType ResourceType { get; set; }

		public string FullName { get; set; }
	}
}
