// Stand-in for the reporting library, written from its callers: the report designer and its panels.
namespace GarteTo.Reporting.Designer
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Linq;
	using System.Windows.Forms;
	using GarteTo.Framework.Drawing;
	using GarteTo.Reporting.Components;
	using GarteTo.Reporting.Data;
	using GarteTo.Reporting.DOM;
	using GarteTo.Reporting.Rendering;
	using GarteTo.Reporting.View;
	using TextBox = GarteTo.Reporting.DOM.TextBox;

	#region ReportDesigner

	/// <summary>
	/// Edits a template and saves it back into its slot. Draws the page being edited (100 % at 96 dpi, through a scale
	/// transform as libgdiplus draws nothing in inches): bands as labelled outlines, text boxes with their text or
	/// the expression bound to their value, pictures. A click selects the control under the mouse.
	/// </summary>
	public class ReportDesigner : UserControl
	{
		private const int Gap = 10;
		private const float Zoom = 0.96f;
		private IDataSourceManager dataSourceManager;
		private ReportControl selected;
		private int pageNumber;

		/// <summary>Creates an empty designer.</summary>
		public ReportDesigner()
		{
			AutoScroll = true;
			BackColor = Color.Gray;
			DoubleBuffered = true;
		}

		/// <summary>Raised when a template is attached, the data sources change or the template is edited.</summary>
		public event EventHandler DocumentChanged;

		/// <summary>Raised when another control is selected.</summary>
		public event EventHandler SelectionChanged;

		/// <summary>The slot the template came from.</summary>
		public ReportSlot Slot { get; private set; }

		/// <summary>The template being edited.</summary>
		public Document Document { get; set; }

		/// <summary>Data sources offered to the template.</summary>
		public IDataSourceManager DataSourceManager
		{
			get { return dataSourceManager; }
			set
			{
				dataSourceManager = value;
				NotifyChanged();
			}
		}

		/// <summary>Finds the data sources the template's bands name that <see cref="DataSourceManager"/> lacks.</summary>
		public IDataSourceResolver DataSourceResolver { get; set; }

		/// <summary>Finds sub-report and master templates by name.</summary>
		public ISubReportsResolver SubReportsResolver { get; set; }

		/// <summary>Index of the page being edited.</summary>
		public int PageNumber
		{
			get { return pageNumber; }
			set
			{
				pageNumber = value;
				Page page = Page;
				AutoScrollMinSize = page == null ? Size.Empty : new Size((int)(page.Size.X * Zoom) + 2 * Gap, (int)(page.Size.Y * Zoom) + 2 * Gap);
				Invalidate();
			}
		}

		/// <summary>Shows warnings about the template while editing.</summary>
		public bool ShowDesignTimeWarnings { get; set; }

		/// <summary>The page being edited, or null.</summary>
		public Page Page
		{
			get { return Document != null && pageNumber < Document.Pages.Count ? Document.Pages[pageNumber] : null; }
		}

		/// <summary>The selected control (a page, band, text box or picture), shown on its page.</summary>
		public ReportControl SelectedControl
		{
			get { return selected; }
			set
			{
				if (value == selected)
					return;
				selected = value;
				ReportControl page = value;
				while (page != null && page.Parent != null)
					page = page.Parent;
				if (page is Page && Document != null && Document.Pages.Contains((Page)page))
					PageNumber = Document.Pages.IndexOf((Page)page);
				Invalidate();
				SelectionChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>Starts editing a template of the slot, with its first page selected.</summary>
		public void AttachDocument(ReportSlot slot, Document document)
		{
			Slot = slot;
			Document = document;
			selected = null;
			pageNumber = 0;
			NotifyChanged();
			SelectedControl = Page;
		}

		/// <summary>Redraws the template and tells the panels it has changed.</summary>
		public void NotifyChanged()
		{
			PageNumber = pageNumber;
			DocumentChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Writes the template into its slot, so that the slot's next rendering shows it. The rendered reports of the
		/// slot's manager render again at once unless the designer is in a designer window, whose opener renders once the
		/// window closes.</summary>
		public void Save()
		{
			if (Slot != null && Document != null)
			{
				Slot.SaveReport(Document);
				Slot.TemplateSaved = true;
				if (!(ParentForm is RibbonUI.RibbonDesignerForm))
					Slot.RenderSavedTemplate();
			}
		}

		#region Editing

		/// <summary>The control types the tool box offers.</summary>
		public static readonly Type[] ToolTypes = { typeof(TextBox), typeof(Picture), typeof(DataBand), typeof(Header), typeof(Detail), typeof(Footer), typeof(PageHeader), typeof(PageFooter) };

		/// <summary>Adds a control of the type to the selected control, or to the nearest control holding it that
		/// can take it (text boxes and pictures go into bands, data bands onto the page or into a detail, headers,
		/// details and footers into a data band); a band goes below its siblings, a text box right of them (left
		/// when there is no room). The new
		/// control is selected; nothing is added when no control can take it.</summary>
		public void AddControl(Type type)
		{
			ReportControl parent = selected;
			while (parent != null && !Accepts(parent, type))
				parent = parent.Parent;
			if (parent == null)
				return;
			ReportControl control = (ReportControl)Activator.CreateInstance(type);
			control.Name = NewName(type);
			bool band = !(control is TextBox || control is Picture);
			IEnumerable<ReportControl> siblings = parent.Controls.Where(c => !(c is PageFooter));
			double x = band ? (parent is Page ? 40 : 0) : siblings.Select(c => c.Location.X + c.Size.X).DefaultIfEmpty(0).Max();
			double y = band ? siblings.Select(c => c.Location.Y + c.Size.Y).DefaultIfEmpty(0).Max() : 0;
			if (x + 100 > parent.Size.X)
				x = 0;
			control.Location = new Vector(x, y);
			control.Size = band ? new Vector(parent.Size.X - 2 * x, 25) : new Vector(100, 20);
			if (control is DataBand)
				control.Controls.Add(new Detail { Name = NewName(typeof(Detail)), Size = control.Size });
			parent.Controls.Add(control);
			NotifyChanged();
			SelectedControl = control;
		}

		/// <summary>Removes the selected control (not a page) and selects the one that held it.</summary>
		public void DeleteSelected()
		{
			ReportControl parent = selected == null ? null : selected.Parent;
			if (parent == null)
				return;
			parent.Controls.Remove(selected);
			NotifyChanged();
			SelectedControl = parent;
		}

		private static bool Accepts(ReportControl parent, Type type)
		{
			if (type == typeof(TextBox) || type == typeof(Picture))
				return !(parent is TextBox || parent is Picture || parent is DataBand);
			if (type == typeof(DataBand))
				return parent is Page || parent is Detail;
			if (parent is DataBand)
				return type == typeof(Header) || type == typeof(Detail) || type == typeof(Footer);
			return parent is Page && (type == typeof(PageHeader) || type == typeof(PageFooter));
		}

		/// <summary>"textBox1", "textBox2"...: the first name of the type no control of the template has.</summary>
		private string NewName(Type type)
		{
			HashSet<string> names = new HashSet<string>(Document.Pages.SelectMany(p => PagePainter.Placed(p, true).Select(c => c.Key.Name)));
			string prefix = char.ToLowerInvariant(type.Name[0]) + type.Name.Substring(1);
			int i = 1;
			while (names.Contains(prefix + i))
				i++;
			return prefix + i;
		}

		#endregion

		#region Data, preview and check

		/// <summary>The data sources the template can use: those of <see cref="DataSourceManager"/>, and those its
		/// data bands name that <see cref="DataSourceResolver"/> finds.</summary>
		public ObjectPointerCollection GetDataSources()
		{
			IEnumerable<string> names = dataSourceManager == null ? new string[0] : dataSourceManager.Names;
			if (Document != null)
				names = names.Concat(Document.Pages.SelectMany(p => PagePainter.Placed(p, true)).Select(c => c.Key).OfType<DataBand>().Select(b => b.DataSource));
			Dictionary<string, object> found = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (string name in names.Where(n => !string.IsNullOrEmpty(n)))
			{
				object source = (dataSourceManager == null ? null : dataSourceManager[name]) ?? (DataSourceResolver == null ? null : DataSourceResolver.ResolveDataSource(name));
				if (source != null && !found.ContainsKey(name))
					found.Add(name, source);
			}
			return new ObjectPointerCollection(found.Keys.ToArray(), found.Values.ToArray());
		}

		/// <summary>A slot holding a copy of the template, in a manager with the designer's data sources that asks
		/// <see cref="SubReportsResolver"/> for sub-reports. Its rendering errors are handled (rendering goes on) and
		/// those the engine raises itself, not from an exception thrown by the code it runs, are added to the list.</summary>
		public InlineReportSlot CreateSlot(Document template, List<string> errors)
		{
			ReportManager manager = new ReportManager { DataSources = GetDataSources() };
			if (SubReportsResolver != null)
				manager.ResolveSubReport += (sender, e) => e.Template = SubReportsResolver.ResolveSubReport(e.TemplateName);
			InlineReportSlot slot = new InlineReportSlot { DocumentStream = DocumentSerializer.Save(template), ReportScriptType = Slot == null ? null : Slot.ReportScriptType };
			manager.Reports.Add(slot);
			slot.RenderingError += delegate(object sender, RenderingErrorEventArgs e)
			{
				e.Handled = true;
				if (errors != null && e.Exception.InnerException == null)
					errors.Add(e.Exception.Message);
			};
			return slot;
		}

		/// <summary>The errors of compiling the template's script and bindings as the engine does, found by
		/// rendering a copy whose script is compiled but not run and whose data bands have no data source (so
		/// nothing depends on the data, and a script showing a dialog shows none).</summary>
		public List<string> Check()
		{
			List<string> errors = new List<string>();
			if (Document == null)
				return errors;
			Document copy = DocumentSerializer.Load(DocumentSerializer.Save(Document));
			if (!string.IsNullOrWhiteSpace(copy.Script))
				copy.Script = "if (false) {\n" + copy.Script + "\n}";
			foreach (DataBand band in copy.Pages.SelectMany(p => PagePainter.Placed(p, true)).Select(c => c.Key).OfType<DataBand>())
				band.DataSource = null;
			CreateSlot(copy, errors).RenderDocument();
			return errors;
		}

		#endregion

		#region Drawing and mouse

		/// <summary>Draws the page white, its contents as the engine's painter does, then the outlines, band names,
		/// bound expressions of text boxes without text, and a frame round the selected control.</summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Page page = Page;
			if (page == null)
				return;
			Graphics g = e.Graphics;
			g.TranslateTransform(AutoScrollPosition.X + Gap, AutoScrollPosition.Y + Gap);
			g.ScaleTransform(Zoom, Zoom);
			g.FillRectangle(Brushes.White, 0, 0, (float)page.Size.X, (float)page.Size.Y);
			PagePainter.Draw(g, page);
			using (Pen band = new Pen(Color.DarkGray, 1 / Zoom), box = new Pen(Color.Silver, 1 / Zoom) { DashStyle = DashStyle.Dot }, mark = new Pen(Color.RoyalBlue, 2 / Zoom))
			using (Font label = new Font("Arial", 10, GraphicsUnit.World))
			using (Font expression = new Font("Arial", 12, FontStyle.Italic, GraphicsUnit.World))
			using (StringFormat right = new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Far })
			{
				foreach (KeyValuePair<ReportControl, RectangleF> placed in PagePainter.Placed(page, true))
				{
					RectangleF r = placed.Value;
					TextBox text = placed.Key as TextBox;
					if (text == null && !(placed.Key is Picture))
					{
						g.DrawRectangle(band, r.X, r.Y, r.Width, r.Height);
						g.DrawString(placed.Key.Name + " (" + placed.Key.GetType().Name + ")", label, Brushes.Gray, r.Right, r.Y, right);
						continue;
					}
					g.DrawRectangle(box, r.X, r.Y, r.Width, r.Height);
					ReportDataBinding value = placed.Key.DataBindings.FirstOrDefault(b => b.PropertyName == "Value");
					if (text != null && string.IsNullOrEmpty(text.Text) && value != null)
						g.DrawString("[" + value.Expression + "]", expression, Brushes.SteelBlue, r);
				}
				if (selected != null && selected != page)
				{
					RectangleF r = PagePainter.Placed(page, true).FirstOrDefault(p => p.Key == selected).Value;
					g.DrawRectangle(mark, r.X, r.Y, r.Width, r.Height);
				}
			}
		}

		/// <summary>Selects the innermost control under the mouse, or the page.</summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			Page page = Page;
			if (page == null)
				return;
			PointF at = new PointF((e.X - AutoScrollPosition.X - Gap) / Zoom, (e.Y - AutoScrollPosition.Y - Gap) / Zoom);
			SelectedControl = PagePainter.Placed(page, true).LastOrDefault(p => p.Value.Contains(at)).Key ?? page;
		}

		#endregion
	}

	#endregion

	#region Panels

	/// <summary>A panel that works on a <see cref="ReportDesigner"/>: its own, or else the designer beside it on its parent.</summary>
	public class DesignerPanel : UserControl
	{
		private ReportDesigner designer;

		/// <summary>The designer.</summary>
		public ReportDesigner Designer
		{
			get { return designer; }
			set
			{
				if (designer != null)
				{
					designer.DocumentChanged -= Designer_DocumentChanged;
					designer.SelectionChanged -= Designer_SelectionChanged;
				}
				designer = value;
				if (designer != null)
				{
					designer.DocumentChanged += Designer_DocumentChanged;
					designer.SelectionChanged += Designer_SelectionChanged;
				}
				OnDocumentChanged();
				OnSelectionChanged();
			}
		}

		/// <summary>The template shown by the designer, or null.</summary>
		protected Document Document
		{
			get { return designer == null ? null : designer.Document; }
		}

		/// <summary>The designer's selected control, or null.</summary>
		protected ReportControl Selected
		{
			get { return designer == null ? null : designer.SelectedControl; }
		}

		/// <summary>Shows the template, or nothing, again.</summary>
		protected virtual void OnDocumentChanged()
		{
		}

		/// <summary>Shows the selection again.</summary>
		protected virtual void OnSelectionChanged()
		{
		}

		/// <summary>Without a designer of its own, takes the one beside it.</summary>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (designer == null && Parent != null)
				Designer = Parent.Controls.OfType<ReportDesigner>().FirstOrDefault();
		}

		private void Designer_DocumentChanged(object sender, EventArgs e)
		{
			OnDocumentChanged();
		}

		private void Designer_SelectionChanged(object sender, EventArgs e)
		{
			OnSelectionChanged();
		}
	}

	/// <summary>The selected control's name, type, location and size.</summary>
	public class DesignerStatusBar : DesignerPanel
	{
		private readonly ToolStripStatusLabel label = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };

		/// <summary>Creates the bar.</summary>
		public DesignerStatusBar()
		{
			Controls.Add(new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false, Items = { label } });
		}

		/// <summary>Shows the selected control.</summary>
		protected override void OnSelectionChanged()
		{
			ReportControl c = Selected;
			label.Text = c == null ? "" : string.Format("{0} ({1})   location {2}, {3}   size {4} x {5}", c.Name, c.GetType().Name, c.Location.X, c.Location.Y, c.Size.X, c.Size.Y);
		}

		/// <summary>Shows the selected control's new values.</summary>
		protected override void OnDocumentChanged()
		{
			OnSelectionChanged();
		}
	}

	/// <summary>Saves the template, previews it with the designer's data sources, deletes the selected control.</summary>
	public class DesignerToolBar : DesignerPanel
	{
		/// <summary>Creates the bar.</summary>
		public DesignerToolBar()
		{
			ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
			strip.Items.Add("Save", null, delegate { if (Designer != null) Designer.Save(); });
			strip.Items.Add("Preview", null, delegate { Preview(); });
			strip.Items.Add("Delete", null, delegate { if (Designer != null) Designer.DeleteSelected(); });
			Controls.Add(strip);
		}

		/// <summary>Renders the template as it is now in a preview window.</summary>
		private void Preview()
		{
			if (Document != null)
				using (PreviewForm form = new PreviewForm(Designer.CreateSlot(Document, null)))
					form.ShowDialog(FindForm());
		}
	}

	/// <summary>Properties of the selected control; a change is shown at once.</summary>
	public class DesignerPropertyGrid : DesignerPanel
	{
		private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

		/// <summary>Creates the grid.</summary>
		public DesignerPropertyGrid()
		{
			grid.PropertyValueChanged += delegate { Designer.NotifyChanged(); };
			Controls.Add(grid);
		}

		/// <summary>Shows the selected control.</summary>
		protected override void OnSelectionChanged()
		{
			grid.SelectedObject = Selected;
		}
	}

	/// <summary>The template's pages and controls as a tree; selecting a node selects its control.</summary>
	public class DesignerDocumentTree : DesignerPanel
	{
		private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
		private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, Visible = false };
		private bool filling;

		/// <summary>Creates the tree.</summary>
		public DesignerDocumentTree()
		{
			tree.AfterSelect += delegate(object sender, TreeViewEventArgs e)
			{
				if (!filling && Designer != null)
					Designer.SelectedControl = (ReportControl)e.Node.Tag;
			};
			Controls.Add(tree);
			Controls.Add(caption);
		}

		/// <summary>Title shown above the tree.</summary>
		public string Caption
		{
			get { return caption.Text; }
			set
			{
				caption.Text = value;
				caption.Visible = !string.IsNullOrEmpty(value);
			}
		}

		/// <summary>Fills the tree from the template.</summary>
		protected override void OnDocumentChanged()
		{
			filling = true;
			tree.BeginUpdate();
			tree.Nodes.Clear();
			if (Document != null)
				foreach (Page page in Document.Pages)
					Add(tree.Nodes, page);
			tree.ExpandAll();
			tree.EndUpdate();
			filling = false;
			OnSelectionChanged();
		}

		/// <summary>Selects the node of the selected control.</summary>
		protected override void OnSelectionChanged()
		{
			filling = true;
			tree.SelectedNode = Nodes(tree.Nodes).FirstOrDefault(n => n.Tag == Selected);
			filling = false;
		}

		private static void Add(TreeNodeCollection nodes, ReportControl control)
		{
			TreeNode node = nodes.Add(control.Name + " (" + control.GetType().Name + ")");
			node.Tag = control;
			foreach (ReportControl child in control.Controls)
				Add(node.Nodes, child);
		}

		private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
		{
			return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
		}
	}

	/// <summary>The designer's data sources, each with its columns.</summary>
	public class DesignerDataSourcesTree : DesignerPanel
	{
		private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };

		/// <summary>Creates the tree.</summary>
		public DesignerDataSourcesTree()
		{
			Controls.Add(tree);
		}

		/// <summary>Fills the tree from the data sources.</summary>
		protected override void OnDocumentChanged()
		{
			tree.BeginUpdate();
			tree.Nodes.Clear();
			if (Designer != null)
			{
				ObjectPointerCollection sources = Designer.GetDataSources();
				foreach (string name in sources.Names)
				{
					TreeNode node = tree.Nodes.Add(name);
					foreach (PropertyDescriptor column in ListBindingHelper.GetListItemProperties(sources[name]))
						node.Nodes.Add(column.Name + " (" + column.PropertyType.Name + ")");
				}
			}
			tree.EndUpdate();
		}
	}

	/// <summary>The template's script and binding errors, checked again at each change.</summary>
	public class DesignerErrorList : DesignerPanel
	{
		private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

		/// <summary>Creates the list.</summary>
		public DesignerErrorList()
		{
			Controls.Add(list);
		}

		/// <summary>Checks the template.</summary>
		protected override void OnDocumentChanged()
		{
			list.Items.Clear();
			if (Document == null)
				return;
			List<string> errors = Designer.Check();
			list.Items.AddRange(errors.Count == 0 ? new object[] { "No errors." } : errors.ToArray());
		}
	}

	/// <summary>Buttons adding a control of each kind to the selected control.</summary>
	public class DesignerToolBox : DesignerPanel
	{
		/// <summary>Creates the buttons.</summary>
		public DesignerToolBox()
		{
			ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
			foreach (Type type in ReportDesigner.ToolTypes)
			{
				strip.Items.Add(type.Name, null, delegate { if (Designer != null) Designer.AddControl(type); });
			}
			Controls.Add(strip);
		}
	}

	#endregion
}

