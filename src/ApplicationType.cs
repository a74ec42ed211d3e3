namespace Ralnebex
{
	/// <summary>
	/// 程序类型
	/// </summary>
	public enum ApplicationType
	{
		/// <summary>
		/// 未知：用于初始化
		/// </summary>
		Unknown,

		/// <summary>
		/// 班级优化大师
		/// </summary>
		RalnebexUser,

		/// <summary>
		/// 互动白板
		/// </summary>
		RalnebexBoard,

		/// <summary>
		/// 多媒体小助手
		/// </summary>
		RalnebexAssistant,

		/// <summary>
		/// 亿年工具服务
		/// </summary>
		RalnebexSubjectToolService,

		/// <summary>
		/// 班级优化大师服务
		/// </summary>
		RalnebexService,

		/// <summary>
		/// 激活程序
		/// </summary>
		RalnebexDaemon,

		/// <summary>
		/// 多媒体小助手插件
		/// </summary>
		RalnebexAssistantAddin
	}
}
