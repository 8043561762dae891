namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A script that calls the hosting application.
	/// </summary>
	public class HostingApplicationReportControl : SampleReportControl
	{
	}
}
