// Stand-in for the reporting library, written from its callers: the report template model.
namespace GarteTo.Reporting.DOM
{
	using System.Collections.ObjectModel;
	using System.Drawing;
	using GarteTo.Framework.Drawing;
	using GarteTo.Framework.Text;

	#region Document

	/// <summary>Script languages of a document.</summary>
	public enum ScriptLanguage
	{
		/// <summary>C#.</summary>
		Csharp
	}

	/// <summary>A report template, or a rendered report when <see cref="IsTemplate"/> is false.</summary>
	public class Document
	{
		/// <summary>Creates an empty template.</summary>
		public Document()
		{
			IsTemplate = true;
			Pages = new Collection<Page>();
			Parameters = new ParameterCollection();
		}

		/// <summary>Template name; sub-reports and parameter handlers find the template by it.</summary>
		public string Name { get; set; }

		/// <summary>True for a template, false for a rendered report.</summary>
		public bool IsTemplate { get; set; }

		/// <summary>Language of <see cref="Script"/> and of the binding expressions.</summary>
		public ScriptLanguage ScriptLanguage { get; set; }

		/// <summary>C# code run before rendering.</summary>
		public string Script { get; set; }

		/// <summary>C# class members (fields, methods) added to the compiled script class, for the script, the
		/// bindings and the pages' ManualBuildScript.</summary>
		public string CommonScript { get; set; }

		/// <summary>The styles that controls name by <see cref="ReportControl.StyleName"/>.</summary>
		public Collection<Style> Styles { get; } = new Collection<Style>();

		/// <summary>Name of the master template this one is placed in.</summary>
		public string MasterReport { get; set; }

		/// <summary>Step of the designer's grid, 1/100 inch.</summary>
		public double GridStep { get; set; }

		/// <summary>The pages.</summary>
		public Collection<Page> Pages { get; private set; }

		/// <summary>The report parameters.</summary>
		public ParameterCollection Parameters { get; private set; }

		/// <summary>Data sources kept in the template, which data bands name by their Name.</summary>
		public Collection<Data.DataSource> DataSources { get; } = new Collection<Data.DataSource>();
	}

	/// <summary>A named report parameter.</summary>
	public class Parameter
	{
		/// <summary>Creates a parameter.</summary>
		public Parameter(string name, object value)
		{
			Name = name;
			Value = value;
		}

		/// <summary>Name.</summary>
		public string Name { get; set; }

		/// <summary>Value.</summary>
		public object Value { get; set; }
	}

	/// <summary>Parameters, also found by name.</summary>
	public class ParameterCollection : Collection<Parameter>
	{
		/// <summary>The parameter of that name; a missing one is added with a null value.</summary>
		public Parameter this[string name]
		{
			get
			{
				foreach (Parameter parameter in this)
					if (parameter.Name == name)
						return parameter;
				Parameter added = new Parameter(name, null);
				Add(added);
				return added;
			}
		}
	}

	/// <summary>A named look: the font and fills that are set replace those of the text boxes it applies to.</summary>
	public class Style
	{
		/// <summary>Name.</summary>
		public string Name { get; set; }

		/// <summary>Font; null keeps the text box's.</summary>
		public FontDescriptor Font { get; set; }

		/// <summary>Background; null keeps the text box's.</summary>
		public Fill Fill { get; set; }

		/// <summary>Text colour; null keeps the text box's.</summary>
		public Fill TextFill { get; set; }
	}

	#endregion

	#region ReportControl

	/// <summary>Base of every element of a page: bands, text boxes, pictures. Units are 1/100 inch.</summary>
	public abstract class ReportControl
	{
		/// <summary>Creates a visible control.</summary>
		protected ReportControl()
		{
			Visible = true;
			Controls = new ReportControlCollection(this);
			DataBindings = new Collection<ReportDataBinding>();
		}

		/// <summary>Name; binding expressions refer to data bands by it.</summary>
		public string Name { get; set; }

		/// <summary>Position within the parent.</summary>
		public Vector Location { get; set; }

		/// <summary>Size.</summary>
		public Vector Size { get; set; }

		/// <summary>Whether the control is printed.</summary>
		public bool Visible { get; set; }

		/// <summary>Name of the document's style for this text box, or for the text boxes in this band that name
		/// none; "" for none.</summary>
		public string StyleName { get; set; }

		/// <summary>The control that holds this one.</summary>
		public ReportControl Parent { get; internal set; }

		/// <summary>Child controls.</summary>
		public ReportControlCollection Controls { get; private set; }

		/// <summary>Properties set from expressions when the report renders.</summary>
		public Collection<ReportDataBinding> DataBindings { get; private set; }

		/// <summary>In a rendered report, the template control this one was made from. Not saved.</summary>
		[System.ComponentModel.Browsable(false)]
		public ReportControl Template { get; set; }

		/// <summary>For a control of the host's own kind (a class outside this namespace): the text box or picture it
		/// prints, made from its properties once its bindings are set, in its place; null prints nothing.</summary>
		public virtual ReportControl Render()
		{
			return null;
		}
	}

