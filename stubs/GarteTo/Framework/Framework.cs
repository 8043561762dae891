// Stand-in for the reporting library, written from its callers: logging, form helpers and the framework dialogs.
namespace GarteTo.Framework.Logging
{
	using System.Diagnostics;

	/// <summary>Writes messages to the trace listeners.</summary>
	public static class Logger
	{
		/// <summary>Writes a warning.</summary>
		public static void WriteWarning(string message)
		{
			Trace.TraceWarning(message);
		}
	}
}

namespace GarteTo.Framework.Utilities
{
	using System.Windows.Forms;

	#region FormsHelper

	/// <summary>Helpers for the application's forms.</summary>
	public static class FormsHelper
	{
		/// <summary>Activates the first visible open form that is not a splash window.</summary>
		public static void ActivateApplication()
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.Visible && !(form is GarteTo.Reporting.Windows.Forms.Splash))
				{
					form.Activate();
					return;
				}
			}
		}
	}

	#endregion

	#region SplashFormHelper

	/// <summary>Shows a splash form without blocking and takes it down again.</summary>
	public class SplashFormHelper
	{
		private readonly Form form;

		/// <summary>Creates a helper for the form.</summary>
		public SplashFormHelper(Form form)
		{
			this.form = form;
		}

		/// <summary>Shows the form and paints it at once.</summary>
		public void ShowForm()
		{
			form.Show();
			// The window and its label paint once their messages are handled.
			Application.DoEvents();
		}

		/// <summary>Hides and disposes the form.</summary>
		public void HideForm()
		{
			form.Hide();
			form.Dispose();
		}
	}

	#endregion
}

namespace GarteTo.Framework.Windows.Forms
{
	using System.Drawing;
	using System.Windows.Forms;
	using GarteTo.Framework.Localization;

	#region FrameworkFormFactory

	/// <summary>Makes the framework's dialogs.</summary>
	public class FrameworkFormFactory
	{
		/// <summary>The factory in use.</summary>
		public static FrameworkFormFactory Factory { get; } = new FrameworkFormFactory();

		/// <summary>Makes the dialog that chooses <see cref="Language.CurrentLanguage"/>.</summary>
		public virtual ISelectLanguageForm CreateSelectLanguageForm()
		{
			return new SelectLanguageForm();
		}

		/// <summary>Shows a message box.</summary>
		public virtual DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}
	}

	#endregion

	#region SelectLanguageForm

	/// <summary>Lists the available languages, the current one selected; OK makes the chosen one current.</summary>
	internal class SelectLanguageForm : Form, ISelectLanguageForm
	{
		private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
		private readonly Panel hint = new Panel { Dock = DockStyle.Bottom, Height = 40, Visible = false };

		public SelectLanguageForm()
		{
			Text = Language.CurrentLanguage.GetString("Common.Dialogs", "SelectLanguage", "Select language");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(280, 240);
			foreach (Language language in Language.Languages)
				list.Items.Add(language);
			list.SelectedItem = Language.CurrentLanguage;
			hint.Controls.Add(new Label
			{
				Dock = DockStyle.Fill,
				Text = Language.CurrentLanguage.GetString("Common.Dialogs", "SelectLanguageHint", "The language can be changed later.")
			});
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			Button cancel = new Button { Text = Language.CurrentLanguage.GetString("Common.Dialogs", "Cancel", "Cancel"), DialogResult = DialogResult.Cancel };
			Button ok = new Button { Text = Language.CurrentLanguage.GetString("Common.Dialogs", "OK", "OK"), DialogResult = DialogResult.OK };
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			Controls.Add(list);
			Controls.Add(hint);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public bool IsVisiblePanel
		{
			get { return isVisiblePanel; }
			set { hint.Visible = isVisiblePanel = value; }
		}

		private bool isVisiblePanel;

		/// <summary>Shows the dialog; closed with OK, however it was answered, the chosen language becomes current.</summary>
		DialogResult ISelectLanguageForm.ShowDialog()
		{
			DialogResult result = ShowDialog();
			if (result == DialogResult.OK && list.SelectedItem != null)
				Language.CurrentLanguage = (Language)list.SelectedItem;
			return result;
		}
	}

	#endregion
}
