namespace Ralnebex.AssistantAddIn
{
	/// <summary>
	/// An element of the current slide, described as ElementEditEto describes an edited one.
	/// </summary>
	public class PptElementItem
	{
		public ToolType ElementType { get; set; }

		public string Id { get; set; }

		public string Data { get; set; }
	}
}
