namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Data made by the document's script.
	/// </summary>
	public class DataFromScriptReportControl : SampleReportControl
	{
	}
}
