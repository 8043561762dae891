using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A cross-tab: one detail shown several times.
	/// </summary>
	public class CrossTableReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
			new NWindDataSetTableAdapters.OrdersByEmployeeTableAdapter().Fill(nWindDataSet1.OrdersByEmployee);
		}
	}
}
