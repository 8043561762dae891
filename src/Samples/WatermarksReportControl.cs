using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Report data over a watermark in the page background.
	/// </summary>
	public class WatermarksReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.OrdersByEmployeeTableAdapter().Fill(nWindDataSet1.OrdersByEmployee);
		}
	}
}
