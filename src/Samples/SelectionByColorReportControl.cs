namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Lines that meet a condition in a highlight style.
	/// </summary>
	public class SelectionByColorReportControl : SampleReportControl
	{
	}
}
