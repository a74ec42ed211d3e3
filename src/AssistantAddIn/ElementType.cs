namespace Ralnebex.AssistantAddIn
{
	/// <summary>
	/// Values are explicit and Cartoon = 9 is declared before 7 and 8, so declaration order means
	/// nothing. Keep each number unique when adding members.
	/// </summary>
	public enum ElementType
	{
		None = 0,

		/// <summary>
		/// 认字
		/// </summary>
		Character = 1,

		/// <summary>
		/// 拼音
		/// </summary>
		Pinyin = 2,

		/// <summary>
		/// 超级计算器
		/// </summary>
		Math = 3,

		/// <summary>
		/// 公式编辑器
		/// </summary>
		Equation = 4,

		/// <summary>
		/// 题组编辑
		/// </summary>
		AFTQuestion = 5,

		/// <summary>
		/// lebu
		/// </summary>
		LEBU = 6,

		/// <summary>
		/// 动画
		/// </summary>
		Cartoon = 9,

		/// <summary>
		/// 飞入这一刻
		/// </summary>
		TeachingDrawingBoardCard = 7,

		/// <summary>
		/// 思维导图
		/// </summary>
		KityMinder = 8,

		/// <summary>
		/// 直接插入多媒体
		/// </summary>
		MultiMedia = 10,

		/// <summary>
		/// 从资源库中插入多媒体
		/// </summary>
		Warehouse = 11,

		/// <summary>
		/// 插入网址链接
		/// </summary>
		Link = 12,
	}
}
