namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Business cards of the employees.
	/// </summary>
	public class AdvancedTextReportControl : SampleReportControl
	{
	}
}
