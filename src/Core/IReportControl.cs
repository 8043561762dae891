using GarteTo.Reporting.Components;

namespace GarteTo.Examples.RSS.Core
{
	/// <summary>
	/// A sample control that the main form hosts: it fills its data and hands on the slot whose
	/// report it shows.
	/// </summary>
	public interface IReportControl
	{
		/// <summary>
		/// Gets the slot whose report the sample shows, or null when it shows none.
		/// </summary>
		ReportSlot GetReportSlot();

		/// <summary>
		/// Fills the data the sample's report reads.
		/// </summary>
		void PrepareData();
	}
}
