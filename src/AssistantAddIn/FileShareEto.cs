/*
 * Event payload carrying a single string, FullName, beyond the EtoBase members.
 */
using Ralnebex.EventBus;

namespace Ralnebex.AssistantAddIn
{
	public class FileShareEto : EtoBase
	{
		public string FullName { get; set; }	
	}
}
