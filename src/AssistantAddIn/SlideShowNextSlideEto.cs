/*
 * Adds a PptElementItem list to the slide show fields; Items stays null until set.
 */
using System.Collections.Generic;

namespace Ralnebex.AssistantAddIn
{
	public class SlideShowNextSlideEto : SlideShowBeginEto
	{
		public List<PptElementItem> Items { get; set; }
	}
}
