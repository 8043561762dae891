using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Text boxes that move by bindings of their location: for each of twelve lines, two text
	/// boxes are placed on circles by the line number and form a dial.
	/// </summary>
	public class LocationChangingReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
