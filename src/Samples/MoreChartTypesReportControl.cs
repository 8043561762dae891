using GarteTo.Examples.RSS.Core;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The data of more chart types.
	/// </summary>
	[UseTreeImage(TreeImage.Chart)]
	public class MoreChartTypesReportControl : SampleReportControl
	{
	}
}
