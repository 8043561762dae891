// Stand-in for the reporting library, written from its callers: data sources of a template, of the script, from SQL and XML, and controls of the host's own kind.
namespace GarteTo.Reporting.Data
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.IO;
	using System.Xml;

	/// <summary>A data source that reads its own rows: kept in a template's Document.DataSources, where data bands
	/// name it by <see cref="Name"/>, or given to a report manager.</summary>
	public abstract class DataSource : IListSource
	{
		/// <summary>The name data bands find it by.</summary>
		public string Name { get; set; }

		bool IListSource.ContainsListCollection
		{
			get { return false; }
		}

		/// <summary>Reads the rows.</summary>
		public abstract IList GetList();
	}

	/// <summary>The rows of an SQL query, read through the ADO.NET provider factory of <see cref="ProviderName"/>.</summary>
	public class SqlDataSource : DataSource
	{
		/// <summary>Invariant name of the provider, as registered with DbProviderFactories (e.g. Mono.Data.Sqlite).</summary>
		public string ProviderName { get; set; }

		/// <summary>The connection string.</summary>
		public string ConnectionString { get; set; }

		/// <summary>The SELECT statement.</summary>
		public string CommandText { get; set; }

		/// <summary>Runs the query; its rows, as a view of the table it filled.</summary>
		public override IList GetList()
		{
			DbProviderFactory factory = DbProviderFactories.GetFactory(ProviderName);
			using (DbConnection connection = factory.CreateConnection())
			using (DbDataAdapter adapter = factory.CreateDataAdapter())
			{
				connection.ConnectionString = ConnectionString;
				adapter.SelectCommand = connection.CreateCommand();
				adapter.SelectCommand.CommandText = CommandText;
				DataTable table = new DataTable(Name);
				adapter.Fill(table);
				return table.DefaultView;
			}
		}
	}

	/// <summary>The elements of an XML file that <see cref="XPath"/> selects; each row is a dictionary of an element's
	/// attributes and the texts of its child elements, by name.</summary>
	public class XmlDataSource : DataSource
	{
		/// <summary>Creates a source of the root's child elements.</summary>
		public XmlDataSource()
		{
			XPath = "/*/*";
		}

		/// <summary>The file; a relative path is taken from the program's folder.</summary>
		public string FileName { get; set; }

		/// <summary>Selects the elements that are rows.</summary>
		public string XPath { get; set; }

		/// <summary>Reads the file.</summary>
		public override IList GetList()
		{
			XmlDocument document = new XmlDocument();
			document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName));
			List<Hashtable> rows = new List<Hashtable>();
			foreach (XmlNode node in document.SelectNodes(XPath))
			{
				Hashtable row = new Hashtable();
				foreach (XmlAttribute attribute in node.Attributes)
					row[attribute.Name] = attribute.Value;
				foreach (XmlNode child in node.ChildNodes)
					if (child is XmlElement)
						row[child.Name] = child.InnerText;
				rows.Add(row);
			}
			return rows;
		}
	}
}

namespace GarteTo.Reporting.Rendering
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using GarteTo.Reporting.DOM;

	public partial class ReportScriptBase
	{
		/// <summary>Data sources the script adds for this rendering, by name; data bands find them first.</summary>
		public IDictionary<string, object> DataSources
		{
			get { return Renderer.Sources; }
		}
	}

	internal partial class Renderer
	{
		internal readonly Dictionary<string, object> Sources = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The data source the script added by that name, else the template's own; null when neither has it.</summary>
		private object Own(string name)
		{
			object source;
			return Sources.TryGetValue(name, out source) ? source
				: template.DataSources.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Whether the control is of the host's own kind, printed through <see cref="ReportControl.Render"/>.</summary>
		private static bool Custom(ReportControl control)
		{
			return control.GetType().Namespace != typeof(ReportControl).Namespace;
		}

		/// <summary>What a control of the host's own kind prints, made from its template.</summary>
		private static ReportControl Print(ReportControl control)
		{
			ReportControl output = control.Render();
			if (output != null)
				output.Template = control.Template;
			return output;
		}
	}
}
