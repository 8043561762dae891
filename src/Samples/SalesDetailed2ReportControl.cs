using GarteTo.Examples.RSS.Core;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Sales by employee.
	/// </summary>
	[UseTreeImage(TreeImage.Olap)]
	public class SalesDetailed2ReportControl : SampleReportControl
	{
	}
}
