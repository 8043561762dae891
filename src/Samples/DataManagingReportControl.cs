namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Sorting and filtering of the data band's rows.
	/// </summary>
	public class DataManagingReportControl : SampleReportControl
	{
	}
}
