namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A script that calls the hosting application: the template's script shows the message of
	/// <see cref="MainForm.GetString"/>.
	/// </summary>
	public class HostingApplicationReportControl : SampleReportControl
	{
	}
}
