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
	/// <summary>Tab strip settings. The inset and item sizes apply to the tabs of the pages added after them.</summary>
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
		protected override void InsertItem(int index, KryptonPage page) { base.InsertItem(index, page); owner.Attach(page, index); }
	}
	#endregion

	#region Page
	/// <summary>
	/// A page of a navigator. Its Visible says whether its tab shows; the navigator itself shows
	/// the page control only while it is the selected page.
	/// </summary>
	public class KryptonPage : Panel, ISupportInitialize
	{
		bool visible = true;
		internal KryptonNavigator Owner;
		internal CheckBox Tab;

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
			if (Tab != null)
				Tab.Text = Text;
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
					Sync(value);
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

		/// <summary>Takes in the page at the index of Pages, with its tab at the same place of the strip.</summary>
		internal void Attach(KryptonPage page, int index)
		{
			page.Owner = this;
			page.Dock = DockStyle.Fill;
			body.Controls.Add(page);
			tabs.Padding = new Padding(Bar.BarFirstItemInset, 1, 0, 0);
			page.Tab = new CheckBox
			{
				Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, Text = page.Text,
				TextAlign = ContentAlignment.MiddleCenter, MinimumSize = Bar.ItemMinimumSize, MaximumSize = Bar.ItemMaximumSize
			};
			page.Tab.Click += (s, e) => SelectedPage = page;
			tabs.Controls.Add(page.Tab);
			tabs.Controls.SetChildIndex(page.Tab, index);
			PagesChanged();
		}

		internal void PagesChanged() { Sync(selected); }

		/// <summary>
		/// Selects the wanted page, or if it cannot be shown the nearest visible page after it
		/// (else before it); shows the tabs of the visible pages and only the selected page.
		/// </summary>
		void Sync(KryptonPage want)
		{
			KryptonPage old = selected;
			if (want == null || want.Owner != this || !want.Visible)
			{
				int i = Math.Max(0, Pages.IndexOf(want));
				want = Pages.Skip(i).Concat(Pages.Take(i).Reverse()).FirstOrDefault(p => p.Visible);
			}
			selected = want;
			foreach (KryptonPage page in Pages)
			{
				page.Tab.Visible = page.Visible;
				page.Tab.Checked = page == selected;
				page.Display(page == selected);
			}
			if (old != selected)
				SelectedPageChanged?.Invoke(this, EventArgs.Empty);
		}
	}
	#endregion
}
