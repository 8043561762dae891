using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A bar chart on a data band: for each category, the prices of its products.
	/// </summary>
	[UseTreeImage(TreeImage.Chart)]
	public class ChartOnDataBandReportControl : SampleReportControl
	{
		public ChartOnDataBandReportControl()
		{
			reportViewer1.RunChartSCEnabled = true;
		}

		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.CategoriesTableAdapter().Fill(nWindDataSet1.Categories);
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
