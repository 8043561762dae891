// A stand-in for the Krypton Toolkit control library, written from its callers only.
// The controls are the plain Windows Forms ones. Members that only choose colours, borders,
// rounding or palettes are plain properties that change nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	#region Enums (style only)
	public enum PaletteModeManager { Custom }
	public enum PaletteMode { Office2010Silver }
	public enum InheritBool { False }
	public enum SeparatorStyle { HighProfile }
	public enum TabBorderStyle { RoundedEqualLarge }
	public enum PaletteRelativeEdgeAlign { Far }
	public enum PaletteColorStyle { OneNote }
	[Flags]
	public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8 }
	public enum PaletteRectangleAlign { Local }
	public enum LabelStyle { NormalControl, NormalPanel, AlternativeControl }
	public enum PaletteBackStyle { ButtonInputControl }
	#endregion

	#region Palettes and style values (style only)
	public class KryptonManager : Component
	{
		public KryptonManager(IContainer container) { container?.Add(this); }
		public KryptonPalette GlobalPalette { get; set; }
		public PaletteModeManager GlobalPaletteMode { get; set; }
	}

	public class KryptonPalette : Component
	{
		public KryptonPalette(IContainer container) { container?.Add(this); }
		public PaletteMode BasePaletteMode { get; set; }
		public ToolMenuValues ToolMenuStatus { get; } = new ToolMenuValues();
	}

	public class ToolMenuValues
	{
		public ToolStripValues ToolStrip { get; } = new ToolStripValues();
		public InheritBool UseRoundedEdges { get; set; }
	}

	public class ToolStripValues
	{
		public Color ToolStripGradientBegin { get; set; }
	}

	/// <summary>The look of a control in one state: its background and its border.</summary>
	public class StateValues
	{
		public BackValues Back { get; } = new BackValues();
		public BorderValues Border { get; } = new BorderValues();
	}

	public class BackValues
	{
		public Color Color1 { get; set; }
		public Color Color2 { get; set; }
		public PaletteColorStyle ColorStyle { get; set; }
		public PaletteRectangleAlign ColorAlign { get; set; }
	}

	public class BorderValues
	{
		public PaletteDrawBorders DrawBorders { get; set; }
		public int Rounding { get; set; }
	}
	#endregion

	#region Content values
	/// <summary>The shown text of a control: setting Text sets the control's Text.</summary>
	public class TextValues
	{
		readonly Control owner;
		internal TextValues(Control owner) { this.owner = owner; }
		public string Text { get { return owner.Text; } set { owner.Text = value; } }
	}

	/// <summary>The heading of a group box: setting Heading sets the box's Text.</summary>
	public class HeadingValues
	{
		readonly Control owner;
		internal HeadingValues(Control owner) { this.owner = owner; }
		public string Heading { get { return owner.Text; } set { owner.Text = value; } }
	}
	#endregion

	#region Controls
	public class KryptonForm : Form { }

	/// <summary>A split container; Panel1, Panel2 and ISupportInitialize come from SplitContainer.</summary>
	public class KryptonSplitContainer : SplitContainer
	{
		public SeparatorStyle SeparatorStyle { get; set; }
	}

	public class KryptonButton : Button
	{
		public KryptonButton() { Values = new TextValues(this); }
		public TextValues Values { get; }
		public StateValues OverrideDefault { get; } = new StateValues();
		public StateValues StateCommon { get; } = new StateValues();
		public StateValues StateNormal { get; } = new StateValues();
	}

	public class KryptonLabel : Label
	{
		public KryptonLabel()
		{
			Values = new TextValues(this);
			TextAlign = ContentAlignment.MiddleLeft;
		}
		public TextValues Values { get; }
		public LabelStyle LabelStyle { get; set; }
	}

	public class KryptonCheckBox : CheckBox
	{
		public KryptonCheckBox() { Values = new TextValues(this); }
		public TextValues Values { get; }
	}

	public class KryptonComboBox : ComboBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A group box whose content goes into <see cref="Panel"/>.</summary>
	public class KryptonGroupBox : GroupBox, ISupportInitialize
	{
		public KryptonGroupBox()
		{
			Values = new HeadingValues(this);
			Controls.Add(Panel);
		}
		public Panel Panel { get; } = new Panel { Dock = DockStyle.Fill };
		public HeadingValues Values { get; }
		public LabelStyle CaptionStyle { get; set; }
		public PaletteBackStyle GroupBackStyle { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
	#endregion
}
