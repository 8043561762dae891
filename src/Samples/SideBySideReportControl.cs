namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Data from two sources side by side in one band.
	/// </summary>
	public class SideBySideReportControl : SampleReportControl
	{
	}
}
