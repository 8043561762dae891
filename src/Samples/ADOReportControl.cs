namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// An untyped data set built in code, shown as master and detail.
	/// </summary>
	public class ADOReportControl : SampleReportControl
	{
	}
}
