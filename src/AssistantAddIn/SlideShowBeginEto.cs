/*
 * Event payload describing a slide show by id, window handle, slide count and index, thumbnail
 * folder and file name.
 */
using Ralnebex.EventBus;
using System;

namespace Ralnebex.AssistantAddIn
{
	public class SlideShowBeginEto : EtoBase
	{
		public string FullName { get; set; }

		public string SlideShowId { get; set; }

		public IntPtr SlideShowHandle { get; set; }

		public int SlideCount { get; set; }

		public int SlideIndex { get; set; }

		public string ThumbnailFolder { get; set; }
	}
}
