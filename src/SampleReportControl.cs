using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Components;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// What the samples repeat: a viewer showing the report of one inline slot, whose manager
	/// reads the tables of the NWind data set. A sample derives from it and says only what
	/// differs: its template, and the data it fills.
	/// </summary>
	public partial class SampleReportControl : UserControl, IReportControl
	{
		public SampleReportControl()
		{
			InitializeComponent();
			// A sample with a template of its own keeps it in its .resx, under the same key.
			if (GetType().Assembly.GetManifestResourceInfo(GetType().FullName + ".resources") != null && GetType() != typeof(SampleReportControl))
				inlineReportSlot1.DocumentStream = new System.ComponentModel.ComponentResourceManager(GetType()).GetString("inlineReportSlot1.DocumentStream");
		}

		#region IReportControl Members

		ReportSlot IReportControl.GetReportSlot()
		{
			return inlineReportSlot1;
		}

		void IReportControl.PrepareData()
		{
			PrepareData();
		}

		#endregion

		/// <summary>
		/// Adds to the report manager a slot for each named template of the sample's .resx (key
		/// "<name>.DocumentStream"), which sub-reports find by that ReportName.
		/// </summary>
		protected void AddReports(params string[] names)
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(GetType());
			foreach (string name in names)
				reportManager1.Reports.Add(new InlineReportSlot { ReportName = name, DocumentStream = resources.GetString(name + ".DocumentStream") });
		}

		/// <summary>
		/// Fills the tables the sample's report reads; by default the customers.
		/// </summary>
		protected virtual void PrepareData()
		{
			customersTableAdapter1.Fill(nWindDataSet1.Customers);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			lp.Localize();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
