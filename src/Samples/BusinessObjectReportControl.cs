namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A collection of business objects as the data source.
	/// </summary>
	public class BusinessObjectReportControl : SampleReportControl
	{
	}
}
