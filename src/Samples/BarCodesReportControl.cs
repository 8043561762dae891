using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Bar codes of several standards for each product, shown by the values they encode.
	/// </summary>
	public class BarCodesReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
