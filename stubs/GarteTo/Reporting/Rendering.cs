// Stand-in for the reporting library, written from its callers: the rendering engine (data, compiled bindings and scripts, page layout).
namespace GarteTo.Reporting.Rendering
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Windows.Forms;
	using GarteTo.Framework.Drawing;
	using GarteTo.Reporting.Components;
	using GarteTo.Reporting.Data;
	using GarteTo.Reporting.DOM;
	using TextBox = GarteTo.Reporting.DOM.TextBox;

	#region Script base and band rows

	/// <summary>Base class of the code compiled from a report's script and binding expressions.</summary>
	public partial class ReportScriptBase
	{
		internal Renderer Renderer;

		/// <summary>Number of the page being laid out, from 1.</summary>
		public int PageNumber
		{
			get { return Renderer.PageNumber; }
		}

		/// <summary>The value of the document's parameter, or null when it has none of that name.</summary>
		public object GetParameter(string name)
		{
			Parameter parameter = Renderer.Parameters.FirstOrDefault(p => p.Name == name);
			return parameter == null ? null : parameter.Value;
		}

		/// <summary>Sets (or adds) a parameter of the document.</summary>
		public void SetParameter(string name, object value)
		{
			Renderer.Parameters[name].Value = value;
		}

		/// <summary>The data source of that name (see <see cref="DataBand.DataSource"/>), or null.</summary>
		public object GetDataSource(string name)
		{
			return Renderer.Resolve(name);
		}
	}

	/// <summary>The current row of a data band, as expressions see it: <c>dataBand1["Column"]</c>.</summary>
	public class DataBandRow
	{
		internal DataBand Band;

		/// <summary>The current row: a DataRow, DataRowView, dictionary or object; null for a band without data source.</summary>
		public object Current { get; internal set; }

		/// <summary>Number of the current row, from 1.</summary>
		public int LineNumber { get; internal set; }

		/// <summary>The column of the current row: a field of a data row or dictionary, else a property.</summary>
		public object this[string column]
		{
			get
			{
				object row = Current is DataRowView ? ((DataRowView)Current).Row : Current;
				if (row is DataRow)
					return ((DataRow)row)[column];
				if (row is IDictionary)
					return ((IDictionary)row)[column];
				// An object's property (read through its type descriptor), or "Customer.City", a property of one.
				foreach (string name in column.Split('.'))
				{
					PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row)[name];
					if (property == null)
						throw new ArgumentException("The row of " + Band.Name + " has no column " + column + ".");
					row = property.GetValue(row);
				}
				return row;
			}
		}
	}

	#endregion

	/// <summary>
	/// Renders a template into a document of pages that hold positioned text boxes and pictures.
	/// <para>Units are 1/100 inch; a child's location is relative to its parent. Page headers, page footers
	/// (and the master template's page controls) print on every page, other controls placed on a page on its
	/// first output page. Data bands flow downward from their location: header (again at the top of each new
	/// page), detail once per row, data bands nested in the detail or the band once per row below it, footer.</para>
	/// </summary>
	internal partial class Renderer
	{
		private static readonly Dictionary<string, CompilerResults> compiled = new Dictionary<string, CompilerResults>();
		private static readonly ConcurrentDictionary<Type, PropertyInfo[]> copied = new ConcurrentDictionary<Type, PropertyInfo[]>();
		private static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));

		private readonly ReportSlot slot;
		private readonly Document template;
		private readonly Dictionary<ReportDataBinding, Func<object>> bindings = new Dictionary<ReportDataBinding, Func<object>>();
		private readonly Dictionary<string, DataBandRow> rows = new Dictionary<string, DataBandRow>();
		private readonly List<DataBandRow> open = new List<DataBandRow>();
		private readonly List<Action> runningHeaders = new List<Action>();
		private Document output;
		private ReportScriptBase scriptObject;
		private Page templatePage, masterPage, page;
		private double y, top, bottom;

		private class Piece
		{
			public readonly List<ReportControl> Items = new List<ReportControl>();
			public double Height;
		}

		public Renderer(ReportSlot slot, Document template)
		{
			this.slot = slot;
			this.template = template;
		}

		/// <summary>The document's parameters.</summary>
		internal ParameterCollection Parameters
		{
			get { return template.Parameters; }
		}

		/// <summary>Number of the current output page.</summary>
		internal int PageNumber
		{
			get { return output.Pages.Count; }
		}

		/// <summary>A data source of the manager; "DataSet.Table" for a table of a data set.</summary>
		internal object Resolve(string name)
		{
			ReportManager manager = slot.Manager;
			object own = Own(name);
			if (own != null || manager == null)
				return own;
			object source = manager.ResolveDataSource(name);
			int dot = name.IndexOf('.');
			DataSet set = source == null && dot > 0 ? manager.ResolveDataSource(name.Substring(0, dot)) as DataSet : null;
			return set != null ? set.Tables[name.Substring(dot + 1)] : source;
		}

		/// <summary>Runs the script, then lays the template out (inside its master template, if any).</summary>
		public Document Render()
		{
			Document master = string.IsNullOrEmpty(template.MasterReport) || slot.Manager == null ? null
				: ((ISubReportsResolver)slot.Manager).ResolveSubReport(template.MasterReport);
			if (master != null && master.Pages.Count == 0)
				master = null;
			scriptObject = Compile(WithSubReports(master == null ? new[] { template } : new[] { template, master }));
			output = new Document { Name = template.Name, IsTemplate = false, ScriptLanguage = template.ScriptLanguage };
			Run("RunScript", "The script");
			foreach (Parameter parameter in template.Parameters)
				output.Parameters.Add(new Parameter(parameter.Name, parameter.Value));
			foreach (Page pageTemplate in template.Pages)
			{
				templatePage = pageTemplate;
				masterPage = master == null ? null : master.Pages[0];
				NewPage(true);
				Page first = page;
				if (ManualBuild(pageTemplate))
					continue;
				foreach (DataBand band in templatePage.Controls.OfType<DataBand>())
				{
					if (page == first)
						y = Math.Max(y, band.Location.Y);
					Flow(band, band.Location.X);
				}
			}
			return output;
		}

		#region Layout

		/// <summary>Starts an output page: page bands, page controls, then the headers of the bands being printed.</summary>
		private void NewPage(bool first)
		{
			page = new Page { Name = templatePage.Name, Size = templatePage.Size };
			output.Pages.Add(page);
			top = 0;
			bottom = page.Size.Y;
			IEnumerable<ReportControl> controls = templatePage.Controls;
			if (masterPage != null)
				controls = masterPage.Controls.Concat(controls);
			foreach (ReportControl control in controls)
			{
				if (control is DataBand || !(first || control is PageHeader || control is PageFooter || control.Parent == masterPage))
					continue;
				bool single = control is TextBox || control is Picture;
				Piece piece = single ? Single(control) : Prepare(control);
				if (piece == null)
					continue;
				Place(piece, single ? 0 : control.Location.X, single ? 0 : control.Location.Y);
				if (control is PageHeader)
					top = Math.Max(top, control.Location.Y + piece.Height);
				if (control is PageFooter)
					bottom = Math.Min(bottom, control.Location.Y);
			}
			y = top;
			foreach (Action header in runningHeaders.ToList())
				header();
		}

		/// <summary>Starts a new page when a piece of that height does not fit above the page footer.</summary>
		private void Fit(double height)
		{
			if (y + height > bottom && y > top)
				NewPage(false);
		}

		/// <summary>Prints a data band: its header, its detail for each row (in columns when it has more than
		/// one) with the nested data bands below each row, and its footer.</summary>
		private void Flow(DataBand template, double x)
		{
			DataBand band = (DataBand)Instance(template);
			if (band == null)
				return;
			if (band is SubReport)
			{
				FlowSubReport((SubReport)band, x);
				return;
			}
			DataBandRow row = Row(template);
			row.Band = template;
			Grouping grouping = Group(template, row, Rows(template), x);
			IList data = grouping.Data;
			Detail detail = template.Controls.OfType<Detail>().FirstOrDefault();
			Header header = template.Controls.OfType<Header>().FirstOrDefault();
			List<DataBand> nested = (detail == null ? template.Controls : detail.Controls.Concat(template.Controls)).OfType<DataBand>().ToList();
			int columns = Math.Max(1, band.ColumnsCount), shown = 0;
			double step = (band.Size.X - band.ColumnsGap * (columns - 1)) / columns + band.ColumnsGap, line = 0;
			Action printHeader = delegate
			{
				for (int c = 0; c < (header.RepeatEveryColumn ? columns : 1); c++)
				{
					Piece piece = Prepare(header);
					if (piece == null)
						return;
					Place(piece, x + c * step, y);
					line = piece.Height;
				}
				y += line;
				line = 0;
			};
			if (header != null)
			{
				Piece piece = Prepare(header);
				Fit(piece == null ? 0 : piece.Height);
				printHeader();
				runningHeaders.Add(printHeader);
			}
			open.Add(row);
			for (int i = 0; i < data.Count; i++)
			{
				row.Current = data[i];
				row.LineNumber = i + 1;
				if (Break(grouping, i, ref line))
					shown = 0;
				Piece piece = detail == null ? new Piece() : Prepare(detail);
				if (piece == null)
					continue;
				int column = shown++ % columns;
				if (column == 0)
				{
					y += line;
					line = 0;
					Fit(piece.Height);
				}
				Place(piece, x + column * step, y);
				line = Math.Max(line, piece.Height);
				if (nested.Count > 0)
				{
					y += line;
					line = shown = 0;
					foreach (DataBand inner in nested)
						Flow(inner, x + inner.Location.X);
				}
			}
			Break(grouping, data.Count, ref line);
			y += line;
			open.Remove(row);
			runningHeaders.Remove(printHeader);
			Footer footer = template.Controls.OfType<Footer>().FirstOrDefault();
			Piece end = footer == null ? null : Prepare(footer);
			if (end != null)
			{
				Fit(end.Height);
				Place(end, x, y);
				y += end.Height;
			}
		}

		/// <summary>The row that expressions read for a band: the script's field of the band's name, else a new one.</summary>
		private DataBandRow Row(DataBand band)
		{
			DataBandRow row;
			return band.Name != null && rows.TryGetValue(band.Name, out row) ? row : new DataBandRow();
		}

		/// <summary>The rows of a band: a data source of the manager, or "Master.Relation", the child rows of the
		/// current row of the open band whose data source is Master; InstanceCount empty rows without a data source.</summary>
		private IList Rows(DataBand band)
		{
			string name = band.DataSource;
			if (string.IsNullOrEmpty(name))
				return new object[band.InstanceCount];
			object source = Resolve(name);
			int dot = name.LastIndexOf('.');
			if (source == null && dot > 0)
			{
				DataBandRow master = open.LastOrDefault(r => r.Band.DataSource == name.Substring(0, dot));
				object current = master == null ? null : master.Current is DataRowView ? ((DataRowView)master.Current).Row : master.Current;
				if (current is DataRow)
					return ((DataRow)current).GetChildRows(name.Substring(dot + 1));
			}
			source = Arrange(band, source);
			if (source is IListSource)
				source = ((IListSource)source).GetList();
			if (source is IEnumerable && !(source is string))
				return ((IEnumerable)source).Cast<object>().ToList();
			if (source == null)
				Fail(new InvalidOperationException("The data source " + name + " of " + band.Name + " is not found."));
			return source == null ? new object[0] : new[] { source };
		}

		/// <summary>The output of a band's text boxes and pictures, and its height (grown or shrunk to them for
		/// a detail that can); null when the band is not visible.</summary>
		private Piece Prepare(ReportControl template)
		{
			ReportControl band = Instance(template);
			if (band == null)
				return null;
			Piece piece = new Piece { Height = template.Size.Y };
			double contents = 0;
			foreach (ReportControl control in template.Controls.Where(c => c is TextBox || c is Picture || Custom(c)))
			{
				Piece single = Single(control);
				if (single != null)
				{
					piece.Items.Add(single.Items[0]);
					contents = Math.Max(contents, single.Height);
				}
			}
			Detail detail = band as Detail;
			if (detail != null && (detail.CanGrow && contents > piece.Height || detail.CanShrink && contents < piece.Height))
				piece.Height = contents;
			foreach (TextBox box in piece.Items.OfType<TextBox>().Where(t => t.GrowToBottom))
				box.Size = new Vector(box.Size.X, piece.Height - box.Location.Y);
			return piece;
		}

		/// <summary>The output of one text box or picture, whose height is its bottom; null when not visible.</summary>
		private Piece Single(ReportControl template)
		{
			ReportControl control = Instance(template);
			if (control != null && Custom(control))
				control = Print(control);
			if (control == null)
				return null;
			TextBox box = control as TextBox;
			if (box != null)
			{
				if (box.Value != null)
					box.Text = box.TextFormat != null ? box.TextFormat.Format(box.Value) : Convert.ToString(box.Value);
				if (box.CanGrow || box.CanShrink)
				{
					double height = Measure(box);
					if (box.CanGrow && height > box.Size.Y || box.CanShrink && height < box.Size.Y)
						box.Size = new Vector(box.Size.X, height);
				}
			}
			Piece piece = new Piece { Height = control.Location.Y + control.Size.Y };
			piece.Items.Add(control);
			return piece;
		}

		/// <summary>Height of a text box's text, wrapped to its width.</summary>
		private static double Measure(TextBox box)
		{
			if (string.IsNullOrEmpty(box.Text))
				return 0;
			using (Font font = PagePainter.FontOf(box).CreateFont())
				return measure.MeasureString(box.Text, font, (int)(box.Size.X * measure.DpiX / 100)).Height * 100 / measure.DpiY;
		}

		/// <summary>Puts a piece's controls on the output page at the offset.</summary>
		private void Place(Piece piece, double x, double y)
		{
			foreach (ReportControl control in piece.Items)
			{
				control.Location = new Vector(x + control.Location.X, y + control.Location.Y);
				page.Controls.Add(control);
			}
		}

		/// <summary>A copy of a template control with its bindings applied; null when it is not visible.</summary>
		private ReportControl Instance(ReportControl template)
		{
			ReportControl control = (ReportControl)Activator.CreateInstance(template.GetType());
			PropertyInfo[] properties = copied.GetOrAdd(template.GetType(),
				type => type.GetProperties().Where(p => p.GetSetMethod() != null && p.GetIndexParameters().Length == 0).ToArray());
			foreach (PropertyInfo property in properties)
				property.SetValue(control, property.GetValue(template, null), null);
			control.Template = template;
			foreach (ReportDataBinding binding in template.DataBindings)
			{
				Func<object> expression;
				if (bindings.TryGetValue(binding, out expression))
					Try(() => Set(control, binding.PropertyName, expression()), template.Name + "." + binding.PropertyName);
			}
			ApplyStyle(control);
			return control.Visible ? control : null;
		}

		/// <summary>Sets a property from a binding's value: DBNull as null, picture bytes as an image, a colour as a fill.</summary>
		private static void Set(ReportControl control, string name, object value)
		{
			PropertyInfo property = control.GetType().GetProperty(name);
			if (property == null)
				throw new MissingMemberException(control.GetType().Name, name);
			Type type = property.PropertyType;
			if (value is DBNull)
				value = null;
			if (value is byte[] && typeof(Image).IsAssignableFrom(type))
				value = Image.FromStream(new MemoryStream((byte[])value));
			else if (value is Color && type.IsAssignableFrom(typeof(SolidFill)))
				value = new SolidFill((Color)value);
			property.SetValue(control, value, null);
		}

		#endregion

		#region Script

		/// <summary>Raises the slot's RenderingError; throws the error unless it is handled.</summary>
		private void Fail(Exception error)
		{
			if (!slot.Handle(error))
				throw error;
		}

		/// <summary>Runs the script class's method of that name, if it has one; false when it has none.</summary>
		private bool Run(string method, string what)
		{
			Action action = scriptObject == null ? null
				: (Action)Delegate.CreateDelegate(typeof(Action), scriptObject, method, false, false);
			if (action != null)
				Try(action, what);
			return action != null;
		}

		private void Try(Action action, string what)
		{
			try
			{
				action();
			}
			catch (Exception exception)
			{
				Fail(new InvalidOperationException(what + ": " + exception.Message, exception));
			}
		}

		/// <summary>
		/// Compiles the bindings of the documents and the first one's script into one class derived from the
		/// slot's ReportScriptType, with a field per data band; a binding (or the script) that does not compile
		/// raises RenderingError and is left out. Returns an instance of the class, or null when there is nothing to compile.
		/// </summary>
		private ReportScriptBase Compile(Document[] documents)
		{
			List<ReportControl> controls = documents.SelectMany(d => d.Pages).SelectMany(All).ToList();
			List<ReportDataBinding> items = controls.SelectMany(Bindings).ToList();
			string script = Members(template);
			Type baseType = slot.ReportScriptType ?? typeof(ReportScriptBase);
			CodeDomProvider provider = new Microsoft.CSharp.CSharpCodeProvider();
			List<string> names = controls.OfType<DataBand>().Select(b => b.Name)
				.Where(n => n != null && provider.IsValidIdentifier(n)).Distinct().ToList();
			if (items.Count == 0 && script == null)
				return null;
			while (true)
			{
				StringBuilder source = new StringBuilder();
				List<int> starts = new List<int>();
				int line = 1;
				Action<string> add = text =>
				{
					source.Append(text).Append('\n');
					line += text.Count(c => c == '\n') + 1;
				};
				add("using System; using System.Collections.Generic; using System.Data; using System.Drawing; using System.Linq; using System.Windows.Forms;");
				add("public class RenderScript : global::" + baseType.FullName.Replace('+', '.') + " {");
				foreach (string name in names)
					add("public GarteTo.Reporting.Rendering.DataBandRow " + name + ";");
				for (int i = 0; i < items.Count; i++)
				{
					starts.Add(line);
					add("public object B" + i + "() { return (\n" + items[i].Expression + "\n); }");
				}
				starts.Add(line);
				add(script ?? "");
				add("}");
				string code = source.ToString();
				CompilerResults results;
				lock (compiled)
					if (!compiled.TryGetValue(code, out results))
						compiled[code] = results = provider.CompileAssemblyFromSource(References(baseType), code);
				CompilerError error = results.Errors.Cast<CompilerError>().FirstOrDefault(e => !e.IsWarning);
				if (error == null)
				{
					Type type = results.CompiledAssembly.GetType("RenderScript");
					ReportScriptBase instance = (ReportScriptBase)Activator.CreateInstance(type);
					instance.Renderer = this;
					foreach (string name in names)
						type.GetField(name).SetValue(instance, rows[name] = new DataBandRow());
					for (int i = 0; i < items.Count; i++)
						bindings[items[i]] = (Func<object>)Delegate.CreateDelegate(typeof(Func<object>), instance, "B" + i);
					return instance;
				}
				int index = starts.FindLastIndex(s => s <= error.Line);
				ReportControl owner = index < 0 || index == items.Count ? null : controls.First(c => Bindings(c).Contains(items[index]));
				string what = owner == null ? index < 0 ? "The report code" : "The script" : owner.Name + "." + items[index].PropertyName;
				Fail(new InvalidOperationException(what + ": " + error.ErrorText));
				if (index < 0 || owner == null && script == null)
					return null;
				if (owner == null)
					script = null;
				else
					items.RemoveAt(index);
			}
		}

		private static CompilerParameters References(Type baseType)
		{
			CompilerParameters parameters = new CompilerParameters { GenerateInMemory = true };
			parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "System.Data.dll", "System.Drawing.dll", "System.Windows.Forms.dll", "System.Xml.dll" });
			foreach (Assembly assembly in new[] { typeof(Renderer).Assembly, baseType.Assembly, Assembly.GetEntryAssembly() }.Concat(Loaded()))
				if (assembly != null && !parameters.ReferencedAssemblies.Contains(assembly.Location))
					parameters.ReferencedAssemblies.Add(assembly.Location);
			return parameters;
		}

		private static IEnumerable<ReportControl> All(ReportControl control)
		{
			return new[] { control }.Concat(control.Controls.SelectMany(All));
		}

		#endregion
	}
}
