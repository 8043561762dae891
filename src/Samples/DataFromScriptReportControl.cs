namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The report's data made by the document's script: it creates a table of the months of the
	/// year, fills it and adds it to the report's data sources.
	/// </summary>
	public class DataFromScriptReportControl : SampleReportControl
	{
		/// <summary>
		/// The report reads no data of the application.
		/// </summary>
		protected override void PrepareData()
		{
		}
	}
}
