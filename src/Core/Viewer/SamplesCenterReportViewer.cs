using GarteTo.Reporting.View;

namespace GarteTo.Examples.RSS.Core.Viewer
{
	/// <summary>
	/// The report viewer of the samples, with buttons that call the hosting form's
	/// <see cref="IReportViewerExtension"/>: design the template, and run the Chart, Gauges and
	/// OLAP samples centers, each shown as its Run...Enabled flag says.
	/// </summary>
	public class SamplesCenterReportViewer : ReportViewer
	{
		/// <summary>
		/// Gets or sets whether the button that runs the Chart samples center shows.
		/// </summary>
		public bool RunChartSCEnabled { get; set; }

		/// <summary>
		/// Gets or sets whether the button that runs the Gauges samples center shows.
		/// </summary>
		public bool RunIMKSCEnabled { get; set; }

		/// <summary>
		/// Gets or sets whether the button that runs the OLAP samples center shows.
		/// </summary>
		public bool RunOLAPSCEnabled { get; set; }
	}
}
