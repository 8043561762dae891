namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A report without data sources: a multiplication table, its rows and cells printed by two
	/// data bands repeated by their InstanceCount.
	/// </summary>
	public class UnBoundReportControl : SampleReportControl
	{
		/// <summary>
		/// The report reads no data.
		/// </summary>
		protected override void PrepareData()
		{
		}
	}
}
