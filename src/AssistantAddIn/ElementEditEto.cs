using Ralnebex.EventBus;

namespace Ralnebex.AssistantAddIn
{
	/// <summary>
	/// ElementType holds a ToolType value, not the AssistantAddIn ElementType enum.
	/// </summary>
	public class ElementEditEto : EtoBase
	{
		/// <summary>
		/// 工具类型
		/// </summary>
		public ToolType ElementType { get; set; }

		/// <summary>
		/// 对应的Or元素Id
		/// </summary>
		public string Id { get; set; }

		public string Data { get; set; }
	}
}
