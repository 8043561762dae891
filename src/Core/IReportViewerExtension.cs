namespace GarteTo.Examples.RSS.Core
{
	/// <summary>
	/// What the hosting form offers a samples viewer: designing the shown template, running the
	/// other samples centers and resetting the style.
	/// </summary>
	public interface IReportViewerExtension
	{
		/// <summary>
		/// Designs the template of the shown report.
		/// </summary>
		void DesignTemplate();

		/// <summary>
		/// Runs the Chart samples center.
		/// </summary>
		void RunChartSamplesCenter();

		/// <summary>
		/// Runs the Gauges samples center.
		/// </summary>
		void RunInstrumentationCenter();

		/// <summary>
		/// Runs the OLAP samples center.
		/// </summary>
		void RunOLAPCenter();

		/// <summary>
		/// Sets the form's own palette as the global one again.
		/// </summary>
		void ResetStyle();
	}
}
