/*
 * Fills the OrdersByEmployee table of nWindDataSet1 for the sales report and switches on the
 * viewer's RunOLAPSCEnabled option.
 */
using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Sales by employee.
	/// </summary>
	[UseTreeImage(TreeImage.Olap)]
	public class SalesDetailed2ReportControl : SampleReportControl
	{
		public SalesDetailed2ReportControl()
		{
			reportViewer1.RunOLAPSCEnabled = true;
		}

		/// <summary>
		/// Skips base PrepareData, so only this table is filled.
		/// </summary>
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.OrdersByEmployeeTableAdapter().Fill(nWindDataSet1.OrdersByEmployee);
		}
	}
}
