// Stand-in for the reporting library, written from its callers: the report designer and its panels.
namespace GarteTo.Reporting.Designer
{
	using System.Windows.Forms;
	using GarteTo.Reporting.Components;
	using GarteTo.Reporting.Data;
	using GarteTo.Reporting.DOM;

	#region ReportDesigner

	/// <summary>Edits a template and saves it back into its slot.</summary>
	public class ReportDesigner : UserControl
	{
		/// <summary>The slot the template came from.</summary>
		public ReportSlot Slot { get; private set; }

		/// <summary>The template being edited.</summary>
		public Document Document { get; set; }

		/// <summary>Data sources offered to the template.</summary>
		public IDataSourceManager DataSourceManager { get; set; }

		/// <summary>Finds data sources by name.</summary>
		public IDataSourceResolver DataSourceResolver { get; set; }

		/// <summary>Finds sub-report templates by name.</summary>
		public ISubReportsResolver SubReportsResolver { get; set; }

		/// <summary>Index of the page being edited.</summary>
		public int PageNumber { get; set; }

		/// <summary>Shows warnings about the template while editing.</summary>
		public bool ShowDesignTimeWarnings { get; set; }

		/// <summary>Starts editing a template of the slot.</summary>
		public void AttachDocument(ReportSlot slot, Document document)
		{
			Slot = slot;
			Document = document;
			PageNumber = 0;
		}
	}

	#endregion

	#region Panels

	/// <summary>A panel that works on a <see cref="ReportDesigner"/>.</summary>
	public class DesignerPanel : UserControl
	{
		/// <summary>The designer.</summary>
		public ReportDesigner Designer { get; set; }
	}

	/// <summary>The designer's status bar.</summary>
	public class DesignerStatusBar : DesignerPanel
	{
	}

	/// <summary>The designer's toolbar.</summary>
	public class DesignerToolBar : DesignerPanel
	{
	}

	/// <summary>Properties of the selected control.</summary>
	public class DesignerPropertyGrid : DesignerPanel
	{
	}

	/// <summary>The template's controls as a tree.</summary>
	public class DesignerDocumentTree : DesignerPanel
	{
		/// <summary>Caption.</summary>
		public string Caption { get; set; }
	}

	/// <summary>The data sources as a tree.</summary>
	public class DesignerDataSourcesTree : DesignerPanel
	{
	}

	/// <summary>Errors found in the template.</summary>
	public class DesignerErrorList : DesignerPanel
	{
	}

	/// <summary>Controls that can be added to the template.</summary>
	public class DesignerToolBox : DesignerPanel
	{
	}

	#endregion
}

namespace GarteTo.Reporting.Designer.RibbonUI
{
	using System.Windows.Forms;

	/// <summary>A window holding a report designer.</summary>
	public class RibbonDesignerForm : Form
	{
		/// <summary>Creates the window.</summary>
		public RibbonDesignerForm()
		{
			Text = "Report designer";
			ClientSize = new System.Drawing.Size(900, 650);
			Designer = new ReportDesigner { Dock = DockStyle.Fill };
			Controls.Add(Designer);
		}

		/// <summary>The designer.</summary>
		public ReportDesigner Designer { get; private set; }
	}
}
