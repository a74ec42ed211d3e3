/*
 * Event payload reporting a slide show window by file name and handle, plus whether it is visible.
 */
using Ralnebex.EventBus;
using System;

namespace Ralnebex.AssistantAddIn
{
	public class SlideShowWindowStateChangedEto : EtoBase
	{
		public string FullName { get; set; }

		/// <summary>
		/// 放映窗口句柄
		/// </summary>
		public IntPtr Handle { get; set; }

		public bool Visible { get; set; }
	}
}
