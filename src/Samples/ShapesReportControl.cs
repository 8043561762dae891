using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Lines, rectangles and ellipses drawn with the plain controls (filled text boxes and a
	/// picture) around the product categories.
	/// </summary>
	public class ShapesReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.CategoriesTableAdapter().Fill(nWindDataSet1.Categories);
		}
	}
}
