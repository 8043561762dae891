namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Odd and even lines in different styles: the StyleName of detail2 is bound to the line
	/// number.
	/// </summary>
	public class OddLinesReportControl : SampleReportControl
	{
	}
}
