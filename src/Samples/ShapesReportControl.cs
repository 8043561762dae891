namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Lines, rectangles and ellipses.
	/// </summary>
	public class ShapesReportControl : SampleReportControl
	{
	}
}
