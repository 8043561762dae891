using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The data of a column chart (the products' prices) and of a stacked bar chart (their units
	/// in stock and on order), drawn as filled text boxes sized by the values.
	/// </summary>
	[UseTreeImage(TreeImage.Chart)]
	public class ChartTypesReportControl : SampleReportControl
	{
		public ChartTypesReportControl()
		{
			reportViewer1.RunChartSCEnabled = true;
		}

		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
