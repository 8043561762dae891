namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Shows and switches the current language.
	/// </summary>
	public class LocalizationReportControl : SampleReportControl
	{
	}
}
