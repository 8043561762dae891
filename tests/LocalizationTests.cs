/*
 * Checks language selection from three places: the dialog at startup, the main window's Language
 * button and the Localization sample. After each change, the tests check the tree's texts, the
 * captions and the buttons. The language dialog is answered through the base class hooks, with
 * Answer setting both the list choice and the dialog result. Language.CurrentLanguage is shared by
 * all tests, so it is reset to the default after each one.
 */
using System.Linq;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using NUnit.Framework;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// Choosing the language: in the dialog at the first start, with the Language button, and in
	/// the Localization sample. Each test sets the default language back.
	/// </summary>
	[TestFixture]
	public class LocalizationTests : FormTestBase
	{
		private MainForm form;

		/// <summary>
		/// The current language is static state and outlives the test, so it must be reset here or
		/// the next test would start in German.
		/// </summary>
		[TearDown]
		public void Stop()
		{
			if (form != null)
				form.Dispose();
			form = null;
			Language.CurrentLanguage = Language.DefaultLanguage;
		}

		private TreeView Tree
		{
			get { return Get<TreeView>(form, "reportList"); }
		}

		/// <summary>The language dialog picks the language named here, then is answered with the answer.</summary>
		private void Answer(string language, DialogResult answer)
		{
			// This has to be set before the action that opens the dialog, because the base timer
			// answers the dialog during its modal loop. First throws if no listed language has
			// that name.
			DialogAnswer = answer;
			OnDialog = dialog =>
			{
				ListBox list = Find<ListBox>(dialog, l => true);
				list.SelectedItem = list.Items.Cast<Language>().First(l => l.Name == language);
			};
		}

		private Button Button(string text)
		{
			return Find<Button>(form, b => b.Text == text);
		}

		private void AssertGerman()
		{
			Assert.That(Language.CurrentLanguage.Name, Is.EqualTo("Deutsch"));
			Assert.That(Tree.Nodes[0].Text, Is.EqualTo("Berichte"));
			Assert.That(Tree.Nodes[0].Nodes[0].Text, Is.EqualTo("Einfache Berichte"));
			Assert.That(Get<Control>(form, "samplePage").Text, Is.EqualTo("Beispiel"));
			Assert.That(Button("Weiter >"), Is.Not.Null, "Next");
			Assert.That(Button("< Zurück"), Is.Not.Null, "Previous");
			Assert.That(Button("Sprache"), Is.Not.Null, "the Language button");
		}

		[Test]
		public void ChoosingGermanAtStartShowsTreeAndCaptionsInGerman()
		{
			// Answer is called before startup, because the language dialog appears while the main
			// form starts.
			Answer("Deutsch", DialogResult.OK);
			form = StartMainForm();
			AssertGerman();
			Assert.That(Tree.SelectedNode, Is.SameAs(Tree.Nodes[0]));
		}

		[Test]
		public void LanguageButtonRebuildsTreeInGermanWithTheSameNodeSelected()
		{
			form = StartMainForm();
			// This third-level node is expected to be relabelled Liste after the tree is rebuilt,
			// with the same node still selected.
			Tree.SelectedNode = Tree.Nodes[0].Nodes[0].Nodes[0];
			Answer("Deutsch", DialogResult.OK);
			Button("Language").PerformClick();
			AssertGerman();
			Assert.That(Tree.SelectedNode.Text, Is.EqualTo("Liste"));
		}

		[Test]
		public void CancellingTheDialogLeavesLanguageAndTexts()
		{
			form = StartMainForm();
			// Answer is called after startup, so the startup dialog got the default Cancel; this
			// is why two dialogs are counted.
			Answer("Deutsch", DialogResult.Cancel);
			Button("Language").PerformClick();
			Assert.That(SeenDialogs.Count, Is.EqualTo(2));
			Assert.That(Language.CurrentLanguage, Is.SameAs(Language.DefaultLanguage));
			Assert.That(Tree.Nodes[0].Text, Is.EqualTo("Reports"));
			Assert.That(Button("Next >"), Is.Not.Null);
		}

		[Test]
		public void LocalizationSampleShowsAndSwitchesTheLanguage()
		{
			form = StartMainForm();
			Control sample = SelectNode(form, "Localization");
			ComboBox languages = Get<ComboBox>(sample, "languageComboBox");
			Assert.That(languages.SelectedItem, Is.SameAs(Language.DefaultLanguage));
			Assert.That(languages.Items.Cast<Language>().Select(l => l.Name), Is.EqualTo(new[] { "English", "Deutsch" }));

			// Index 1 is Deutsch, following the item order asserted above.
			languages.SelectedIndex = 1;
			Assert.That(Language.CurrentLanguage.Name, Is.EqualTo("Deutsch"));
			Assert.That(Find<Label>(sample, l => l.Text == "Aktuelle Sprache:"), Is.Not.Null);
			Assert.That(Button("Weiter >"), Is.Not.Null, "the main window follows");

			Answer("English", DialogResult.OK);
			// The button is now labelled Sprache, because the whole window switched to German.
			Button("Sprache").PerformClick();
			Assert.That(languages.SelectedItem, Is.SameAs(Language.DefaultLanguage), "the sample follows a change made elsewhere");
		}
	}
}
