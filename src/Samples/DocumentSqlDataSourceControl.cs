namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The SQL data source set in the document template.
	/// </summary>
	public class DocumentSqlDataSourceControl : SampleReportControl
	{
	}
}
