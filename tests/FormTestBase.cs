using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using NUnit.Framework;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// Starts the main form as the program does, answering the dialogs it shows, and reads its
	/// private parts.
	/// </summary>
	public abstract class FormTestBase
	{
		/// <summary>The titles of the modal dialogs closed while a test ran.</summary>
		protected readonly List<Form> SeenDialogs = new List<Form>();

		/// <summary>How the next modal dialog is answered.</summary>
		protected DialogResult DialogAnswer = DialogResult.Cancel;

		/// <summary>Run on a modal dialog before it is answered.</summary>
		protected Action<Form> OnDialog;

		private Timer dialogTimer;

		[SetUp]
		public void StartDialogWatch()
		{
			SeenDialogs.Clear();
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
		public void StopDialogWatch()
		{
			dialogTimer.Dispose();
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

		protected static void Pump()
		{
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
		}

		protected static T Get<T>(object target, string field)
		{
			for (System.Type type = target.GetType(); ; type = type.BaseType)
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
