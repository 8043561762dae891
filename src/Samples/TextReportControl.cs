namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Text boxes with different fonts, alignments, formats and fills.
	/// </summary>
	public class TextReportControl : SampleReportControl
	{
	}
}
