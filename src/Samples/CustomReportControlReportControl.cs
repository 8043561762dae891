using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A custom report control, <see cref="BoolReportControl"/>, added to the template's controls:
	/// it shows whether each product is in stock and whether it is discontinued.
	/// </summary>
	public class CustomReportControlReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
