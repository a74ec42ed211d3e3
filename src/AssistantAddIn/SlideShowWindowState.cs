namespace Ralnebex.AssistantAddIn
{
	/// <summary>
	/// 放映时放映窗口状态
	/// </summary>
	public enum SlideShowWindowState
	{
		/// <summary>
		/// 隐藏状态
		/// </summary>
		Hide,

		/// <summary>
		/// 正常状态
		/// </summary>
		Normal,

		/// <summary>
		/// 最小化状态
		/// </summary>
		Minimized,

		/// <summary>
		/// 最大化状态
		/// </summary>
		Maximized
	}
}
