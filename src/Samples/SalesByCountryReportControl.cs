/*
 * Fills the Orders and OrderDetails tables of nWindDataSet1 for the sales report and switches on
 * the viewer's RunOLAPSCEnabled option.
 */
using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Sales by years and months and by countries.
	/// </summary>
	[UseTreeImage(TreeImage.Olap)]
	public class SalesByCountryReportControl : SampleReportControl
	{
		public SalesByCountryReportControl()
		{
			reportViewer1.RunOLAPSCEnabled = true;
		}

		/// <summary>
		/// Skips base PrepareData, so only these two tables are filled.
		/// </summary>
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
			new NWindDataSetTableAdapters.OrderDetailsTableAdapter().Fill(nWindDataSet1.OrderDetails);
		}
	}
}
