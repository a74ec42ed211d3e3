/*
 * Event payload carrying one FullName string and nothing else of its own.
 */
using Ralnebex.EventBus;

namespace Ralnebex.AssistantAddIn
{
	public class FileUploadEto : EtoBase
	{
		public string FullName { get; set; }
	}
}
