/*
 * Event payload carrying a file's full name; its constructor sets Retain to true.
 */
using Ralnebex.EventBus;

namespace Ralnebex.Assistant
{
	public class StartDisplayEto : EtoBase
	{
		public string FullName { get; set; }

		public StartDisplayEto()
		{
			Retain = true;
		}
	}
}
