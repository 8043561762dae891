// A stand-in for the Krypton Navigator control library, written from its callers only.
// The navigator is a strip with one tab per visible page and Previous/Next buttons at its
// right, over the selected page. Settings that only choose a look are plain properties.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using WinButton = System.Windows.Forms.Button;

namespace ComponentFactory.Krypton.Navigator
{
	#region Enums
	/// <summary>Logic behaves like ShowEnabled.</summary>
	public enum ButtonDisplay { Logic, Hide, ShowEnabled, ShowDisabled }
	public enum ButtonDisplayLogic { None }
	public enum CloseButtonAction { None }
	public enum ContextButtonAction { None }
	public enum DirectionButtonAction { None }
	public enum BarItemSizing { SameWidthAndHeight }
	#endregion

	public class DirectionActionEventArgs : EventArgs { }

	#region Settings
	/// <summary>Tab strip settings. The inset and item sizes apply when the tabs are next laid out.</summary>
	public class NavigatorBar
	{
		public int BarFirstItemInset { get; set; }
		public Size ItemMinimumSize { get; set; }
		public Size ItemMaximumSize { get; set; }
		public TabBorderStyle TabBorderStyle { get; set; }
		public BarItemSizing ItemSizing { get; set; }
	}

	/// <summary>The Previous or the Next button; setting Text updates the shown button.</summary>
	public class DirectionButton
	{
		readonly KryptonNavigator owner;
		string text;
		internal DirectionButton(KryptonNavigator owner, string text) { this.owner = owner; this.text = text; }
		public bool AllowInheritImage { get; set; }
		public PaletteRelativeEdgeAlign Edge { get; set; }
		public string UniqueName { get; set; }
		public string Text { get { return text; } set { text = value; owner.ShowButtons(); } }
	}

	/// <summary>The strip's buttons. Only Previous and Next exist; the other settings are kept.</summary>
	public class NavigatorButtons
	{
		readonly KryptonNavigator owner;
		ButtonDisplay previous, next;
		internal NavigatorButtons(KryptonNavigator owner)
		{
			this.owner = owner;
			PreviousButton = new DirectionButton(owner, "<");
			NextButton = new DirectionButton(owner, ">");
		}
		public DirectionButton PreviousButton { get; }
		public DirectionButton NextButton { get; }
		public ButtonDisplay PreviousButtonDisplay { get { return previous; } set { previous = value; owner.ShowButtons(); } }
		public ButtonDisplay NextButtonDisplay { get { return next; } set { next = value; owner.ShowButtons(); } }
		public DirectionButtonAction PreviousButtonAction { get; set; }
		public DirectionButtonAction NextButtonAction { get; set; }
		public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
		public CloseButtonAction CloseButtonAction { get; set; }
		public ButtonDisplay CloseButtonDisplay { get; set; }
		public ContextButtonAction ContextButtonAction { get; set; }
		public ButtonDisplay ContextButtonDisplay { get; set; }
	}

	public class PageCollection : Collection<KryptonPage>
	{
		readonly KryptonNavigator owner;
		internal PageCollection(KryptonNavigator owner) { this.owner = owner; }
		public void AddRange(KryptonPage[] pages) { foreach (KryptonPage page in pages) Add(page); }
		protected override void InsertItem(int index, KryptonPage page) { base.InsertItem(index, page); owner.Attach(page); }
	}
	#endregion

	#region Page
	/// <summary>
	/// A page of a navigator. Its Visible says whether it has a tab; the navigator itself shows
	/// the page control only while it is the selected page.
	/// </summary>
	public class KryptonPage : Panel, ISupportInitialize
	{
		bool visible = true;
		internal KryptonNavigator Owner;

		public Size AutoHiddenSlideSize { get; set; }
		public int Flags { get; set; }
		public bool LastVisibleSet { get; set; }
		public string ToolTipTitle { get; set; }
		public string UniqueName { get; set; }

		public new bool Visible
		{
			get { return visible; }
			set
			{
				if (visible == value)
					return;
				visible = value;
				if (Owner == null)
					base.Visible = value;
				else
					Owner.PagesChanged();
			}
		}

		internal void Display(bool on) { base.Visible = on; }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Owner?.PagesChanged();
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
	#endregion

