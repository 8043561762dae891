// Stand-in for the reporting library, written from its callers: group bands, totals and sub-reports.
namespace GarteTo.Reporting.Rendering
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using GarteTo.Reporting.Data;
	using GarteTo.Reporting.DOM;

	public partial class ReportScriptBase
	{
		/// <summary>The sum of the <see cref="Total"/> of that name over the rows in scope (see <see cref="Renderer"/>).</summary>
		public decimal GetTotal(string name)
		{
			return Renderer.GetTotal(name);
		}
	}

	/// <summary>
	/// Groups, totals and sub-reports.
	/// <para>The group bands of a data band (a GroupBand in it, one in that...) first sort its rows by their
	/// GroupExpression values, level by level, each in its Order; a level's Header prints before the first row of
	/// each run of rows with the same values up to that level, its Footer after the last.</para>
	/// <para>GetTotal sums a Total's Expression over the rows of the Total's data band, counted ahead, so a total
	/// can print before or after its rows. They are the rows under the scope of the innermost band being printed
	/// that holds the Total's band: its current row while its detail (and the bands nested there) prints, the
	/// group's rows while a group's header or footer prints. A data band's own header and footer print outside
	/// that band, so they get all its rows under the current row of the band around it (all rows at the top).</para>
	/// </summary>
	internal partial class Renderer
	{
		private readonly Dictionary<ReportControl, ReportDataBinding> expressions = new Dictionary<ReportControl, ReportDataBinding>();
		private readonly Dictionary<DataBandRow, IList> scopes = new Dictionary<DataBandRow, IList>();
		private readonly Dictionary<string, Document> subReports = new Dictionary<string, Document>();

		/// <summary>The rows of a data band being printed, sorted and keyed by its group levels.</summary>
		private class Grouping
		{
			public List<GroupBand> Levels;
			public IList Data;
			public object[][] Keys;
			public DataBandRow Row;
			public double X;
		}

		/// <summary>A control's bindings, with its GroupExpression or Expression as one more (compiled with them).</summary>
		private IEnumerable<ReportDataBinding> Bindings(ReportControl control)
		{
			string expression = control is GroupBand ? ((GroupBand)control).GroupExpression : control is Total ? ((Total)control).Expression : null;
			if (string.IsNullOrEmpty(expression))
				return control.DataBindings;
			if (!expressions.ContainsKey(control))
				expressions[control] = new ReportDataBinding(control is Total ? "Expression" : "GroupExpression", expression);
			return control.DataBindings.Concat(new[] { expressions[control] });
		}

		/// <summary>The value of a control's GroupExpression or Expression for the current rows; DBNull gives null.</summary>
		private object Evaluate(ReportControl control)
		{
			ReportDataBinding binding;
			Func<object> expression;
			object value = null;
			if (expressions.TryGetValue(control, out binding) && bindings.TryGetValue(binding, out expression))
				Try(() => value = expression(), control.Name + "." + binding.PropertyName);
			return value is DBNull ? null : value;
		}

		#region Groups

		/// <summary>Sorts the band's rows by its group levels (none for a band without group bands).</summary>
		private Grouping Group(DataBand band, DataBandRow row, IList data, double x)
		{
			List<GroupBand> levels = new List<GroupBand>();
			for (GroupBand level = band.Controls.OfType<GroupBand>().FirstOrDefault(); level != null; level = level.Controls.OfType<GroupBand>().FirstOrDefault())
				levels.Add(level);
			object[][] keys = new object[data.Count][];
			for (int i = 0; i < data.Count; i++)
			{
				row.Current = data[i];
				keys[i] = levels.Select(Evaluate).ToArray();
			}
			IOrderedEnumerable<int> order = Enumerable.Range(0, data.Count).OrderBy(i => 0);
			for (int k = 0; k < levels.Count; k++)
			{
				int level = k;
				if (levels[k].Order == SortOrder.Ascending)
					order = order.ThenBy(i => keys[i][level], Comparer<object>.Default);
				else if (levels[k].Order == SortOrder.Descending)
					order = order.ThenByDescending(i => keys[i][level], Comparer<object>.Default);
			}
			int[] sorted = order.ToArray();
			return new Grouping { Levels = levels, Data = sorted.Select(i => data[i]).ToList(), Keys = sorted.Select(i => keys[i]).ToArray(), Row = row, X = x };
		}

		/// <summary>Before row i (after the last one when i is the count): prints the footers of the groups that end
		/// and the headers of those that start; true when any group changed. Leaves the scope at row i.</summary>
		private bool Break(Grouping g, int i, ref double line)
		{
			int count = g.Levels.Count, level = 0;
			if (i > 0 && i < g.Data.Count)
				while (level < count && Equals(g.Keys[i][level], g.Keys[i - 1][level]))
					level++;
			if (level < count)
			{
				y += line;
				line = 0;
				for (int k = count - 1; k >= level && i > 0; k--)
					PrintGroup(g, k, i - 1, false);
				for (int k = level; k < count && i < g.Data.Count; k++)
					PrintGroup(g, k, i, true);
			}
			if (i < g.Data.Count)
				scopes[g.Row] = new[] { g.Data[i] };
			return level < count;
		}

		/// <summary>Prints the header or footer of level k of the group holding row i, with the group's rows in scope.</summary>
		private void PrintGroup(Grouping g, int k, int i, bool header)
		{
			Func<int, bool> same = r => r >= 0 && r < g.Data.Count && Enumerable.Range(0, k + 1).All(l => Equals(g.Keys[r][l], g.Keys[i][l]));
			int first = i, last = i;
			while (same(first - 1))
				first--;
			while (same(last + 1))
				last++;
			scopes[g.Row] = Enumerable.Range(first, last - first + 1).Select(r => g.Data[r]).ToList();
			g.Row.Current = g.Data[i];
			ReportControl band = header ? (ReportControl)g.Levels[k].Controls.OfType<Header>().FirstOrDefault() : g.Levels[k].Controls.OfType<Footer>().FirstOrDefault();
			Piece piece = band == null ? null : Prepare(band);
			if (piece != null)
			{
				Fit(piece.Height);
				Place(piece, g.X, y);
				y += piece.Height;
			}
		}

		#endregion

		#region Totals

		/// <summary>See <see cref="ReportScriptBase.GetTotal"/>.</summary>
		internal decimal GetTotal(string name)
		{
			Total total = expressions.Keys.OfType<Total>().FirstOrDefault(t => t.Name == name);
			if (total == null)
				throw new ArgumentException("There is no total " + name + ".");
			DataBandRow scope = open.LastOrDefault(r => Holds(r.Band, total) && scopes.ContainsKey(r));
			if (scope != null)
				return Sum(total, scope.Band, scopes[scope]);
			DataBand outermost = null;
			for (ReportControl parent = total.Parent; parent != null; parent = parent.Parent)
				outermost = parent as DataBand ?? outermost;
			return outermost == null ? 0 : Sum(total, outermost, Rows(outermost));
		}

		/// <summary>The total over the given rows of a band that holds the total's band.</summary>
		private decimal Sum(Total total, DataBand band, IList list)
		{
			DataBandRow row = Row(band);
			object current = row.Current;
			int number = row.LineNumber;
			DataBand was = row.Band;
			row.Band = band;
			open.Add(row);
			DataBand inner = band == total.Parent ? null : band.Controls.Concat(band.Controls.OfType<Detail>().SelectMany(d => d.Controls))
				.OfType<DataBand>().First(b => Holds(b, total));
			decimal sum = 0;
			for (int i = 0; i < list.Count; i++)
			{
				row.Current = list[i];
				row.LineNumber = i + 1;
				sum += inner == null ? Convert.ToDecimal(Evaluate(total) ?? 0) : Sum(total, inner, Rows(inner));
			}
			open.RemoveAt(open.Count - 1);
			row.Current = current;
			row.LineNumber = number;
			row.Band = was;
			return sum;
		}

		private static bool Holds(ReportControl band, ReportControl control)
		{
			while (control != null && control != band)
				control = control.Parent;
			return control != null;
		}

		#endregion

		#region Sub-reports

		/// <summary>The documents and the templates of their sub-reports, resolved through the manager by ReportName.</summary>
		private Document[] WithSubReports(Document[] documents)
		{
			List<Document> all = documents.ToList();
			for (int i = 0; i < all.Count; i++)
				foreach (SubReport sub in all[i].Pages.SelectMany(All).OfType<SubReport>())
					if (!string.IsNullOrEmpty(sub.ReportName) && !subReports.ContainsKey(sub.ReportName))
					{
						Document found = slot.Manager == null ? null : ((ISubReportsResolver)slot.Manager).ResolveSubReport(sub.ReportName);
						subReports[sub.ReportName] = found;
						if (found != null)
							all.Add(found);
					}
			return all.ToArray();
		}

		/// <summary>Prints the data bands of a sub-report's template where the sub-report stands.</summary>
		private void FlowSubReport(SubReport sub, double x)
		{
			Document document;
			if (sub.ReportName == null || !subReports.TryGetValue(sub.ReportName, out document) || document == null)
				Fail(new InvalidOperationException("The sub-report " + sub.ReportName + " of " + sub.Name + " is not found."));
			else
				foreach (DataBand band in document.Pages.SelectMany(p => p.Controls).OfType<DataBand>())
					Flow(band, x + band.Location.X);
		}

		#endregion
	}
}
