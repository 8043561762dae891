using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;
using NUnit.Framework;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// Starts the main form as the program does, answering the dialogs it shows, and reads its
	/// private parts; shows and renders samples as MainForm does. Every form still open when a
	/// test ends is disposed.
	/// </summary>
	public abstract class FormTestBase
	{
		/// <summary>The modal dialogs closed while a test ran.</summary>
		protected readonly List<Form> SeenDialogs = new List<Form>();

		/// <summary>How the next modal dialog is answered.</summary>
		protected DialogResult DialogAnswer = DialogResult.Cancel;

		/// <summary>Run on a modal dialog before it is answered.</summary>
		protected Action<Form> OnDialog;

		/// <summary>The messages of the rendering errors that <see cref="Render"/> marked handled during the test.</summary>
		protected readonly List<string> RenderingErrors = new List<string>();

		private Timer dialogTimer;

		[SetUp]
		public void StartDialogWatch()
		{
			SeenDialogs.Clear();
			RenderingErrors.Clear();
			DialogAnswer = DialogResult.Cancel;
			OnDialog = null;
			dialogTimer = new Timer { Interval = 50 };
			dialogTimer.Tick += delegate
			{
				foreach (Form form in new List<Form>(EnumerateForms()))
					if (form.Modal && !SeenDialogs.Contains(form))
					{
						SeenDialogs.Add(form);
						if (OnDialog != null)
							OnDialog(form);
						form.DialogResult = DialogAnswer;
					}
			};
			dialogTimer.Start();
		}

		[TearDown]
		public void StopDialogWatchAndCloseForms()
		{
			dialogTimer.Dispose();
			foreach (Form form in EnumerateForms().ToList())
				form.Dispose();
		}

		protected static IEnumerable<Form> EnumerateForms()
		{
			foreach (Form form in Application.OpenForms)
				yield return form;
		}

		/// <summary>
		/// Creates the main form through its private constructor and shows it, as Main does.
		/// </summary>
		protected static MainForm StartMainForm()
		{
			MainForm form = (MainForm)Activator.CreateInstance(typeof(MainForm), true);
			form.Show();
			Pump();
			return form;
		}

		/// <summary>Selects the main form's first tree node of that text, as a click does, and gives the control it shows.</summary>
		protected static Control SelectNode(MainForm form, string text)
		{
			TreeView tree = Get<TreeView>(form, "reportList");
			tree.SelectedNode = AllNodes(tree.Nodes).First(n => n.Text == text);
			Pump();
			return Get<Panel>(form, "hostPanel").Controls[0];
		}

		/// <summary>Shows the sample in a form of its own, so that its buttons click and its OnLoad runs.</summary>
		protected static T Show<T>() where T : Control, new()
		{
			T sample = new T { Dock = DockStyle.Fill };
			Form host = new Form { ClientSize = new Size(900, 700) };
			host.Controls.Add(sample);
			host.Show();
			Pump();
			return sample;
		}

		/// <summary>Shows the sample, fills its data and renders its report; a rendering error fails the test.</summary>
		protected static T ShowRendered<T>() where T : Control, IReportControl, new()
		{
			T sample = Show<T>();
			sample.PrepareData();
			sample.GetReportSlot().Prepare();
			Pump();
			return sample;
		}

		/// <summary>
		/// Fills the sample's data and renders its slot the way MainForm.RenderReport does: rendering
		/// errors are marked handled, and kept in <see cref="RenderingErrors"/>.
		/// </summary>
		protected Document Render(IReportControl sample)
		{
			sample.PrepareData();
			ReportSlot slot = sample.GetReportSlot();
			slot.RenderingError += (sender, e) => { RenderingErrors.Add(e.Exception.Message); e.Handled = true; };
			slot.Prepare();
			return slot.Document;
		}

		/// <summary>The text boxes of a rendered document's pages, in the order they were printed.</summary>
		protected static List<TextBox> Boxes(Document document)
		{
			return document.Pages.SelectMany(p => p.Controls).OfType<TextBox>().ToList();
		}

		protected static List<string> Texts(Document document)
		{
			return Boxes(document).Select(t => t.Text).ToList();
		}

		/// <summary>The nodes of a tree, each followed by its descendants.</summary>
		protected static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
		{
			return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));
		}

		/// <summary>The item of that text on the first toolbar (not a status bar) within the control.</summary>
		protected static ToolStripItem Item(Control parent, string text)
		{
			return Find<ToolStrip>(parent, s => !(s is StatusStrip)).Items.Cast<ToolStripItem>().Single(i => i.Text == text);
		}

		protected static void Pump()
		{
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
		}

		protected static T Get<T>(object target, string field)
		{
			for (Type type = target.GetType(); ; type = type.BaseType)
			{
				FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (info != null)
					return (T)info.GetValue(target);
			}
		}

		protected static T Find<T>(Control parent, Predicate<T> match) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = child as T;
				if (found != null && match(found))
					return found;
				found = Find(child, match);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
