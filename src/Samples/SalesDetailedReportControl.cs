/*
 * Switches on the viewer's RunOLAPSCEnabled option and fills the Orders and OrderDetails tables of
 * nWindDataSet1 for the sales report by country and city.
 */
using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Sales detailed by country and city.
	/// </summary>
	[UseTreeImage(TreeImage.Olap)]
	public class SalesDetailedReportControl : SampleReportControl
	{
		public SalesDetailedReportControl()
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
