using GarteTo.Examples.RSS.Core;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The prices of each category's products.
	/// </summary>
	[UseTreeImage(TreeImage.Chart)]
	public class ChartOnDataBandReportControl : SampleReportControl
	{
	}
}