namespace GarteTo.Reporting.Designer.RibbonUI
{
	using System.Windows.Forms;

	/// <summary>A window holding a report designer with its tool bar, tool box, property grid, document tree,
	/// data sources tree, error list and status bar.</summary>
	public class RibbonDesignerForm : Form
	{
		/// <summary>Creates the window.</summary>
		public RibbonDesignerForm()
		{
			Text = "Report designer";
			ClientSize = new System.Drawing.Size(1000, 700);
			Designer = new ReportDesigner { Dock = DockStyle.Fill };
			TabControl tabs = new TabControl { Dock = DockStyle.Left, Width = 260 };
			DesignerPanel[] panels =
			{
				new DesignerPropertyGrid { Dock = DockStyle.Fill },
				new DesignerDocumentTree { Dock = DockStyle.Fill },
				new DesignerDataSourcesTree { Dock = DockStyle.Fill },
				new DesignerToolBox { Dock = DockStyle.Top, Height = 25 },
				new DesignerErrorList { Dock = DockStyle.Bottom, Height = 90 },
				new DesignerToolBar { Dock = DockStyle.Top, Height = 25 },
				new DesignerStatusBar { Dock = DockStyle.Bottom, Height = 24 }
			};
			string[] titles = { "Properties", "Document tree", "Data sources" };
			for (int i = 0; i < titles.Length; i++)
				tabs.TabPages.Add(new TabPage(titles[i]) { Controls = { panels[i] } });
			Controls.Add(Designer);
			Controls.AddRange(new Control[] { panels[3], panels[4], tabs, panels[5], panels[6] });
			foreach (DesignerPanel panel in panels)
				panel.Designer = Designer;
		}

		/// <summary>The designer.</summary>
		public ReportDesigner Designer { get; private set; }
	}
}
