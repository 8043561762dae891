namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Codes of several standards with their values.
	/// </summary>
	public class BarCodesReportControl : SampleReportControl
	{
	}
}
