namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Fields of different sizes that shrink and grow.
	/// </summary>
	public class ShrinkGrowReportControl : SampleReportControl
	{
	}
}
