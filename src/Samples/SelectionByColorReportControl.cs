using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Lines that meet a condition in a highlight style: the StyleName of detail2 is bound to
	/// whether the product's stock is down to its reorder level.
	/// </summary>
	public class SelectionByColorReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
