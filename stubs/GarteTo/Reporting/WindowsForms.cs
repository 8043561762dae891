// Stand-in for the reporting library, written from its callers: splash window and viewer actions.
namespace GarteTo.Reporting.Windows.Forms
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Drawing;
	using System.Windows.Forms;
	using GarteTo.Framework.Localization;

	#region Splash

	/// <summary>A small borderless window showing a message while something loads.</summary>
	public class Splash : Form
	{
		private readonly Label label = new Label
		{
			Dock = DockStyle.Fill,
			TextAlign = ContentAlignment.MiddleCenter,
			BorderStyle = BorderStyle.FixedSingle,
			Font = new Font("Arial", 11)
		};

		/// <summary>Creates the window.</summary>
		public Splash()
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			ShowInTaskbar = false;
			BackColor = Color.White;
			ClientSize = new Size(360, 90);
			Controls.Add(label);
			Message = "Loading...";
		}

		/// <summary>The message shown.</summary>
		public string Message
		{
			get { return label.Text; }
			set { label.Text = value; }
		}

		/// <summary>Sets the message from the current language, keeping the present one as the default.</summary>
		public void BindLocalization()
		{
			Message = Language.CurrentLanguage.GetString("Reporting.Splash", "Message", Message);
		}
	}

	#endregion

	#region Actions

	/// <summary>Ties a component (a button, a menu item) to an <see cref="Action"/>.</summary>
	public abstract class ActionBind
	{
		/// <summary>The bound component.</summary>
		public object Component { get; private set; }

		/// <summary>The action this bind belongs to.</summary>
		public Action Action { get; internal set; }

		/// <summary>Sets the bound component.</summary>
		public void SetComponent(object component)
		{
			Component = component;
		}

		/// <summary>Hooks the component's events; called when the bind joins an action.</summary>
		protected internal virtual void Bind()
		{
		}

		/// <summary>Unhooks the component's events; a bind here never leaves its action, so nothing calls it.</summary>
		protected internal virtual void Unbind()
		{
		}

		/// <summary>Copies the action's state onto the component.</summary>
		public virtual void Update()
		{
		}
	}

	/// <summary>A named command with a state that its binds show.</summary>
	public class Action
	{
		private readonly List<ActionBind> binds = new List<ActionBind>();
		private bool enabled = true;

		/// <summary>Creates an action.</summary>
		public Action(string name, string text)
		{
			Name = name;
			Text = text;
		}

		/// <summary>The key in its collection.</summary>
		public string Name { get; private set; }

		/// <summary>Caption.</summary>
		public string Text { get; private set; }

		/// <summary>Whether it can run.</summary>
		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; UpdateBinds(); }
		}

		/// <summary>Whether its components show: always, as no action is hidden.</summary>
		public bool Visible
		{
			get { return true; }
		}

		/// <summary>Runs when the action is executed.</summary>
		public event EventHandler Execute;

		/// <summary>Adds a new bind.</summary>
		public void Bind(ActionBind bind)
		{
			bind.Action = this;
			binds.Add(bind);
			bind.Bind();
			bind.Update();
		}

		/// <summary>Runs the action when it is enabled.</summary>
		public void ExecuteAction()
		{
			if (Enabled)
				Execute?.Invoke(this, EventArgs.Empty);
		}

		private void UpdateBinds()
		{
			foreach (ActionBind bind in binds)
				bind.Update();
		}
	}

	/// <summary>Actions by name.</summary>
	public class ActionCollection : KeyedCollection<string, Action>
	{
		/// <summary>The action's name.</summary>
		protected override string GetKeyForItem(Action item)
		{
			return item.Name;
		}
	}

	#endregion
}

namespace GarteTo.Reporting.Windows.Forms.FrameworkForms
{
	using System;

	/// <summary>Registers the form type whose look the framework dialogs would follow; the plain dialogs keep their own.</summary>
	public static class ModernFrameworkFormFactory
	{
		/// <summary>Accepts a form type.</summary>
		public static void RegisterFactory(Type formType)
		{
		}
	}
}
