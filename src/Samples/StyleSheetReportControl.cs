namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Style sheets from files applied to one report.
	/// </summary>
	public class StyleSheetReportControl : SampleReportControl
	{
	}
}
