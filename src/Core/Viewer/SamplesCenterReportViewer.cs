using System;
using System.Windows.Forms;
using GarteTo.Reporting.View;

namespace GarteTo.Examples.RSS.Core.Viewer
{
	/// <summary>
	/// The report viewer of the samples, with buttons that call the hosting form's
	/// <see cref="IReportViewerExtension"/>: design the template, and run the Chart, Gauges and
	/// OLAP samples centers, each shown as its Run...Enabled flag says (hidden until a sample turns it on).
	/// </summary>
	public class SamplesCenterReportViewer : ReportViewer
	{
		#region Private fields

		private ToolStripButton designButton;
		private ToolStripButton runChartButton;
		private ToolStripButton runIMKButton;
		private ToolStripButton runOLAPButton;
		private bool runChartSCEnabled;
		private bool runIMKSCEnabled;
		private bool runOLAPSCEnabled;

		#endregion

		#region Constructor

		public SamplesCenterReportViewer()
		{
			InitializeComponent();
			// The design button of this viewer designs through the hosting form instead.
			ShowDesigner = false;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets whether the button that runs the Chart samples center shows.
		/// </summary>
		public bool RunChartSCEnabled
		{
			get { return runChartSCEnabled; }
			set { runChartSCEnabled = runChartButton.Visible = value; }
		}

		/// <summary>
		/// Gets or sets whether the button that runs the Gauges samples center shows.
		/// </summary>
		public bool RunIMKSCEnabled
		{
			get { return runIMKSCEnabled; }
			set { runIMKSCEnabled = runIMKButton.Visible = value; }
		}

		/// <summary>
		/// Gets or sets whether the button that runs the OLAP samples center shows.
		/// </summary>
		public bool RunOLAPSCEnabled
		{
			get { return runOLAPSCEnabled; }
			set { runOLAPSCEnabled = runOLAPButton.Visible = value; }
		}

		/// <summary>
		/// The hosting form's extension; null when the viewer is not on a form that offers one.
		/// </summary>
		private IReportViewerExtension Extension
		{
			get { return this.FindForm() as IReportViewerExtension; }
		}

		#endregion

		#region Event handlers

		private void designButton_Click(object sender, EventArgs e)
		{
			Extension?.DesignTemplate();
		}

		private void runChartButton_Click(object sender, EventArgs e)
		{
			Extension?.RunChartSamplesCenter();
		}

		private void runIMKButton_Click(object sender, EventArgs e)
		{
			Extension?.RunInstrumentationCenter();
		}

		private void runOLAPButton_Click(object sender, EventArgs e)
		{
			Extension?.RunOLAPCenter();
		}

		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.designButton = new System.Windows.Forms.ToolStripButton();
			this.runChartButton = new System.Windows.Forms.ToolStripButton();
			this.runIMKButton = new System.Windows.Forms.ToolStripButton();
			this.runOLAPButton = new System.Windows.Forms.ToolStripButton();
			// 
			// designButton
			// 
			this.designButton.Name = "designButton";
			this.designButton.Text = "Design template";
			this.designButton.ToolTipText = "Design the template of this sample";
			this.designButton.Click += new System.EventHandler(this.designButton_Click);
			// 
			// runChartButton
			// 
			this.runChartButton.Name = "runChartButton";
			this.runChartButton.Text = "Chart samples";
			this.runChartButton.ToolTipText = "Run the Chart samples center";
			this.runChartButton.Visible = false;
			this.runChartButton.Click += new System.EventHandler(this.runChartButton_Click);
			// 
			// runIMKButton
			// 
			this.runIMKButton.Name = "runIMKButton";
			this.runIMKButton.Text = "Gauges samples";
			this.runIMKButton.ToolTipText = "Run the Gauges samples center";
			this.runIMKButton.Visible = false;
			this.runIMKButton.Click += new System.EventHandler(this.runIMKButton_Click);
			// 
			// runOLAPButton
			// 
			this.runOLAPButton.Name = "runOLAPButton";
			this.runOLAPButton.Text = "OLAP samples";
			this.runOLAPButton.ToolTipText = "Run the OLAP samples center";
			this.runOLAPButton.Visible = false;
			this.runOLAPButton.Click += new System.EventHandler(this.runOLAPButton_Click);
			// 
			// SamplesCenterReportViewer
			// 
			this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			new System.Windows.Forms.ToolStripSeparator(),
			this.designButton,
			this.runChartButton,
			this.runIMKButton,
			this.runOLAPButton});
			this.Name = "SamplesCenterReportViewer";
		}

		#endregion
	}
}
