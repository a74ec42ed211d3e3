using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ralnebex
{
	/// <summary>
	/// StringEnumConverter writes member names rather than numbers. Renaming a member therefore
	/// breaks messages exchanged with processes that still use the old name. Reordering or
	/// inserting members does not change the JSON. Many shapes come as hollow and Filled pairs,
	/// which share one comment.
	/// </summary>
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ToolType
	{
		/// <summary>
		/// Operation is the first member, with value 0, so an Eto whose ElementType was never set
		/// sends Operation.
		/// </summary>
		Operation,
		Text,
		Shape,
		Sheet,
		Mind,
		Warehouse,
		Extension,
		Canvas,
		/// <summary>
		/// 空心、实心圆
		/// </summary>
		Circle,
		/// <summary>
		/// 空心、实心圆
		/// </summary>
		FilledCircle,
		/// <summary>
		/// 空心、实心三角形
		/// </summary>
		Triangle,
		/// <summary>
		/// 空心、实心三角形
		/// </summary>
		FilledTriangle,
		/// <summary>
		/// 空心、实心三角形2
		/// </summary>
		Triangle2,
		/// <summary>
		/// 空心、实心三角形2
		/// </summary>
		FilledTriangle2,
		/// <summary>
		/// 空心、实心正方形
		/// </summary>
		Cube,
		/// <summary>
		/// 空心、实心正方形
		/// </summary>
		FilledCube,
		/// <summary>
		/// 空心、实心正方形2
		/// </summary>
		Cube2,
		/// <summary>
		/// 空心、实心正方形2
		/// </summary>
		FilledCube2,
		/// <summary>
		/// 空心、实心梯形
		/// </summary>
		Trapezoid,
		/// <summary>
		/// 空心、实心梯形
		/// </summary>
		FilledTrapezoid,
		/// <summary>
		/// 空心、实心梯形2
		/// </summary>
		Trapezoid2,
		/// <summary>
		/// 空心、实心梯形2
		/// </summary>
		FilledTrapezoid2,
		/// <summary>
		/// 空心、实心平行四边形
		/// </summary>
		Parallelogram,
		/// <summary>
		/// 空心、实心平行四边形
		/// </summary>
		FilledParallelogram,
		/// <summary>
		/// 空心、实心五角星
		/// </summary>
		Star,
		/// <summary>
		/// 空心、实心五角星
		/// </summary>
		FilledStar,
		/// <summary>
		/// 空心、实心长方形
		/// </summary>
		Cube3,
		/// <summary>
		/// 空心、实心长方形
		/// </summary>
		FilledCube3,
		/// <summary>
		/// 空心、实心五边形
		/// </summary>
		Pentagon,
		/// <summary>
		/// 空心、实心五边形
		/// </summary>
		FilledPentagon,
		/// <summary>
		/// 空心、实心六边形
		/// </summary>
		Hexagon,
		/// <summary>
		/// 空心、实心六边形
		/// </summary>
		FilledHexagon,
		/// <summary>
		/// Several names from here on also exist in AssistantAddIn.ElementType, but the numbers
		/// differ, so casting between the two enums does not match names.
		/// </summary>
		Character,
		Statistic,
		/// <summary>
		/// 球体
		/// </summary>
		Ball,

		/// <summary>
		/// 半球体
		/// </summary>
		HaflBall,

		/// <summary>
		/// 圆柱体
		/// </summary>
		Cylinder,

		/// <summary>
		/// 圆台形
		/// </summary>
		RoundTable,

		/// <summary>
		/// 圆锥体
		/// </summary>
		Cone,

		/// <summary>
		/// 正方体
		/// </summary>
		Cubic,

		/// <summary>
		/// 三棱锥
		/// </summary>
		TriangularPyramid,

		/// <summary>
		/// 四棱锥
		/// </summary>
		RectangularPyramid,

		Twosides,
		Bar,
		Line,
		Pie,
		Swf,
		Math,
		Pinyin,
		/// <summary>
		/// 公式编辑器
		/// </summary>
		Equation, 
		/// <summary>
		/// 编辑题
		/// </summary>
		AFTQuestion,
		/// <summary>
		/// 乐步练习
		/// </summary>
		LEBU,
		/// <summary>
		/// 动画
		/// </summary>
		Cartoon,
		/// <summary>
		/// 钢琴
		/// </summary>
		Piano,
		/// <summary>
		/// 多媒体
		/// </summary>
		MultiMedia,
		MultiMediaVideo,
		MultiMediaImage,
		MultiMediaDocument,
		MultimediaAudio,
		Document,
		/// <summary>
		/// 曲线
		/// </summary>
		DrawingCurves,
		/// <summary>
		/// 教学白板卡片
		/// </summary>
		TeachingDrawingBoardCard,
		TimeControl,
		SxsgControl,
		/// <summary>
		/// 杂项元素(快速记分牌元素)
		/// </summary>
		BaseElement,
		/// <summary>
		/// 神回复词典
		/// </summary>
		EHCNDic,
		/// <summary>
		/// 词典卡片
		/// </summary>
		DicCard,
		/// <summary>
		/// 上传资源至我的网盘
		/// </summary>
		NetDisk,
		/// <summary>
		/// 思维导图
		/// </summary>
		KityMinder,
		/// <summary>
		/// 插入网址链接
		/// </summary>
		Link
	}
}
