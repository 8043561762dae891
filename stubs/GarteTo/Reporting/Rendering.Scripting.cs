// Stand-in for the reporting library, written from its callers: styles, sorted and filtered data bands, the common script and manual page builds.
namespace GarteTo.Reporting.Rendering
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Reflection;
	using GarteTo.Reporting.DOM;
	using TextBox = GarteTo.Reporting.DOM.TextBox;

	public partial class ReportScriptBase
	{
		/// <summary>For a page's ManualBuildScript: prints the page's data band of that name at the current position,
		/// as a page prints its bands (its header, its detail once per row, or once without a data source, its footer),
		/// with the bindings reading the script's fields as they are now.</summary>
		protected void Build(string dataBand)
		{
			Renderer.Build(dataBand);
		}
	}

	internal partial class Renderer
	{
		private readonly Dictionary<ReportControl, string> styleNames = new Dictionary<ReportControl, string>();

		/// <summary>The members the document's code adds to the script class: RunScript (the Script), the
		/// CommonScript, and a BuildPage{index} method per page with a ManualBuildScript; null when there is no code.</summary>
		private static string Members(Document document)
		{
			string pages = string.Concat(document.Pages.Select((p, i) => string.IsNullOrWhiteSpace(p.ManualBuildScript) ? ""
				: "public void BuildPage" + i + "() {\n" + p.ManualBuildScript + "\n}\n"));
			return string.IsNullOrWhiteSpace(document.Script + document.CommonScript + pages) ? null
				: "public void RunScript() {\n" + document.Script + "\n}\n" + document.CommonScript + "\n" + pages;
		}

		/// <summary>Runs the page's ManualBuildScript; false when the page has none (or it did not compile).</summary>
		private bool ManualBuild(Page page)
		{
			return Run("BuildPage" + template.Pages.IndexOf(page), page.Name + ".ManualBuildScript");
		}

		/// <summary>See <see cref="ReportScriptBase.Build"/>.</summary>
		internal void Build(string name)
		{
			DataBand band = All(templatePage).OfType<DataBand>().FirstOrDefault(b => b.Name == name);
			if (band == null)
				throw new ArgumentException("The page " + templatePage.Name + " has no data band " + name + ".");
			y = Math.Max(y, band.Location.Y);
			Flow(band, band.Location.X);
		}

		/// <summary>A data table (or view) as a view in the band's Sort order with the rows its Filter keeps;
		/// other sources as they are.</summary>
		private static object Arrange(DataBand band, object source)
		{
			DataTable table = source is DataView ? ((DataView)source).Table : source as DataTable;
			if (table == null || string.IsNullOrEmpty(band.Sort) && string.IsNullOrEmpty(band.Filter))
				return source;
			return new DataView(table, band.Filter, band.Sort, DataViewRowState.CurrentRows);
		}

		/// <summary>Gives a text box the font and fills of its style: its own StyleName, else that of the nearest
		/// band holding it, as bound for the band being printed.</summary>
		private void ApplyStyle(ReportControl control)
		{
			styleNames[control.Template] = control.StyleName;
			TextBox box = control as TextBox;
			if (box == null)
				return;
			string name = box.StyleName;
			for (ReportControl parent = control.Template.Parent; name == null && parent != null; parent = parent.Parent)
				if (!styleNames.TryGetValue(parent, out name))
					name = parent.StyleName;
			Style style = template.Styles.FirstOrDefault(s => s.Name == name);
			if (style == null)
				return;
			box.Font = style.Font ?? box.Font;
			box.Fill = style.Fill ?? box.Fill;
			box.TextFill = style.TextFill ?? box.TextFill;
		}

		/// <summary>The loaded assemblies outside the GAC, from files: the program and its libraries, which
		/// scripts may call.</summary>
		private static IEnumerable<Assembly> Loaded()
		{
			return AppDomain.CurrentDomain.GetAssemblies()
				.Where(a => !a.IsDynamic && !a.GlobalAssemblyCache && !string.IsNullOrEmpty(a.Location))
				.GroupBy(a => a.GetName().Name).Select(g => g.First());
		}
	}
}