	#region Navigator
	public class KryptonNavigator : Control, ISupportInitialize
	{
		readonly Panel body = new Panel { Dock = DockStyle.Fill };
		readonly Panel strip = new Panel { Dock = DockStyle.Top };
		readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
		readonly WinButton previous = new WinButton { Dock = DockStyle.Right, AutoSize = true };
		readonly WinButton next = new WinButton { Dock = DockStyle.Right, AutoSize = true };
		KryptonPage selected;

		public KryptonNavigator()
		{
			strip.Height = Font.Height + 14;
			// Docking runs from the last child to the first: Next is rightmost, the tabs fill the rest.
			strip.Controls.AddRange(new Control[] { tabs, previous, next });
			Controls.AddRange(new Control[] { body, strip });
			previous.Click += (s, e) => PreviousAction?.Invoke(this, new DirectionActionEventArgs());
			next.Click += (s, e) => NextAction?.Invoke(this, new DirectionActionEventArgs());
			Bar = new NavigatorBar();
			Button = new NavigatorButtons(this);
			Pages = new PageCollection(this);
			ShowButtons();
		}

		public NavigatorBar Bar { get; }
		public NavigatorButtons Button { get; }
		public PageCollection Pages { get; }

		public event EventHandler<DirectionActionEventArgs> PreviousAction;
		public event EventHandler<DirectionActionEventArgs> NextAction;
		public event EventHandler SelectedPageChanged;

		/// <summary>The shown page. Only a visible page of Pages can be selected.</summary>
		public KryptonPage SelectedPage
		{
			get { return selected; }
			set
			{
				if (value != null && value.Owner == this && value.Visible)
					Sync(value, false);
			}
		}

		/// <summary>The index of the selected page in Pages, or -1.</summary>
		public int SelectedIndex
		{
			get { return Pages.IndexOf(selected); }
			set
			{
				if (value >= 0 && value < Pages.Count)
					SelectedPage = Pages[value];
			}
		}

		public void BeginInit() { }
		public void EndInit() { }

		internal void ShowButtons()
		{
			ShowButton(previous, Button.PreviousButton, Button.PreviousButtonDisplay);
			ShowButton(next, Button.NextButton, Button.NextButtonDisplay);
		}

		static void ShowButton(WinButton button, DirectionButton spec, ButtonDisplay display)
		{
			button.Text = spec.Text;
			button.Visible = display != ButtonDisplay.Hide;
			button.Enabled = display != ButtonDisplay.ShowDisabled;
		}

		internal void Attach(KryptonPage page)
		{
			page.Owner = this;
			page.Dock = DockStyle.Fill;
			body.Controls.Add(page);
			PagesChanged();
		}

		internal void PagesChanged() { Sync(selected, true); }

		/// <summary>
		/// Selects the wanted page, or if it cannot be shown the nearest visible page after it
		/// (else before it); rebuilds the tabs if asked; shows only the selected page.
		/// </summary>
		void Sync(KryptonPage want, bool rebuild)
		{
			KryptonPage old = selected;
			if (want == null || want.Owner != this || !want.Visible)
			{
				int i = Math.Max(0, Pages.IndexOf(want));
				want = Pages.Skip(i).Concat(Pages.Take(i).Reverse()).FirstOrDefault(p => p.Visible);
			}
			selected = want;
			if (rebuild)
			{
				while (tabs.Controls.Count > 0)
					tabs.Controls[0].Dispose();
				tabs.Padding = new Padding(Bar.BarFirstItemInset, 1, 0, 0);
				foreach (KryptonPage page in Pages.Where(p => p.Visible))
				{
					CheckBox tab = new CheckBox
					{
						Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, Tag = page, Text = page.Text,
						TextAlign = ContentAlignment.MiddleCenter, MinimumSize = Bar.ItemMinimumSize, MaximumSize = Bar.ItemMaximumSize
					};
					tab.Click += (s, e) => SelectedPage = page;
					tabs.Controls.Add(tab);
				}
			}
			foreach (Control tab in tabs.Controls)
				((CheckBox)tab).Checked = tab.Tag == selected;
			foreach (KryptonPage page in Pages)
				page.Display(page == selected);
			if (old != selected)
				SelectedPageChanged?.Invoke(this, EventArgs.Empty);
		}
	}
	#endregion
}
