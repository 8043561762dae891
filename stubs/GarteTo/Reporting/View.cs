// Stand-in for the reporting library, written from its callers: report viewer and preview forms.
namespace GarteTo.Reporting.View
{
	using System;
	using System.Windows.Forms;
	using GarteTo.Reporting.Components;
	using GarteTo.Reporting.DOM;
	using GarteTo.Reporting.Windows.Forms;

	#region Types

	/// <summary>How the viewer lays out pages.</summary>
	public enum ViewMode
	{
		/// <summary>One page, with clickable links.</summary>
		Interactive,
		/// <summary>A whole page in the window.</summary>
		WholePage,
		/// <summary>All pages one under another.</summary>
		WholeDocument,
		/// <summary>One page at a time.</summary>
		PageByPage,
		/// <summary>Pages beside the bookmark outline.</summary>
		DocumentOutlineMap,
		/// <summary>The report as one long sheet.</summary>
		WholeReport
	}

	/// <summary>A click on an object of the viewed report.</summary>
	public class ReportViewEventArgs : EventArgs
	{
		/// <summary>Creates the args.</summary>
		public ReportViewEventArgs(ReportControl control)
		{
			Control = control;
		}

		/// <summary>The clicked object.</summary>
		public ReportControl Control { get; private set; }

		/// <summary>Set when the host has handled the click.</summary>
		public bool Handled { get; set; }
	}

	/// <summary>Handles <see cref="ReportViewer.ViewObjectClick"/>.</summary>
	public delegate void ReportViewEventHandler(object sender, ReportViewEventArgs e);

	/// <summary>A window that previews a report.</summary>
	public interface IPreviewForm : IDisposable
	{
		/// <summary>Window state.</summary>
		FormWindowState WindowState { get; set; }

		/// <summary>Shows the window modally.</summary>
		DialogResult ShowDialog();

		/// <summary>Shows the window.</summary>
		void Show();
	}

	#endregion

	#region ReportViewer

	/// <summary>Shows the rendered report of its <see cref="Source"/>.</summary>
	public class ReportViewer : UserControl
	{
		/// <summary>Creates a viewer with its standard actions.</summary>
		public ReportViewer()
		{
			Actions = new ActionCollection();
			foreach (string name in new[] { "Print", "Load", "Save", "PrevPage", "NextPage", "About" })
				Actions.Add(new Windows.Forms.Action(name, name));
			ShowContent = ShowDesigner = ShowExport = ShowFind = ShowNavigator = ShowOpen = ShowPageNavigator = ShowPrint = true;
			ShowRefresh = ShowSave = ShowScale = ShowStatusBar = ShowStatusBarGrip = ShowToolBar = true;
		}

		#region Properties

		/// <summary>The viewer's commands by name.</summary>
		public ActionCollection Actions { get; private set; }

		/// <summary>The report shown.</summary>
		public IReportSource Source { get; set; }

		/// <summary>Index of the page shown.</summary>
		public int PageIndex { get; set; }

		/// <summary>Type of the splash form shown while rendering; null for none.</summary>
		public Type SplashForm { get; set; }

		/// <summary>Page layout.</summary>
		public ViewMode ViewMode { get; set; }

		/// <summary>Shows the outline button.</summary>
		public bool ShowContent { get; set; }
		/// <summary>Shows the designer button.</summary>
		public bool ShowDesigner { get; set; }
		/// <summary>Shows the export button.</summary>
		public bool ShowExport { get; set; }
		/// <summary>Shows the find button.</summary>
		public bool ShowFind { get; set; }
		/// <summary>Shows the navigator.</summary>
		public bool ShowNavigator { get; set; }
		/// <summary>Shows the open button.</summary>
		public bool ShowOpen { get; set; }
		/// <summary>Shows the page navigator.</summary>
		public bool ShowPageNavigator { get; set; }
		/// <summary>Shows the print button.</summary>
		public bool ShowPrint { get; set; }
		/// <summary>Shows the refresh button.</summary>
		public bool ShowRefresh { get; set; }
		/// <summary>Shows the save button.</summary>
		public bool ShowSave { get; set; }
		/// <summary>Shows the scale box.</summary>
		public bool ShowScale { get; set; }
		/// <summary>Shows the status bar.</summary>
		public bool ShowStatusBar { get; set; }
		/// <summary>Shows the status bar's size grip.</summary>
		public bool ShowStatusBarGrip { get; set; }
		/// <summary>Shows the toolbar.</summary>
		public bool ShowToolBar { get; set; }

		#endregion

		/// <summary>A click on an object of the report.</summary>
		public event ReportViewEventHandler ViewObjectClick;

		/// <summary>Renders the source again.</summary>
		public void RefreshReport()
		{
			if (Source != null)
				Source.RenderDocument();
		}

		/// <summary>Raises <see cref="ViewObjectClick"/>.</summary>
		protected virtual void OnViewObjectClick(ReportViewEventArgs e)
		{
			ViewObjectClick?.Invoke(this, e);
		}
	}

	#endregion

	#region PreviewForm

	/// <summary>A window holding a viewer of a report.</summary>
	public class PreviewForm : Form, IPreviewForm
	{
		/// <summary>Creates the window for the source.</summary>
		public PreviewForm(IReportSource source)
		{
			Text = "Preview";
			ClientSize = new System.Drawing.Size(800, 600);
			Viewer = CreateViewer();
			Viewer.Dock = DockStyle.Fill;
			Viewer.Source = source;
			Controls.Add(Viewer);
		}

		/// <summary>The viewer.</summary>
		public ReportViewer Viewer { get; private set; }

		/// <summary>Makes the viewer the window holds.</summary>
		protected virtual ReportViewer CreateViewer()
		{
			return new ReportViewer();
		}
	}

	#endregion
}

namespace GarteTo.Reporting.View.V6
{
	using GarteTo.Reporting.Components;

	/// <summary>The newer look of the report viewer.</summary>
	public class ReportViewer : GarteTo.Reporting.View.ReportViewer
	{
	}

	/// <summary>A preview window with the newer viewer.</summary>
	public class PreviewForm : GarteTo.Reporting.View.PreviewForm
	{
		/// <summary>Creates the window for the source.</summary>
		public PreviewForm(IReportSource source)
			: base(source)
		{
		}

		/// <summary>Makes a newer viewer.</summary>
		protected override GarteTo.Reporting.View.ReportViewer CreateViewer()
		{
			return new ReportViewer();
		}
	}

	/// <summary>A preview window with the newer viewer and styles.</summary>
	public class ModernPreviewForm : PreviewForm
	{
		/// <summary>Creates the window for the source.</summary>
		public ModernPreviewForm(IReportSource source)
			: base(source)
		{
		}
	}
}
