using GarteTo.Examples.RSS.Core;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Sales by years and months and by countries.
	/// </summary>
	[UseTreeImage(TreeImage.Olap)]
	public class SalesByCountryReportControl : SampleReportControl
	{
	}
}
