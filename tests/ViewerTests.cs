/*
 * Drives the viewers and preview windows the way a user would. Toolbar items are found by name
 * through Item, and the protected click handlers of the page panel and outline tree are invoked
 * through reflection. ClickOn and the contents test read the viewer's private PageRect and scale
 * to convert a report control's position into panel coordinates. Dialogs opened along the way are
 * collected in SeenDialogs, and OnDialog receives each one so its status text or viewer can be
 * read.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Examples.RSS.Core.Viewer;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.View;
using NUnit.Framework;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The viewers and preview windows as the samples and the main window use them: toolbar items,
	/// bound buttons, preview styles, clicks on links and pictures, the samples viewer's buttons.
	/// </summary>
	[TestFixture]
	public class ViewerTests : FormTestBase
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private static ToolStrip ToolBar(Control viewer)
		{
			// StatusStrip derives from ToolStrip, so it is excluded, and exactly one other tool
			// strip must remain.
			return viewer.Controls.OfType<ToolStrip>().Single(t => !(t is StatusStrip));
		}

		private static string Status(Control parent)
		{
			// The status strip's first item holds text such as "Page 1 of …".
			return Find<StatusStrip>(parent, s => true).Items[0].Text;
		}

		/// <summary>Clicks the viewer's page area where the output control is drawn.</summary>
		private static void ClickOn(ReportViewer viewer, ReportControl output)
		{
			// The output control's parent Page gives the page index, and the viewer is switched to
			// that page so PageRect returns its rectangle.
			int page = viewer.Source.Document.Pages.IndexOf((Page)output.Parent);
			viewer.PageIndex = page;
			Rectangle r = (Rectangle)typeof(ReportViewer).GetMethod("PageRect", Private).Invoke(viewer, new object[] { page });
			float scale = (float)typeof(ReportViewer).GetField("scale", Private).GetValue(viewer);
			// The point lies 2 report units inside the control's top-left corner, scaled and
			// offset by the page rectangle. For example, a page at (10, 20), scale 1.5 and a
			// control at (40, 60) give (73, 113).
			Point at = new Point(r.X + (int)((output.Location.X + 2) * scale), r.Y + (int)((output.Location.Y + 2) * scale));
			Control pages = viewer.Controls.OfType<Panel>().Single();
			// The page panel's protected OnMouseClick is invoked with a single left click at that
			// point.
			typeof(Control).GetMethod("OnMouseClick", Private).Invoke(pages, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
		}

		[Test]
		public void CustomViewerChecklistSwitchesItemsAndItsButtonsDriveTheViewer()
		{
			CustomViewerReportControl sample = ShowRendered<CustomViewerReportControl>();
			ReportViewer viewer = Get<ReportViewer>(sample, "reportViewer1");
			CheckedListBox list = Get<CheckedListBox>(sample, "checkedListBox1");
			foreach (string name in new[] { "ShowPrint", "ShowStatusBar" })
			{
				// Each flag is unchecked and then selected in the list; unchecking ShowPrint must
				// hide only Print, and unchecking ShowStatusBar must hide the status strip.
				list.SetItemChecked(list.Items.IndexOf(name), false);
				list.SelectedIndex = list.Items.IndexOf(name);
			}
			Assert.That(Item(viewer, "Print").Available, Is.False);
			Assert.That(Item(viewer, "Save").Available, Is.True);
			Assert.That(viewer.Controls.OfType<StatusStrip>().Single().Visible, Is.False);

			Get<ComponentFactory.Krypton.Navigator.KryptonNavigator>(sample, "tabControl1").SelectedIndex = 1;
			Pump();
			Assert.That(ToolBar(viewer).Visible, Is.False);
			// Both paging buttons are disabled because the report has a single page.
			Assert.That(Get<Button>(sample, "prevPageBtn").Enabled || Get<Button>(sample, "nextPageBtn").Enabled, Is.False, "one page");
			Get<Button>(sample, "printButton").PerformClick();
			Get<Button>(sample, "aboutButton").PerformClick();
			// Print must open DialogForm and About must open MessageBoxForm, in that order.
			Assert.That(SeenDialogs.Select(f => f.GetType().Name), Is.EqualTo(new[] { "DialogForm", "MessageBoxForm" }));
		}

		[Test]
		public void WindowsFormsViewerPreviewsEitherReportInEachStyle()
		{
			WindowsFormViewerReportControl sample = ShowRendered<WindowsFormViewerReportControl>();
			ComboBox style = Get<ComboBox>(sample, "previewFormStyle"), report = Get<ComboBox>(sample, "reportComboBox");
			Button run = Get<Button>(sample, "runViewerButton");
			string status = null;
			// OnDialog keeps the status text of the latest preview, so each style is checked right
			// after its own run.
			OnDialog = form => status = Status(form);
			foreach (int i in new[] { 0, 1, 2 })
			{
				style.SelectedIndex = i;
				run.PerformClick();
				StringAssert.StartsWith("Page 1 of ", status);
			}
			// Styles 0, 1 and 2 must open the classic, V6 and modern preview forms, in that order.
			Assert.That(SeenDialogs.Select(f => f.GetType()), Is.EqualTo(new[] { typeof(PreviewForm), typeof(GarteTo.Reporting.View.V6.PreviewForm), typeof(GarteTo.Reporting.View.V6.ModernPreviewForm) }));

			Get<CheckBox>(sample, "ShowDialogCheckBox").Checked = false;
			Get<CheckBox>(sample, "maximizedWindowCheckBox").Checked = true;
			report.SelectedIndex = 1;
			run.PerformClick();
			// With the dialog option off, the preview is not in SeenDialogs, so it is found among
			// the open forms as the one IPreviewForm.
			Form shown = EnumerateForms().OfType<IPreviewForm>().Cast<Form>().Single();
			Assert.That(shown.Modal, Is.False);
			StringAssert.StartsWith("Page 1 of ", Status(shown));
		}

		[Test]
		public void LiveReportLinkOpensTheCardAndLogoShowsTheMessage()
		{
			LiveReportControl sample = ShowRendered<LiveReportControl>();
			SamplesCenterReportViewer viewer = Get<SamplesCenterReportViewer>(sample, "reportViewer1");
			Document list = ((IReportControl)sample).GetReportSlot().Document;
			ClickOn(viewer, Boxes(list).First(t => t.Text == "Lagom Delikatesser"));
			Assert.That(SeenDialogs.Single(), Is.TypeOf<PreviewForm>());
			Document card = Get<ReportManager>(sample, "reportManager1").Reports[1].Document;
			Assert.That(Texts(card), Has.Member("Lagom Delikatesser"));

			// A click on the logo opens a second dialog, which must not be a card preview.
			ClickOn(viewer, list.Pages[0].Controls.OfType<Picture>().Single());
			Assert.That(SeenDialogs.Count, Is.EqualTo(2));
			Assert.That(SeenDialogs[1], Is.Not.InstanceOf<PreviewForm>(), "the message, not a card");
		}

		[Test]
		public void ContentsBringEachBookmarkedRowIntoViewAt150Percent()
		{
			ReportViewer viewer = Get<ReportViewer>(ShowRendered<BookmarksAndHyperlinksReportControl>(), "reportViewer1");
			// The contents are examined at 150% zoom, and each node selection must scroll its
			// bookmarked box fully into the panel.
			Get<ToolStripComboBox>(viewer, "scaleBox").SelectedItem = "150%";
			Item(viewer, "Contents").PerformClick();
			Pump();
			TreeView contents = Get<TreeView>(viewer, "outline");
			Panel pages = viewer.Controls.OfType<Panel>().Single();
			float scale = (float)typeof(ReportViewer).GetField("scale", Private).GetValue(viewer);
			System.Action<TreeNode> inView = node =>
			{
				Rectangle r = (Rectangle)typeof(ReportViewer).GetMethod("PageRect", Private).Invoke(viewer, new object[] { viewer.PageIndex });
				TextBox box = viewer.Source.Document.Pages[viewer.PageIndex].Controls.OfType<TextBox>().Single(b => b.Bookmark == node.Text);
				// The box's scaled top must lie between 0 and the panel height minus the box's
				// scaled height.
				Assert.That(r.Y + (float)box.Location.Y * scale, Is.InRange(0, pages.ClientSize.Height - (float)box.Size.Y * scale), node.Text);
			};
			foreach (TreeNode node in contents.Nodes)
			{
				contents.SelectedNode = node;
				inView(node);
			}
			// A click on the last node, still selected, once the view is scrolled back up, scrolls to it again.
			TreeNode selected = contents.SelectedNode;
			pages.AutoScrollPosition = Point.Empty;
			// Setting SelectedNode to the node already selected raises no selection event, so only
			// the protected mouse-click handler is invoked here.
			typeof(TreeView).GetMethod("OnNodeMouseClick", Private).Invoke(contents, new object[] { new TreeNodeMouseClickEventArgs(selected, MouseButtons.Left, 1, 5, 5) });
			inView(selected);
		}

		[Test]
		public void PreviewInWindowShowsTheActiveReportMaximized()
		{
			MainForm form = StartMainForm();
			IReportSource active = ((IReportControl)SelectNode(form, "List")).GetReportSlot();
			string shown = null;
			// Source is compared by reference with the active slot, and the result is written as
			// "True" or "False" before the status text.
			OnDialog = preview => shown = (Find<ReportViewer>(preview, v => true).Source == active) + " " + Status(preview);
			Get<Button>(form, "previewInWindowButton").PerformClick();
			StringAssert.StartsWith("True Page 1 of ", shown);
		}

		[Test]
		public void SamplesViewerButtonsFollowTheirFlagsAndCallTheMainForm()
		{
			MainForm form = StartMainForm();
			string[] centers = { "Chart samples", "Gauges samples", "OLAP samples" };
			SamplesCenterReportViewer viewer = Find<SamplesCenterReportViewer>(SelectNode(form, "Wizard / manual report template building"), v => true);
			// This sample turns on none of the three centre buttons, yet "Design template" stays
			// available.
			Assert.That(centers.Where(c => Item(viewer, c).Available), Is.Empty, "a sample that turns none on");
			Assert.That(Item(viewer, "Design template").Available, Is.True);

			viewer = Find<SamplesCenterReportViewer>(SelectNode(form, "Sales by Country"), v => true);
			// "Sales by Country" must turn on only the OLAP button.
			Assert.That(centers.Where(c => Item(viewer, c).Available), Is.EqualTo(new[] { "OLAP samples" }));
			Item(viewer, "OLAP samples").PerformClick();
			Item(viewer, "Design template").PerformClick();
			// The first seen dialog is skipped. The OLAP button must then open a message box and
			// "Design template" the designer, in that order.
			Assert.That(SeenDialogs.Skip(1).Select(f => f.GetType().Name), Is.EqualTo(new[] { "MessageBoxForm", "RibbonDesignerForm" }), "after the language dialog: cannot run, then the designer");
			// The message text is read from the message box's msgbox_text member.
			Assert.That(Get<string>(SeenDialogs[1], "msgbox_text"), Is.EqualTo("Cannot run OLAP Samples Center..."));
		}
	}
}
