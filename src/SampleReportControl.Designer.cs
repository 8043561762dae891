namespace GarteTo.Examples.RSS
{
	partial class SampleReportControl
	{
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleReportControl));
			this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
			this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
			this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
			this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
			this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// reportManager1
			// 
			this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
		"Customers",
		"Employees",
		"Categories",
		"Suppliers",
		"Products",
		"Orders",
		"OrderDetails",
		"OrdersByEmployee"}, new object[] {
		this.nWindDataSet1.Customers,
		this.nWindDataSet1.Employees,
		this.nWindDataSet1.Categories,
		this.nWindDataSet1.Suppliers,
		this.nWindDataSet1.Products,
		this.nWindDataSet1.Orders,
		this.nWindDataSet1.OrderDetails,
		this.nWindDataSet1.OrdersByEmployee});
			this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
		this.inlineReportSlot1});
			// 
			// nWindDataSet1
			// 
			this.nWindDataSet1.DataSetName = "NWindDataSet";
			this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// inlineReportSlot1
			// 
			this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
			this.inlineReportSlot1.ReportName = "";
			// 
			// customersTableAdapter1
			// 
			this.customersTableAdapter1.ClearBeforeFill = true;
			// 
			// reportViewer1
			// 
			this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer1.Location = new System.Drawing.Point(0, 0);
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.PageIndex = 0;
			this.reportViewer1.RunChartSCEnabled = false;
			this.reportViewer1.RunIMKSCEnabled = false;
			this.reportViewer1.RunOLAPSCEnabled = false;
			this.reportViewer1.Size = new System.Drawing.Size(671, 506);
			this.reportViewer1.Source = this.inlineReportSlot1;
			this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
			this.reportViewer1.TabIndex = 0;
			this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.WholeReport;
			// 
			// SampleReportControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.reportViewer1);
			this.Name = "SampleReportControl";
			this.Size = new System.Drawing.Size(671, 506);
			((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		protected GarteTo.Reporting.Components.ReportManager reportManager1;
		protected ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
		protected GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
		protected ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
		protected GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer reportViewer1;
		protected GarteTo.Framework.Localization.LocalizationProvider lp;
	}
}
