/*
 * Fills three NWind tables in nWindDataSet1 for the invoice report: the orders, their lines and
 * the products.
 */
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// An invoice with precisely positioned data.
	/// </summary>
	public class InvoiceSampleReportControl : SampleReportControl
	{
		/// <summary>
		/// Only fills tables and sets no data sources of its own.
		/// </summary>
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
			new NWindDataSetTableAdapters.OrderDetailsTableAdapter().Fill(nWindDataSet1.OrderDetails);
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
