using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The data of three kinds of instruments for each product's units in stock: a linear gauge,
	/// a digital display and a lamp that is red at the reorder level.
	/// </summary>
	[UseTreeImage(TreeImage.Gauges)]
	public class InstrumentationTypesControl : SampleReportControl
	{
		public InstrumentationTypesControl()
		{
			reportViewer1.RunIMKSCEnabled = true;
		}

		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
