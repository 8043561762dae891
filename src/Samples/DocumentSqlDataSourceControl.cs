using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The SQL data source set in the document template (Document.DataSources): its provider,
	/// connection string and query read the products of the NWind database.
	/// </summary>
	public class DocumentSqlDataSourceControl : SampleReportControl
	{
		/// <summary>
		/// The template reads its data itself; this only makes sure the database file exists.
		/// </summary>
		protected override void PrepareData()
		{
			NWindDataSet.OpenConnection().Dispose();
		}
	}
}
