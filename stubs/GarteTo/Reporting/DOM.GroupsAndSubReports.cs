// Stand-in for the reporting library, written from its callers: group bands, totals and sub-reports of templates.
namespace GarteTo.Reporting.DOM
{
	/// <summary>Groups the rows of the data band holding it: its Header prints before each run of rows with the same
	/// <see cref="GroupExpression"/> value, its Footer after it. A group band inside it groups within each group.</summary>
	public class GroupBand : ReportControl
	{
		/// <summary>C# expression of a row's group value, compiled like a binding.</summary>
		public string GroupExpression { get; set; }

		/// <summary>How the rows are sorted by the group value first; None keeps their order.</summary>
		public System.Windows.Forms.SortOrder Order { get; set; }
	}

	/// <summary>A named sum over the rows of the data band holding it; bindings read it with GetTotal(Name).</summary>
	public class Total : ReportControl
	{
		/// <summary>C# expression summed, compiled like a binding.</summary>
		public string Expression { get; set; }
	}

	/// <summary>A band that prints the data bands of another template, found by <see cref="ReportName"/> through the
	/// report manager (ResolveSubReport, or the slot of that ReportName).</summary>
	public class SubReport : DataBand
	{
		/// <summary>Name of the template printed.</summary>
		public string ReportName { get; set; }
	}
}
