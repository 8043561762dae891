namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// An XML file as the data source.
	/// </summary>
	public class XMLReportControl : SampleReportControl
	{
	}
}
