/*
 * Event payload whose only own member is a ToolType value, ElementType.
 */
using Ralnebex.EventBus;

namespace Ralnebex.AssistantAddIn
{
	public class ElementInsertEto : EtoBase
	{
		/// <summary>
		/// 工具类型
		/// </summary>
		public ToolType ElementType { get; set; }
	}
}
