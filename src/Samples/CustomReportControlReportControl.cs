namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A report control of the project's own, showing True and False values.
	/// </summary>
	public class CustomReportControlReportControl : SampleReportControl
	{
	}
}
