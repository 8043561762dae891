namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Odd and even lines in different styles.
	/// </summary>
	public class OddLinesReportControl : SampleReportControl
	{
	}
}
