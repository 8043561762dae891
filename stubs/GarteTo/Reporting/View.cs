// Stand-in for the reporting library, written from its callers: report viewer and preview forms.
namespace GarteTo.Reporting.View
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using GarteTo.Framework.Drawing;
	using GarteTo.Reporting.Components;
	using GarteTo.Reporting.DOM;
	using GarteTo.Reporting.Export;
	using GarteTo.Reporting.Rendering;
	using GarteTo.Reporting.Windows.Forms;
	using Action = GarteTo.Reporting.Windows.Forms.Action;
	using TextBox = GarteTo.Reporting.DOM.TextBox;

	#region Types

	/// <summary>How the viewer lays out pages.</summary>
	public enum ViewMode
	{
		/// <summary>One page, with clickable links.</summary>
		Interactive,
		/// <summary>One page fitted to the window.</summary>
		WholePage,
		/// <summary>All pages one under another.</summary>
		WholeDocument,
		/// <summary>One page at a time.</summary>
		PageByPage,
		/// <summary>One page beside the bookmark outline.</summary>
		DocumentOutlineMap,
		/// <summary>All pages one under another.</summary>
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

		/// <summary>The template control the clicked output came from.</summary>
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

	/// <summary>Shows the rendered report of its <see cref="Source"/>: its pages on a grey area, a toolbar, an outline and a status bar.</summary>
	public class ReportViewer : UserControl
	{
		private const int Gap = 10;
		private const string XmlFilter = "Rendered report (*.xml)|*.xml";
		private static readonly int[] zooms = { 25, 50, 75, 100, 150, 200, 400 };
		private readonly PagePanel pages = new PagePanel();
		private readonly TreeView outline = new TreeView { Dock = DockStyle.Left, Width = 180, Visible = false, HideSelection = false };
		private readonly ToolStrip toolBar = new ToolStrip { RenderMode = ToolStripRenderMode.System };
		private readonly StatusStrip statusBar = new StatusStrip();
		private readonly ToolStripStatusLabel status = new ToolStripStatusLabel();
		private readonly ToolStripComboBox pageBox = new ToolStripComboBox { AutoSize = false, Width = 70, ToolTipText = "Page" };
		private readonly ToolStripComboBox findBox = new ToolStripComboBox { AutoSize = false, Width = 120, ToolTipText = "Text to find" };
		private readonly ToolStripComboBox scaleBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false, Width = 105 };
		private readonly ToolStripDropDownButton exportButton = new ToolStripDropDownButton("Export");
		private readonly Dictionary<string, ToolStripItem[]> items = new Dictionary<string, ToolStripItem[]>();
		private readonly Dictionary<string, bool> shown = new Dictionary<string, bool>();
		private IReportSource source;
		private Document document;
		private int pageIndex;
		private ViewMode viewMode;
		private float zoom = 1, scale = 0.96f;
		private Rectangle[] rects = new Rectangle[0];
		private ReportControl found;

		/// <summary>Creates a viewer with its toolbar, its actions and no report.</summary>
		public ReportViewer()
		{
			Actions = new ActionCollection();
			Func<string, ToolStripButton> button = text => new ToolStripButton(text);
			ToolStripItem content = button("Contents"), open = button("Open"), save = button("Save"), print = button("Print");
			ToolStripItem design = button("Design"), refresh = button("Refresh"), find = button("Find next");
			ToolStripItem first = button("|<"), prev = button("<"), next = button(">"), last = button(">|");
			toolBar.Items.AddRange(new ToolStripItem[] { content, open, save, print, exportButton, design, refresh, first, prev, pageBox, next, last, scaleBox, findBox, find });
			AddAction("Print", "Print", Print, print);
			AddAction("Load", "Open", Open, open);
			AddAction("Save", "Save", Save, save);
			AddAction("PrevPage", "Previous page", () => PageIndex--, prev);
			AddAction("NextPage", "Next page", () => PageIndex++, next);
			AddAction("FirstPage", "First page", () => PageIndex = 0, first);
			AddAction("LastPage", "Last page", () => PageIndex = PageCount - 1, last);
			AddAction("About", "About", () => MessageBox.Show(this, "Report viewer: shows, prints, saves and exports rendered reports.", "About"));
			AddAction("Refresh", "Refresh", RefreshReport, refresh);
			AddAction("Export", "Export", () => { FillExportItems(); exportButton.ShowDropDown(); }, exportButton);
			AddAction("Find", "Find next", FindNext, find);
			AddAction("Design", "Design the template", Design, design);
			AddAction("Content", "Contents", () => outline.Visible = !outline.Visible, content);
			items["Content"] = new[] { content };
			items["Designer"] = new[] { design };
			items["Export"] = new ToolStripItem[] { exportButton };
			items["Find"] = new[] { findBox, find };
			items["Navigator"] = new[] { first, prev, next, last };
			items["Open"] = new[] { open };
			items["PageNavigator"] = new ToolStripItem[] { pageBox };
			items["Print"] = new[] { print };
			items["Refresh"] = new[] { refresh };
			items["Save"] = new[] { save };
			items["Scale"] = new ToolStripItem[] { scaleBox };
			foreach (string name in items.Keys.Concat(new[] { "StatusBar", "StatusBarGrip", "ToolBar" }).ToList())
				shown[name] = true;

			scaleBox.Items.AddRange(zooms.Select(z => (object)(z + "%")).Concat(new[] { "Whole page" }).ToArray());
			scaleBox.SelectedIndex = Array.IndexOf(zooms, 100);
			scaleBox.SelectedIndexChanged += delegate
			{
				if (scaleBox.SelectedIndex == zooms.Length)
					ViewMode = ViewMode.WholePage;
				else
				{
					zoom = zooms[scaleBox.SelectedIndex] / 100f;
					ViewMode = viewMode == ViewMode.WholePage ? ViewMode.PageByPage : viewMode;
				}
			};
			pageBox.SelectedIndexChanged += delegate
			{
				if (pageBox.SelectedIndex >= 0)
					PageIndex = pageBox.SelectedIndex;
			};
			pageBox.ComboBox.KeyDown += (s, e) =>
			{
				int n;
				if (e.KeyCode == Keys.Enter && int.TryParse(pageBox.Text.Split('/')[0].Trim(), out n))
					PageIndex = n - 1;
			};
			findBox.ComboBox.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Enter)
					Actions["Find"].ExecuteAction();
			};
			// A click scrolls to the node's bookmark also when the node is already selected; a selection by other means scrolls too.
			outline.AfterSelect += (s, e) =>
			{
				if (e.Action != TreeViewAction.ByMouse)
					ScrollTo((Tuple<int, float>)e.Node.Tag);
			};
			outline.NodeMouseClick += (s, e) => ScrollTo((Tuple<int, float>)e.Node.Tag);
			pages.Paint += (s, e) => PaintPages(e.Graphics, e.ClipRectangle);
			pages.Resize += delegate { LayoutPages(); };
			pages.Scroll += delegate { TrackScroll(); };
			pages.MouseWheel += delegate { TrackScroll(); };
			pages.MouseClick += (s, e) => ClickAt(e.Location);
			pages.MouseMove += (s, e) => pages.Cursor = Link(HitTest(e.Location)) != null ? Cursors.Hand : Cursors.Default;
			statusBar.Items.Add(status);
			Controls.AddRange(new Control[] { pages, outline, statusBar, toolBar });
			SetDocument(null);
		}

		#region Properties

		/// <summary>The viewer's commands by name.</summary>
		public ActionCollection Actions { get; private set; }

		/// <summary>The report shown; the viewer redraws each time it is rendered.</summary>
		public IReportSource Source
		{
			get { return source; }
			set
			{
				if (source != null)
					source.Rendered -= Source_Rendered;
				source = value;
				if (source != null)
					source.Rendered += Source_Rendered;
				SetDocument(source == null ? null : source.Document);
			}
		}

		/// <summary>Index of the page shown.</summary>
		public int PageIndex
		{
			get { return pageIndex; }
			set
			{
				pageIndex = Math.Max(0, Math.Min(value, PageCount - 1));
				if (Stacked)
				{
					if (pageIndex < rects.Length)
						pages.AutoScrollPosition = new Point(-pages.AutoScrollPosition.X, rects[pageIndex].Y - Gap);
					UpdateState();
				}
				else
					LayoutPages();
			}
		}

		/// <summary>Type of the form shown while rendering; null for none.</summary>
		public Type SplashForm { get; set; }

		/// <summary>Page layout.</summary>
		public ViewMode ViewMode
		{
			get { return viewMode; }
			set
			{
				viewMode = value;
				outline.Visible = value == ViewMode.DocumentOutlineMap;
				if (value == ViewMode.WholePage)
					scaleBox.SelectedIndex = zooms.Length;
				LayoutPages();
			}
		}

		/// <summary>Shows the contents button.</summary>
		public bool ShowContent { get { return shown["Content"]; } set { SetShown("Content", value); } }
		/// <summary>Shows the designer button.</summary>
		public bool ShowDesigner { get { return shown["Designer"]; } set { SetShown("Designer", value); } }
		/// <summary>Shows the export button.</summary>
		public bool ShowExport { get { return shown["Export"]; } set { SetShown("Export", value); } }
		/// <summary>Shows the find box and button.</summary>
		public bool ShowFind { get { return shown["Find"]; } set { SetShown("Find", value); } }
		/// <summary>Shows the first, previous, next and last page buttons.</summary>
		public bool ShowNavigator { get { return shown["Navigator"]; } set { SetShown("Navigator", value); } }
		/// <summary>Shows the open button.</summary>
		public bool ShowOpen { get { return shown["Open"]; } set { SetShown("Open", value); } }
		/// <summary>Shows the page number box.</summary>
		public bool ShowPageNavigator { get { return shown["PageNavigator"]; } set { SetShown("PageNavigator", value); } }
		/// <summary>Shows the print button.</summary>
		public bool ShowPrint { get { return shown["Print"]; } set { SetShown("Print", value); } }
		/// <summary>Shows the refresh button.</summary>
		public bool ShowRefresh { get { return shown["Refresh"]; } set { SetShown("Refresh", value); } }
		/// <summary>Shows the save button.</summary>
		public bool ShowSave { get { return shown["Save"]; } set { SetShown("Save", value); } }
		/// <summary>Shows the scale box.</summary>
		public bool ShowScale { get { return shown["Scale"]; } set { SetShown("Scale", value); } }
		/// <summary>Shows the status bar.</summary>
		public bool ShowStatusBar { get { return shown["StatusBar"]; } set { SetShown("StatusBar", value); } }
		/// <summary>Shows the status bar's size grip.</summary>
		public bool ShowStatusBarGrip { get { return shown["StatusBarGrip"]; } set { SetShown("StatusBarGrip", value); } }
		/// <summary>Shows the toolbar.</summary>
		public bool ShowToolBar { get { return shown["ToolBar"]; } set { SetShown("ToolBar", value); } }

		/// <summary>The toolbar, for viewers that add their own buttons.</summary>
		protected ToolStrip ToolBar
		{
			get { return toolBar; }
		}

		private int PageCount
		{
			get { return document == null ? 0 : document.Pages.Count; }
		}

		private bool Stacked
		{
			get { return viewMode == ViewMode.WholeDocument || viewMode == ViewMode.WholeReport; }
		}

		#endregion

		/// <summary>A click on an object of the report; the args carry the template control it came from.</summary>
		public event ReportViewEventHandler ViewObjectClick;

		/// <summary>Renders the source again, showing the splash form meanwhile; the viewer redraws when it is rendered.</summary>
		public void RefreshReport()
		{
			if (source == null)
				return;
			using (Form splash = SplashForm == null ? null : (Form)Activator.CreateInstance(SplashForm))
			{
				if (splash != null)
				{
					splash.Show();
					splash.Refresh();
				}
				source.RenderDocument();
			}
		}

		/// <summary>Raises <see cref="ViewObjectClick"/>.</summary>
		protected virtual void OnViewObjectClick(ReportViewEventArgs e)
		{
			ViewObjectClick?.Invoke(this, e);
		}

		/// <summary>Stops following the source's renderings.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && source != null)
				source.Rendered -= Source_Rendered;
			base.Dispose(disposing);
		}

		#region State

		private void AddAction(string name, string text, System.Action run, params ToolStripItem[] tools)
		{
			Action action = new Action(name, text);
			action.Execute += delegate { Try(run); };
			Actions.Add(action);
			foreach (ToolStripItem item in tools)
				action.Bind(new ItemBind(item));
		}

		private void Try(System.Action run)
		{
			try
			{
				run();
			}
			catch (Exception e)
			{
				MessageBox.Show(this, e.Message, "Report viewer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void SetShown(string name, bool value)
		{
			shown[name] = value;
			if (name == "ToolBar")
				toolBar.Visible = value;
			else if (name == "StatusBar")
				statusBar.Visible = value;
			else if (name == "StatusBarGrip")
				statusBar.SizingGrip = value;
			else
				foreach (ToolStripItem item in items[name])
					item.Visible = value;
		}

		private void Source_Rendered(object sender, EventArgs e)
		{
			SetDocument(source.Document);
		}

		private void SetDocument(Document value)
		{
			document = value;
			found = null;
			pageIndex = Math.Max(0, Math.Min(pageIndex, PageCount - 1));
			outline.Nodes.Clear();
			pageBox.Items.Clear();
			pageBox.Items.AddRange(Enumerable.Range(1, PageCount).Select(n => (object)n).ToArray());
			for (int i = 0; i < PageCount; i++)
				foreach (KeyValuePair<ReportControl, RectangleF> p in Placed(document.Pages[i]))
					if (!string.IsNullOrEmpty((p.Key as TextBox)?.Bookmark))
						outline.Nodes.Add(new TreeNode(((TextBox)p.Key).Bookmark) { Tag = Tuple.Create(i, p.Value.Top) });
			FillExportItems();
			LayoutPages();
		}

		private void UpdateState()
		{
			bool any = PageCount > 0;
			Actions["FirstPage"].Enabled = Actions["PrevPage"].Enabled = any && pageIndex > 0;
			Actions["LastPage"].Enabled = Actions["NextPage"].Enabled = pageIndex < PageCount - 1;
			Actions["Save"].Enabled = Actions["Print"].Enabled = Actions["Export"].Enabled = Actions["Find"].Enabled = any;
			Actions["Design"].Enabled = source is ReportSlot;
			Actions["Refresh"].Enabled = source != null;
			pageBox.Text = any ? (pageIndex + 1) + " / " + PageCount : "";
			status.Text = any ? "Page " + (pageIndex + 1) + " of " + PageCount : "No pages";
		}

		private void TrackScroll()
		{
			if (!Stacked)
				return;
			int top = -pages.AutoScrollPosition.Y + pages.ClientSize.Height / 3;
			pageIndex = Math.Max(0, Array.FindLastIndex(rects, r => r.Height > 0 && r.Y <= top));
			UpdateState();
		}

		#endregion

		#region Commands

		private void Open()
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = XmlFilter })
				if (dialog.ShowDialog(this) == DialogResult.OK)
					SetDocument(DocumentSerializer.Load(File.ReadAllText(dialog.FileName)));
		}

		private void Save()
		{
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = XmlFilter, DefaultExt = "xml" })
				if (dialog.ShowDialog(this) == DialogResult.OK)
					File.WriteAllText(dialog.FileName, DocumentSerializer.Save(document));
		}

		private void Print()
		{
			using (ReportPrintDocument print = new ReportPrintDocument { Document = document })
			using (PrintDialog dialog = new PrintDialog { Document = print, UseEXDialog = true })
				if (dialog.ShowDialog(this) == DialogResult.OK)
					print.Print();
		}

		private void Design()
		{
			((ReportSlot)source).DesignTemplate(true);
			RefreshReport();
		}

		private void FillExportItems()
		{
			exportButton.DropDownItems.Clear();
			foreach (Type type in ExportFilter.Registered)
			{
				exportButton.DropDownItems.Add(type.Name.Replace("ExportFilter", ""), null, delegate { Try(() => Export(type)); });
			}
		}

		private void Export(Type filterType)
		{
			using (ExportFilter filter = (ExportFilter)Activator.CreateInstance(filterType))
			using (SaveFileDialog dialog = new SaveFileDialog { FileName = document.Name ?? "report" })
				if (dialog.ShowDialog(this) == DialogResult.OK)
					filter.Export(document, dialog.FileName);
		}

		private void FindNext()
		{
			string text = findBox.Text;
			if (text.Length == 0)
				return;
			var all = document.Pages.SelectMany((page, i) => Placed(page).Select(p => new { Page = i, Control = p.Key, Top = p.Value.Top })).ToList();
			int start = all.FindIndex(x => x.Control == found) + 1;
			for (int k = 0; k < all.Count; k++)
			{
				var x = all[(start + k) % all.Count];
				TextBox box = x.Control as TextBox;
				if (box != null && (box.Text ?? "").IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
				{
					found = box;
					ScrollTo(Tuple.Create(x.Page, x.Top));
					pages.Invalidate();
					return;
				}
			}
			found = null;
			pages.Invalidate();
			status.Text = "\"" + text + "\" not found";
		}

		/// <summary>Shows the page of a place (its index and its top on the page in 1/100 inch) with the place in the middle of the window.</summary>
		private void ScrollTo(Tuple<int, float> place)
		{
			PageIndex = place.Item1;
			pages.AutoScrollPosition = new Point(-pages.AutoScrollPosition.X, rects[place.Item1].Y + (int)(place.Item2 * scale) - pages.ClientSize.Height / 2);
		}

		private void ClickAt(Point point)
		{
			ReportControl control = HitTest(point);
			if (control == null)
				return;
			ReportViewEventArgs e = new ReportViewEventArgs(control.Template ?? control);
			OnViewObjectClick(e);
			string link = Link(control);
			if (e.Handled || link == null)
				return;
			HyperlinkEventArgs h = new HyperlinkEventArgs(link);
			ReportSlot slot = source as ReportSlot;
			if (slot != null)
				slot.OnHyperlinkClick(h);
			if (!h.Handled)
				Try(() => Process.Start(link));
		}

		#endregion

		#region Layout and drawing

		/// <summary>The text boxes and pictures of the page, each with its rectangle on the page, in drawing order.</summary>
		private static List<KeyValuePair<ReportControl, RectangleF>> Placed(Page page)
		{
			List<KeyValuePair<ReportControl, RectangleF>> placed = new List<KeyValuePair<ReportControl, RectangleF>>();
			PagePainter.Walk(page, (control, r) => placed.Add(new KeyValuePair<ReportControl, RectangleF>(control, r)));
			return placed;
		}

		private static string Link(ReportControl control)
		{
			string link = control is TextBox ? ((TextBox)control).Hyperlink : control is Picture ? ((Picture)control).Hyperlink : null;
			return string.IsNullOrEmpty(link) ? null : link;
		}

		private void LayoutPages()
		{
			rects = new Rectangle[PageCount];
			scale = zoom * 0.96f;
			if (viewMode == ViewMode.WholePage && PageCount > 0)
			{
				Vector size = document.Pages[pageIndex].Size;
				scale = Math.Max(0.05f, Math.Min((pages.ClientSize.Width - 2 * Gap) / (float)size.X, (pages.ClientSize.Height - 2 * Gap) / (float)size.Y));
			}
			int y = Gap, width = 0;
			for (int i = 0; i < PageCount; i++)
				if (Stacked || i == pageIndex)
				{
					Vector size = document.Pages[i].Size;
					rects[i] = new Rectangle(Gap, y, (int)(size.X * scale), (int)(size.Y * scale));
					y += rects[i].Height + Gap;
					width = Math.Max(width, rects[i].Width + 2 * Gap);
				}
			pages.AutoScrollMinSize = new Size(width, y);
			pages.Invalidate();
			UpdateState();
		}

		private Rectangle PageRect(int index)
		{
			Rectangle r = rects[index];
			r.Offset(pages.AutoScrollPosition);
			r.X += Math.Max(0, (pages.ClientSize.Width - pages.AutoScrollMinSize.Width) / 2);
			return r;
		}

		private ReportControl HitTest(Point point)
		{
			for (int i = 0; i < rects.Length; i++)
			{
				Rectangle r = PageRect(i);
				if (rects[i].Height > 0 && r.Contains(point))
				{
					PointF at = new PointF((point.X - r.X) / scale, (point.Y - r.Y) / scale);
					return Placed(document.Pages[i]).LastOrDefault(p => p.Value.Contains(at)).Key;
				}
			}
			return null;
		}

		private void PaintPages(Graphics g, Rectangle clip)
		{
			for (int i = 0; i < rects.Length; i++)
			{
				Rectangle r = PageRect(i);
				if (rects[i].Height == 0 || !r.IntersectsWith(clip))
					continue;
				g.FillRectangle(Brushes.DimGray, r.X + 3, r.Y + 3, r.Width, r.Height);
				g.FillRectangle(Brushes.White, r);
				System.Drawing.Drawing2D.GraphicsState state = g.Save();
				g.SetClip(r);
				g.TranslateTransform(r.X, r.Y);
				g.ScaleTransform(scale, scale);
				PagePainter.Draw(g, document.Pages[i]);
				foreach (KeyValuePair<ReportControl, RectangleF> p in Placed(document.Pages[i]).Where(p => p.Key == found))
					using (Brush mark = new SolidBrush(Color.FromArgb(80, Color.Orange)))
						g.FillRectangle(mark, p.Value);
				g.Restore(state);
			}
		}

		#endregion

		#region Nested types

		/// <summary>The scrollable grey area the pages are drawn on.</summary>
		private class PagePanel : Panel
		{
			public PagePanel()
			{
				Dock = DockStyle.Fill;
				AutoScroll = true;
				BackColor = Color.Gray;
				DoubleBuffered = true;
				SetStyle(ControlStyles.Selectable, true);
			}

			protected override void OnMouseDown(MouseEventArgs e)
			{
				Focus();
				base.OnMouseDown(e);
			}
		}

		/// <summary>Runs an action from a toolbar item and keeps the item's state in step with it.</summary>
		private class ItemBind : ActionBind
		{
			public ItemBind(ToolStripItem item)
			{
				SetComponent(item);
			}

			private ToolStripItem Item
			{
				get { return (ToolStripItem)Component; }
			}

			protected internal override void Bind()
			{
				if (!(Item is ToolStripDropDownButton))
					Item.Click += Item_Click;
			}

			public override void Update()
			{
				Item.Enabled = Action.Enabled;
				Item.ToolTipText = Action.Text;
			}

			private void Item_Click(object sender, EventArgs e)
			{
				Action.ExecuteAction();
			}
		}

		#endregion
	}

	#endregion

	#region PreviewForm

	/// <summary>A window holding a viewer of a report, one page at a time; it renders the report when it has none yet.</summary>
	public class PreviewForm : Form, IPreviewForm
	{
		/// <summary>Creates the window for the source (a report slot or another source).</summary>
		public PreviewForm(IReportSource source)
		{
			Text = "Preview";
			ClientSize = new Size(800, 600);
			Viewer = CreateViewer();
			Viewer.Dock = DockStyle.Fill;
			Viewer.Source = source;
			Controls.Add(Viewer);
		}

		/// <summary>The viewer.</summary>
		protected ReportViewer Viewer { get; private set; }

		/// <summary>Makes the viewer the window holds.</summary>
		protected virtual ReportViewer CreateViewer()
		{
			return new ReportViewer { ViewMode = ViewMode.PageByPage };
		}

		/// <summary>Renders the report when it has not been rendered.</summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (Viewer.Source != null && Viewer.Source.Document == null)
				Viewer.RefreshReport();
		}
	}

	#endregion
}

namespace GarteTo.Reporting.View.V6
{
	using System.Drawing;
	using System.Windows.Forms;
	using GarteTo.Reporting.Components;

	/// <summary>The newer look of the report viewer: a flat, shaded toolbar.</summary>
	public class ReportViewer : GarteTo.Reporting.View.ReportViewer
	{
		/// <summary>Creates the viewer.</summary>
		public ReportViewer()
		{
			ToolBar.RenderMode = ToolStripRenderMode.Professional;
		}
	}

	/// <summary>A preview window with the newer viewer, showing all pages one under another.</summary>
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
			return new ReportViewer { ViewMode = GarteTo.Reporting.View.ViewMode.WholeDocument };
		}
	}

	/// <summary>A preview window with the newer viewer and styles: its own font and title, a whole page in the window.</summary>
	public class ModernPreviewForm : PreviewForm
	{
		/// <summary>Creates the window for the source.</summary>
		public ModernPreviewForm(IReportSource source)
			: base(source)
		{
			Text = "Report preview";
			Font = new Font("Segoe UI", 9F);
			Viewer.ViewMode = GarteTo.Reporting.View.ViewMode.WholePage;
		}
	}
}
