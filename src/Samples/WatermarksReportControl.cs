namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Report data over a watermark in the page background.
	/// </summary>
	public class WatermarksReportControl : SampleReportControl
	{
	}
}
