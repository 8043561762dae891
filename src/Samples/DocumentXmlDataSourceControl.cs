namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The XML data source set in the document template.
	/// </summary>
	public class DocumentXmlDataSourceControl : SampleReportControl
	{
	}
}