	/// <summary>Child controls; adding one sets its parent.</summary>
	public class ReportControlCollection : Collection<ReportControl>
	{
		private readonly ReportControl owner;

		internal ReportControlCollection(ReportControl owner)
		{
			this.owner = owner;
		}

		/// <summary>Inserts a control and sets its parent.</summary>
		protected override void InsertItem(int index, ReportControl item)
		{
			base.InsertItem(index, item);
			item.Parent = owner;
		}

		/// <summary>Removes a control and clears its parent.</summary>
		protected override void RemoveItem(int index)
		{
			this[index].Parent = null;
			base.RemoveItem(index);
		}

		/// <summary>Removes all controls and clears their parents.</summary>
		protected override void ClearItems()
		{
			foreach (ReportControl control in this)
				control.Parent = null;
			base.ClearItems();
		}
	}

	/// <summary>Sets a property of a control from a C# expression.</summary>
	public class ReportDataBinding
	{
		/// <summary>Creates a binding.</summary>
		public ReportDataBinding(string propertyName, string expression)
		{
			PropertyName = propertyName;
			Expression = expression;
		}

		/// <summary>The bound property, usually "Value".</summary>
		public string PropertyName { get; set; }

		/// <summary>The C# expression.</summary>
		public string Expression { get; set; }
	}

	#endregion

	#region Page and bands

	/// <summary>A page; A4 by default.</summary>
	public class Page : ReportControl
	{
		/// <summary>Creates an A4 page.</summary>
		public Page()
		{
			Size = new Vector(827, 1169);
		}

		/// <summary>C# code that prints the page itself, calling <see cref="Rendering.ReportScriptBase.Build"/> for
		/// its data bands, instead of printing them in order.</summary>
		public string ManualBuildScript { get; set; }
	}

	/// <summary>Printed at the top of every page.</summary>
	public class PageHeader : ReportControl
	{
	}

	/// <summary>Printed at the bottom of every page.</summary>
	public class PageFooter : ReportControl
	{
	}

	/// <summary>Prints its detail once per row of its data source.</summary>
	public class DataBand : ReportControl
	{
		/// <summary>Creates a one-column band.</summary>
		public DataBand()
		{
			ColumnsCount = 1;
			InstanceCount = 1;
		}

		/// <summary>Number of rows printed when there is no data source.</summary>
		public int InstanceCount { get; set; }

		/// <summary>Name of the data source.</summary>
		public string DataSource { get; set; }

		/// <summary>Number of columns the rows flow in.</summary>
		public int ColumnsCount { get; set; }

		/// <summary>Gap between columns.</summary>
		public double ColumnsGap { get; set; }

		/// <summary>Order of the rows of a data table, as DataView.Sort: "Column [DESC], ...".</summary>
		public string Sort { get; set; }

		/// <summary>The rows of a data table that are printed, as DataView.RowFilter: "UnitPrice &gt; 20".</summary>
		public string Filter { get; set; }
	}

	/// <summary>Printed before the rows of a data band.</summary>
	public class Header : ReportControl
	{
		/// <summary>Print the header over every column.</summary>
		public bool RepeatEveryColumn { get; set; }
	}

	/// <summary>Printed once per row of a data band.</summary>
	public class Detail : ReportControl
	{
		/// <summary>Grows to fit its controls.</summary>
		public bool CanGrow { get; set; }

		/// <summary>Shrinks to fit its controls.</summary>
		public bool CanShrink { get; set; }
	}

	/// <summary>Printed after the rows of a data band.</summary>
	public class Footer : ReportControl
	{
	}

	#endregion

	#region Controls

	/// <summary>Prints text: <see cref="Value"/> when it is set, else <see cref="Text"/>.</summary>
	public class TextBox : ReportControl
	{
		/// <summary>Fixed text.</summary>
		public string Text { get; set; }

		/// <summary>Bound value; shown instead of the text when not null.</summary>
		public object Value { get; set; }

		/// <summary>Font; null means the default font.</summary>
		public FontDescriptor Font { get; set; }

		/// <summary>Text colour; null means black.</summary>
		public Fill TextFill { get; set; }

		/// <summary>Background; null means none.</summary>
		public Fill Fill { get; set; }

		/// <summary>Text alignment.</summary>
		public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;

		/// <summary>Grows to fit the text.</summary>
		public bool CanGrow { get; set; }

		/// <summary>Shrinks to fit the text.</summary>
		public bool CanShrink { get; set; }

		/// <summary>Stretches to the bottom of its band.</summary>
		public bool GrowToBottom { get; set; }

		/// <summary>How the value is formatted.</summary>
		public TextFormat TextFormat { get; set; }

		/// <summary>Link followed on a click.</summary>
		public string Hyperlink { get; set; }

		/// <summary>Bookmark text of the document outline.</summary>
		public string Bookmark { get; set; }
	}

	/// <summary>Prints an image.</summary>
	public class Picture : ReportControl
	{
		/// <summary>The image.</summary>
		public Image Image { get; set; }

		/// <summary>Link followed on a click.</summary>
		public string Hyperlink { get; set; }
	}

	#endregion
}
