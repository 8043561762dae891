using GarteTo.Examples.RSS.Core;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The data of the chart types.
	/// </summary>
	[UseTreeImage(TreeImage.Chart)]
	public class ChartTypesReportControl : SampleReportControl
	{
	}
}
