/*
 * Drives the main window the way a user would: the sample tree, hosted controls, the navigator
 * buttons, folder images and closing. Each test gets a freshly started form. The startup language
 * dialog is answered with the base class's default Cancel, so the texts stay in English. Nodes are
 * found by exact text in pre-order, and the hosted control is read from the host panel's first
 * child.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Framework.Localization;
using GarteTo.Reporting.Windows.Forms;
using NUnit.Framework;
using ReportSharpShooterSamplesCenter.Controls;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The main window as a user drives it: start, the tree, folders, samples, Next and Previous,
	/// collapsing folders, closing.
	/// </summary>
	[TestFixture]
	public class MainFormTests : FormTestBase
	{
		private MainForm form;
		private TreeView tree;

		/// <summary>
		/// NUnit runs the base SetUp first, so the dialog timer is already running and answers the
		/// startup language dialog.
		/// </summary>
		[SetUp]
		public void Start()
		{
			form = StartMainForm();
			tree = Get<TreeView>(form, "reportList");
		}

		[TearDown]
		public void Stop()
		{
			form.Dispose();
		}

		/// <summary>
		/// Returns the first node in pre-order with exactly this text; First throws if there is
		/// none.
		/// </summary>
		private TreeNode Node(string text)
		{
			return AllNodes(tree.Nodes).First(n => n.Text == text);
		}

		private Control Hosted
		{
			get { return Get<Panel>(form, "hostPanel").Controls[0]; }
		}

		private Button NavigatorButton(string text)
		{
			return Find<Button>(Get<Control>(form, "tabPanel"), b => b.Text == text);
		}

		[Test]
		public void StartShowsLanguageDialogTreeAndReports()
		{
			Assert.That(SeenDialogs.OfType<ISelectLanguageForm>().Count(), Is.EqualTo(1), "the language dialog shows while the language is the default one");
			Assert.That(EnumerateForms().OfType<Splash>(), Is.Empty, "the splash has gone");

			// Folders carry a null ControlType, so only sample nodes are counted. The cast throws
			// if any node's Tag is not a SampleTag.
			List<TreeNode> samples = AllNodes(tree.Nodes).Where(n => ((SampleTag)n.Tag).ControlType != null).ToList();
			Assert.That(samples.Count, Is.EqualTo(67), "every sample that InitTree adds");
			Assert.That(tree.Nodes.Count, Is.EqualTo(6));
			Assert.That(Node("Chart types").ImageIndex, Is.EqualTo(3));
			Assert.That(Node("Sales by Country").ImageIndex, Is.EqualTo(4));
			Assert.That(Node("Instruments types").ImageIndex, Is.EqualTo(5));
			Assert.That(Node("List").ImageIndex, Is.EqualTo(0));
			Assert.That(Node("Grouping").ImageIndex, Is.EqualTo(1));

			// At startup the root node Reports is selected, and the description label shows its
			// tag's description.
			Assert.That(tree.SelectedNode.Text, Is.EqualTo("Reports"));
			Assert.That(Get<DescriptionText>(form, "descriptionLabel").Text, Is.EqualTo(((SampleTag)tree.SelectedNode.Tag).Description));
		}

		[Test]
		public void FolderShowsDescriptionAndGenericPanel()
		{
			tree.SelectedNode = Node("Grouping");
			Assert.That(Hosted, Is.TypeOf<UsingSamplesCenter>());
			StringAssert.StartsWith("This section includes examples", Get<DescriptionText>(form, "descriptionLabel").Text);
		}

		[Test]
		public void SampleShowsItsControlFilledOnceThenReused()
		{
			tree.SelectedNode = Node("List");
			Control list = Hosted;
			Assert.That(list, Is.TypeOf<ListReportControl>());
			Assert.That(Get<ReportSharpShooterSamplesCenter.NWindDataSet>(list, "nWindDataSet1").Customers.Rows.Count, Is.GreaterThan(10));

			tree.SelectedNode = Node("Grouping");
			// Going back to List must return the same control instance, which shows that hosted
			// samples are cached and not rebuilt.
			tree.SelectedNode = Node("List");
			Assert.That(Hosted, Is.SameAs(list));
		}

		[Test]
		public void NextAndPreviousWalkSamplesAndStopAtEndsAndFolders()
		{
			// List is the first sample, so Previous is disabled. Exports is the last sample, so
			// Next is disabled there. A folder disables both buttons.
			tree.SelectedNode = Node("List");
			Assert.That(NavigatorButton("< Previous").Enabled, Is.False);
			NavigatorButton("Next >").PerformClick();
			Assert.That(tree.SelectedNode.Text, Is.EqualTo("Multicolumn"));
			NavigatorButton("< Previous").PerformClick();
			Assert.That(tree.SelectedNode.Text, Is.EqualTo("List"));

			tree.SelectedNode = Node("Exports");
			Assert.That(NavigatorButton("Next >").Enabled, Is.False);
			Assert.That(NavigatorButton("< Previous").Enabled, Is.True);

			tree.SelectedNode = Node("Grouping");
			Assert.That(NavigatorButton("Next >").Enabled || NavigatorButton("< Previous").Enabled, Is.False);
		}

		[Test]
		public void CollapsingAndExpandingAFolderSwitchesItsImage()
		{
			// An expanded folder uses image 1 and a collapsed one uses image 2.
			TreeNode folder = Node("Grouping");
			folder.Collapse();
			Assert.That(folder.ImageIndex, Is.EqualTo(2));
			folder.Expand();
			Assert.That(folder.ImageIndex, Is.EqualTo(1));
		}

		[Test]
		public void CloseButtonClosesTheWindowAndDisposesTheCachedSamples()
		{
			tree.SelectedNode = Node("List");
			Control list = Hosted;
			// List is now cached but no longer hosted; this is the case the disposal check
			// targets. Pump lets the close messages run, and either a disposed or a hidden window
			// is accepted.
			tree.SelectedNode = Node("Grouping");
			Find<Button>(form, b => b.Text == "Close").PerformClick();
			Pump();
			Assert.That(form.IsDisposed || !form.Visible, Is.True);
			Assert.That(list.IsDisposed, Is.True, "a sample no longer shown is disposed with the window");
		}
	}
}
