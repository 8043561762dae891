using GarteTo.Examples.RSS.Core;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Sales detailed by country and city.
	/// </summary>
	[UseTreeImage(TreeImage.Olap)]
	public class SalesDetailedReportControl : SampleReportControl
	{
	}
}
