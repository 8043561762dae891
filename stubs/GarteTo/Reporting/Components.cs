// Stand-in for the reporting library, written from its callers: report manager, report slots and data sources.
namespace GarteTo.Reporting.Data
{
	using GarteTo.Reporting.DOM;

	/// <summary>Named data sources.</summary>
	public interface IDataSourceManager
	{
		/// <summary>The names, in the order they were given.</summary>
		string[] Names { get; }

		/// <summary>The data source of that name, or null.</summary>
		object this[string name] { get; }
	}

	/// <summary>Finds a data source by name.</summary>
	public interface IDataSourceResolver
	{
		/// <summary>The data source of that name, or null.</summary>
		object ResolveDataSource(string name);
	}

	/// <summary>Finds a template by name, for sub-reports and master reports.</summary>
	public interface ISubReportsResolver
	{
		/// <summary>The template of that name, or null.</summary>
		Document ResolveSubReport(string name);
	}
}

namespace GarteTo.Reporting.Components
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Drawing.Printing;
	using System.Linq;
	using System.Windows.Forms;
	using GarteTo.Reporting.Data;
	using GarteTo.Reporting.DOM;

	#region Event args and delegates

	/// <summary>Raised before rendering so the host can set the template's parameters.</summary>
	public class GetReportParameterEventArgs : EventArgs
	{
		/// <summary>Creates the args.</summary>
		public GetReportParameterEventArgs(string templateName, ParameterCollection parameters)
		{
			TemplateName = templateName;
			Parameters = parameters;
		}

		/// <summary>Name of the template being rendered.</summary>
		public string TemplateName { get; private set; }

		/// <summary>The template's parameters; set their values.</summary>
		public ParameterCollection Parameters { get; private set; }
	}

	/// <summary>Handles <see cref="ReportSlot.GetReportParameter"/>.</summary>
	public delegate void GetReportParameterEventHandler(object sender, GetReportParameterEventArgs e);

	/// <summary>A click on a hyperlink of a rendered report; Handled is set when the host has handled it.</summary>
	public class HyperlinkEventArgs : HandledEventArgs
	{
		/// <summary>Creates the args.</summary>
		public HyperlinkEventArgs(string hyperlink)
		{
			Hyperlink = hyperlink;
		}

		/// <summary>The link.</summary>
		public string Hyperlink { get; private set; }
	}

	/// <summary>Handles <see cref="ReportSlot.HyperlinkClick"/>.</summary>
	public delegate void HyperlinkEventHandler(object sender, HyperlinkEventArgs e);

	/// <summary>Asks the host for a template by name.</summary>
	public class ResolveSubReportEventArgs : EventArgs
	{
		/// <summary>Creates the args.</summary>
		public ResolveSubReportEventArgs(string templateName)
		{
			TemplateName = templateName;
		}

		/// <summary>The name asked for.</summary>
		public string TemplateName { get; private set; }

		/// <summary>The template found; null leaves the search to the manager.</summary>
		public Document Template { get; set; }
	}

	/// <summary>Handles <see cref="ReportManager.ResolveSubReport"/>.</summary>
	public delegate void ResolveSubReportEventHandler(object sender, ResolveSubReportEventArgs args);

	/// <summary>An error while rendering; setting Handled stops it from being thrown.</summary>
	public class RenderingErrorEventArgs : HandledEventArgs
	{
		/// <summary>Creates the args.</summary>
		public RenderingErrorEventArgs(Exception exception)
		{
			Exception = exception;
		}

		/// <summary>The error.</summary>
		public Exception Exception { get; private set; }
	}

	#endregion

	#region ObjectPointerCollection

	/// <summary>Data sources by name.</summary>
	public class ObjectPointerCollection : IDataSourceManager, ICloneable
	{
		private readonly Dictionary<string, object> items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> names = new List<string>();

		/// <summary>Pairs each name with the value at the same index.</summary>
		public ObjectPointerCollection(string[] names, object[] values)
		{
			for (int i = 0; i < names.Length; i++)
			{
				this.names.Add(names[i]);
				items[names[i]] = values[i];
			}
		}

		/// <summary>The names.</summary>
		public string[] Names
		{
			get { return names.ToArray(); }
		}

		/// <summary>The data source of that name, or null.</summary>
		public object this[string name]
		{
			get
			{
				object value;
				return name != null && items.TryGetValue(name, out value) ? value : null;
			}
		}

		/// <summary>A collection with the same names and data sources.</summary>
		public object Clone()
		{
			return new ObjectPointerCollection(Names, names.Select(n => items[n]).ToArray());
		}
	}

	#endregion

	#region ReportManager

	/// <summary>Holds the data sources and the report slots of a form.</summary>
	public class ReportManager : Component, ISubReportsResolver, IDataSourceResolver
	{
		/// <summary>Creates a manager.</summary>
		public ReportManager()
		{
			DataSources = new ObjectPointerCollection(new string[0], new object[0]);
			Reports = new ReportSlotCollection(this);
		}

		/// <summary>Creates a manager in the container.</summary>
		public ReportManager(IContainer container)
			: this()
		{
			container.Add(this);
		}

		/// <summary>Data sources that data bands name.</summary>
		public ObjectPointerCollection DataSources { get; set; }

		/// <summary>The slots; adding one sets its manager.</summary>
		public ReportSlotCollection Reports { get; private set; }

		/// <summary>Registry key of the stored settings.</summary>
		public string StringRegKey { get; set; }

		/// <summary>Owner of the report dialogs.</summary>
		public Form OwnerForm { get; set; }

		/// <summary>Asks the host for a sub-report or master template.</summary>
		public event ResolveSubReportEventHandler ResolveSubReport;

		/// <summary>Raised after each slot's own event, before rendering.</summary>
		public event GetReportParameterEventHandler GetReportParameter;

		internal void OnGetReportParameter(object sender, GetReportParameterEventArgs e)
		{
			GetReportParameter?.Invoke(sender, e);
		}

		/// <summary>The template from <see cref="ResolveSubReport"/>, else from the slot whose ReportName is the name.</summary>
		Document ISubReportsResolver.ResolveSubReport(string name)
		{
			ResolveSubReportEventArgs args = new ResolveSubReportEventArgs(name);
			ResolveSubReport?.Invoke(this, args);
			if (args.Template != null)
				return args.Template;
			ReportSlot slot = Reports.FirstOrDefault(s => !string.IsNullOrEmpty(name) && s.ReportName == name);
			return slot == null ? null : slot.LoadReport();
		}

		/// <summary>The data source of that name, or null.</summary>
		public object ResolveDataSource(string name)
		{
			return DataSources == null ? null : DataSources[name];
		}
	}

	/// <summary>The slots of a manager.</summary>
	public class ReportSlotCollection : Collection<ReportSlot>
	{
		private readonly ReportManager manager;

		internal ReportSlotCollection(ReportManager manager)
		{
			this.manager = manager;
		}

		/// <summary>Adds the slots.</summary>
		public void AddRange(ReportSlot[] slots)
		{
			foreach (ReportSlot slot in slots)
				Add(slot);
		}

		/// <summary>Inserts a slot and sets its manager.</summary>
		protected override void InsertItem(int index, ReportSlot item)
		{
			base.InsertItem(index, item);
			item.Manager = manager;
		}
	}

	#endregion

	#region Report slots

	/// <summary>Something that gives a rendered report.</summary>
	public interface IReportSource
	{
		/// <summary>The rendered report, or null.</summary>
		Document Document { get; }

		/// <summary>Renders the report again.</summary>
		void RenderDocument();

		/// <summary>Raised after each rendering.</summary>
		event EventHandler Rendered;
	}

	/// <summary>Holds a template and renders it.</summary>
	public abstract class ReportSlot : Component, IReportSource
	{
		private Exception reported;

		/// <summary>Creates a slot.</summary>
		protected ReportSlot()
		{
		}

		/// <summary>Creates a slot in the container.</summary>
		protected ReportSlot(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>The manager whose Reports hold this slot.</summary>
		public ReportManager Manager { get; internal set; }

		/// <summary>Name by which sub-reports and master reports find this template.</summary>
		public string ReportName { get; set; }

		/// <summary>Base class of the compiled script; null means <see cref="Rendering.ReportScriptBase"/>.</summary>
		public Type ReportScriptType { get; set; }

		/// <summary>The rendered report; null until rendered or after a failed rendering.</summary>
		public Document Document { get; private set; }

		/// <summary>Set by the designer when it saves a template into this slot.</summary>
		internal bool TemplateSaved { get; set; }

		/// <summary>An error while rendering.</summary>
		public event EventHandler<RenderingErrorEventArgs> RenderingError;

		/// <summary>Raised before rendering so the host can set parameters.</summary>
		public event GetReportParameterEventHandler GetReportParameter;

		/// <summary>A click on a hyperlink in a viewer of this slot.</summary>
		public event HyperlinkEventHandler HyperlinkClick;

		/// <summary>Raised after each rendering.</summary>
		public event EventHandler Rendered;

		/// <summary>Reads the template; null when there is none.</summary>
		public abstract Document LoadReport();

		/// <summary>Stores the template.</summary>
		public abstract void SaveReport(Document document);

		/// <summary>Renders the report.</summary>
		public void Prepare()
		{
			RenderDocument();
		}

		/// <summary>Loads the template, asks for its parameters (slot, then manager), renders it into <see cref="Document"/>.
		/// An error raises <see cref="RenderingError"/> and is thrown unless handled.</summary>
		public void RenderDocument()
		{
			try
			{
				Document template = LoadReport();
				if (template != null)
				{
					GetReportParameterEventArgs e = new GetReportParameterEventArgs(template.Name, template.Parameters);
					GetReportParameter?.Invoke(this, e);
					if (Manager != null)
						Manager.OnGetReportParameter(this, e);
				}
				Document = template == null ? null : Render(template);
			}
			catch (Exception exception)
			{
				Document = null;
				if (exception == reported || !Handle(exception))
					throw;
			}
			Rendered?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Raises <see cref="RenderingError"/>; true when a handler handled the error. An unhandled
		/// error is not raised again when it leaves <see cref="RenderDocument"/>.</summary>
		internal bool Handle(Exception exception)
		{
			RenderingErrorEventArgs e = new RenderingErrorEventArgs(exception);
			RenderingError?.Invoke(this, e);
			reported = e.Handled ? null : exception;
			return e.Handled;
		}

		/// <summary>Renders a template whose parameters are set (see <see cref="Rendering.Renderer"/>).</summary>
		protected virtual Document Render(Document template)
		{
			return new Rendering.Renderer(this, template).Render();
		}

		/// <summary>Opens the template in a maximized designer with the manager's data sources, the manager finding
		/// data sources and sub-reports; modal waits until the designer is closed. Saving there stores the template here,
		/// and once the designer closes the rendered reports of the manager, which may use it as master or sub-report, render
		/// again, so that their viewers show it.</summary>
		public virtual void DesignTemplate(bool modal)
		{
			global::GarteTo.Reporting.Designer.RibbonUI.RibbonDesignerForm form = new global::GarteTo.Reporting.Designer.RibbonUI.RibbonDesignerForm { WindowState = FormWindowState.Maximized };
			if (Manager != null)
			{
				form.Designer.DataSourceManager = Manager.DataSources;
				form.Designer.SubReportsResolver = Manager;
				form.Designer.DataSourceResolver = Manager;
			}
			Document template = LoadReport();
			if (template != null)
				form.Designer.AttachDocument(this, template);
			TemplateSaved = false;
			form.FormClosed += delegate
			{
				if (TemplateSaved)
					RenderSavedTemplate();
			};
			Form owner = Manager == null ? null : Manager.OwnerForm;
			if (!modal)
				form.Show(owner);
			else
				using (form)
					form.ShowDialog(owner);
		}

		/// <summary>Renders again the reports of the manager that are rendered (this slot alone without a manager), as
		/// each may use the template saved here as master or sub-report.</summary>
		internal void RenderSavedTemplate()
		{
			foreach (ReportSlot slot in Manager == null ? new[] { this } : Manager.Reports.ToArray())
				if (slot.Document != null)
					slot.RenderDocument();
		}

		/// <summary>Raises <see cref="HyperlinkClick"/>.</summary>
		protected internal virtual void OnHyperlinkClick(HyperlinkEventArgs e)
		{
			HyperlinkClick?.Invoke(this, e);
		}
	}

	/// <summary>A slot whose template is kept as XML in <see cref="DocumentStream"/>.</summary>
	public class InlineReportSlot : ReportSlot
	{
		/// <summary>Creates a slot.</summary>
		public InlineReportSlot()
		{
		}

		/// <summary>Creates a slot in the container.</summary>
		public InlineReportSlot(IContainer container)
			: base(container)
		{
		}

		/// <summary>The template as XML (see <see cref="DocumentSerializer"/>).</summary>
		public string DocumentStream { get; set; }

		/// <summary>Reads the template from <see cref="DocumentStream"/>.</summary>
		public override Document LoadReport()
		{
			return DocumentSerializer.Load(DocumentStream);
		}

		/// <summary>Writes the template into <see cref="DocumentStream"/>.</summary>
		public override void SaveReport(Document document)
		{
			DocumentStream = DocumentSerializer.Save(document);
		}
	}

	#endregion

	#region ReportPrintDocument

	/// <summary>Prints a rendered report with the printer settings it is given: one sheet a report page, each sheet the
	/// size of its page.</summary>
	public class ReportPrintDocument : PrintDocument
	{
		private Document printed;
		private int next;

		/// <summary>The slot whose report is printed; it is rendered first when it has no document.</summary>
		public IReportSource Source { get; set; }

		/// <summary>A rendered report to print instead of the source's (a viewer prints the one it shows).</summary>
		public Document Document { get; set; }

		/// <summary>Takes the report, rendering the source when it has none; a report without pages is an error.</summary>
		protected override void OnBeginPrint(PrintEventArgs e)
		{
			printed = Document;
			if (printed == null && Source != null)
			{
				if (Source.Document == null)
					Source.RenderDocument();
				printed = Source.Document;
			}
			if (printed == null || printed.Pages.Count == 0)
				throw new InvalidOperationException("The report has no pages to print.");
			next = 0;
			// Mono's printer takes the sheet size of the whole job from here.
			SizeSheet(DefaultPageSettings);
			base.OnBeginPrint(e);
		}

		/// <summary>Sizes the next sheet as its page.</summary>
		protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
		{
			SizeSheet(e.PageSettings);
			base.OnQueryPageSettings(e);
		}

		/// <summary>Draws the next page in 1/100 inch, as it is laid out. A preview sheet is drawn in its own unit (1/100
		/// inch); a printer's in points scaled by 0.72, as libgdiplus draws texts there in points whatever the page unit.
		/// Mono hands every sheet of a job the same graphics, so each is drawn from the state it was handed.</summary>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
			if (!PrintController.IsPreview)
			{
				e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			}
			Rendering.PagePainter.Draw(e.Graphics, printed.Pages[next++]);
			e.Graphics.Restore(state);
			e.HasMorePages = next < printed.Pages.Count;
			base.OnPrintPage(e);
		}

		private void SizeSheet(PageSettings settings)
		{
			Page page = printed.Pages[next];
			settings.PaperSize = new PaperSize("Report page", (int)page.Size.X, (int)page.Size.Y);
			settings.Landscape = false;
		}
	}

	#endregion
}
