/*
 * Event payload with one flag, IsWhiteboardClosing, besides the EtoBase members.
 */
using Ralnebex.EventBus;

namespace Ralnebex.AssistantAddIn
{
	public class SlideShowEndEto : EtoBase
	{
		/// <summary>
		/// 是否正在关闭白板
		/// </summary>
		public bool IsWhiteboardClosing { get; set; }
	}
}
