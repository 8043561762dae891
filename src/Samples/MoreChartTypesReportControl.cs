using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The data of a Gantt chart (each order from its date until it is required, the shipping
	/// time darker) and of a scatter chart (the products by price and units in stock), drawn as
	/// filled text boxes placed by the values.
	/// </summary>
	[UseTreeImage(TreeImage.Chart)]
	public class MoreChartTypesReportControl : SampleReportControl
	{
		public MoreChartTypesReportControl()
		{
			reportViewer1.RunChartSCEnabled = true;
		}

		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
