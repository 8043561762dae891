namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The XML data source set in the document template (Document.DataSources): the shippers of
	/// Data\Shippers.xml.
	/// </summary>
	public class DocumentXmlDataSourceControl : SampleReportControl
	{
		/// <summary>
		/// The template reads its data itself.
		/// </summary>
		protected override void PrepareData()
		{
		}
	}
}
