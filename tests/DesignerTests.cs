/*
 * Drives the report designer from each sample that opens it and checks that a change saved in the
 * designer shows up in that sample's rendered report. Modal designers are handled by the base
 * class timer: each test sets OnDialog before the click that opens the dialog. The click returns
 * once the timer has run the callback and answered the dialog with the default Cancel, so the
 * assertions that follow see the state after the designer has closed. ChangeTitle is the shared
 * edit: it selects the title box in the document tree, sets its Text and clicks Save.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Examples.RSS.Core.Viewer;
using GarteTo.Reporting.Designer;
using GarteTo.Reporting.Designer.RibbonUI;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Windows.Forms;
using NUnit.Framework;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The report designer as the samples open it: the samples viewer's design button, the Custom
	/// End User Designer sample's panels, the End User Designer sample's button.
	/// </summary>
	[TestFixture]
	public class DesignerTests : FormTestBase
	{
		/// <summary>The tree of the panel, on its tab brought to the front.</summary>
		private static TreeView Tree<T>(Control parent) where T : DesignerPanel
		{
			// Find searches depth first and returns the first match. The casts assume the panel
			// sits directly in a TabPage of a TabControl and throw otherwise. Selecting that page
			// brings the panel's tree to the front.
			Control panel = Find<T>(parent, p => true);
			((TabControl)panel.Parent.Parent).SelectedTab = (TabPage)panel.Parent;
			return Find<TreeView>(panel, t => true);
		}

		/// <summary>Selects the title in the document tree, sets its text in the property grid, saves.</summary>
		private static void ChangeTitle(Control dialog, string text)
		{
			TreeView tree = Tree<DesignerDocumentTree>(dialog);
			// AllNodes yields the nodes in pre-order, so the first node in tree order whose text
			// starts with titleTextBox is chosen; First throws if there is none.
			tree.SelectedNode = AllNodes(tree.Nodes).First(n => n.Text.StartsWith("titleTextBox"));
			PropertyGrid grid = Find<PropertyGrid>(dialog, g => true);
			// Text is set through the property descriptor of whatever object the tree selection
			// put into the grid, not on a typed reference. Item then requires exactly one toolbar
			// item named Save.
			TypeDescriptor.GetProperties(grid.SelectedObject)["Text"].SetValue(grid.SelectedObject, text);
			Item(Find<DesignerToolBar>(dialog, b => true), "Save").PerformClick();
		}

		private static bool Shows(Document report, string text)
		{
			// The text must equal a text box's text exactly; a substring does not count.
			return Texts(report).Contains(text);
		}

		[Test]
		public void SamplesViewerDesignButtonOpensDesignerAndShowsTheSavedChange()
		{
			MainForm form = StartMainForm();
			Control sample = SelectNode(form, "End User Designer");
			// The flags start at the failing values, so the assertion on them fails unless the
			// callback actually ran.
			bool hidden = false, splash = true;
			string source = null;
			// This runs while the designer is still modal and open, which is the only time the
			// main window's visibility, the splash and the data sources tree can be read.
			OnDialog = dialog =>
			{
				hidden = !form.Visible;
				splash = EnumerateForms().OfType<Splash>().Any();
				source = AllNodes(Tree<DesignerDataSourcesTree>(dialog).Nodes).First().Text;
				ChangeTitle(dialog, "Designed customers");
			};
			SamplesCenterReportViewer viewer = Find<SamplesCenterReportViewer>(sample, v => true);
			Item(viewer, "Design template").PerformClick();

			// Last rather than Single, because starting the main form also shows the language
			// dialog.
			Assert.That(SeenDialogs.Last(), Is.InstanceOf<RibbonDesignerForm>());
			Assert.That(hidden && !splash, "main window hidden and splash gone while the designer shows");
			Assert.That(form.Visible);
			Assert.That(source, Is.EqualTo("Customers"));
			Assert.That(Shows(viewer.Source.Document, "Designed customers"), "the sample renders the saved template");
		}

		[Test]
		public void LiveReportDesignMasterButtonShowsTheSavedTemplateOnceTheDesignerCloses()
		{
			Control sample = SelectNode(StartMainForm(), "Live Report");
			// The base timer answers the designer with Cancel after the title is saved, so
			// PerformClick returns only after the designer has closed.
			OnDialog = dialog => ChangeTitle(dialog, "Designed live report");
			Get<Button>(sample, "designMasterButton").PerformClick();
			Assert.That(Shows(Find<SamplesCenterReportViewer>(sample, v => true).Source.Document, "Designed live report"));
		}

		[Test]
		public void CustomDesignerPanelsSelectEditAddCheckAndDelete()
		{
			CustomDesignerReportControl sample = ShowRendered<CustomDesignerReportControl>();
			ReportDesigner designer = Get<ReportDesigner>(sample, "reportDesigner1");
			// OnMouseDown is protected, so it is called through reflection. This simulates a left
			// click at client point (60, 60), which is expected to hit the title box.
			MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
			mouseDown.Invoke(designer, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 60, 60, 0) });
			Assert.That(designer.SelectedControl.Name, Is.EqualTo("titleTextBox"));
			TreeView tree = Tree<DesignerDocumentTree>(sample);
			// Single also asserts that the document has exactly one Detail band.
			TreeNode detail = AllNodes(tree.Nodes).Single(n => n.Tag is Detail);
			tree.SelectedNode = detail;
			Assert.That(designer.SelectedControl, Is.SameAs(detail.Tag));
			Assert.That(Find<PropertyGrid>(sample, g => true).SelectedObject, Is.SameAs(detail.Tag));
			Assert.That(Find<StatusStrip>(sample, s => true).Items[0].Text, Does.StartWith("detail1 (Detail)"));
			// The fields appear as children of the first data source node, each shown as its name
			// with its type.
			Assert.That(Tree<DesignerDataSourcesTree>(sample).Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text), Has.Member("CompanyName (String)"));

			// The toolbox puts the new TextBox into the selected band, which is the Detail, and
			// makes it the designer's selection.
			Item(Find<DesignerToolBox>(sample, b => true), "TextBox").PerformClick();
			TextBox added = (TextBox)designer.SelectedControl;
			Assert.That(added.Parent, Is.SameAs(detail.Tag));
			Assert.That(added.Location.X, Is.EqualTo(0), "no room right of the others");
			added.DataBindings.Add(new ReportDataBinding("Value", "dataBand1[\"City\"].Length"));
			// NotifyChanged makes the designer check the document again, so the error list picks
			// up the new binding.
			designer.NotifyChanged();
			ListBox errors = Find<ListBox>(Find<DesignerErrorList>(sample, l => true), l => true);
			Assert.That(errors.Items[0], Does.StartWith("textBox1.Value: "), "object has no Length");

			// Delete removes the designer's current selection, which is still the added box.
			Item(Find<DesignerToolBar>(sample, b => true), "Delete").PerformClick();
			Assert.That(((Detail)detail.Tag).Controls, Has.No.Member(added));
			Assert.That(errors.Items[0], Is.EqualTo("No errors."));
		}

		[Test]
		public void CustomDesignerSaveShowsInPreviewInWindowAtOnce()
		{
			MainForm form = StartMainForm();
			// This designer is part of the hosted sample, so ChangeTitle runs on it directly with
			// no dialog. The save must happen before the preview is opened.
			ChangeTitle(SelectNode(form, "Custom End User Designer"), "Customers (custom designer)");
			Document previewed = null;
			// The document has to be read while the preview dialog is open; the dialog is closed
			// afterwards.
			OnDialog = preview => previewed = Find<GarteTo.Reporting.View.ReportViewer>(preview, v => true).Source.Document;
			Get<Button>(form, "previewInWindowButton").PerformClick();
			Assert.That(Shows(previewed, "Customers (custom designer)"));
		}

		[Test]
		public void EndUserDesignerButtonRunsDesignerOnItsSlot()
		{
			EndUserDisignerReportControl sample = ShowRendered<EndUserDisignerReportControl>();
			OnDialog = dialog => ChangeTitle(dialog, "Customers designed");
			Find<Button>(sample, b => b.Text == "Run designer").PerformClick();
			// Single is valid here because no main form was started, so no language dialog was
			// shown.
			Assert.That(SeenDialogs.Single(), Is.InstanceOf<RibbonDesignerForm>());
			Assert.That(Shows(((IReportControl)sample).GetReportSlot().Document, "Customers designed"));
		}
	}
}
