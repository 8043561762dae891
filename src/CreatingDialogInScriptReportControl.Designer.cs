namespace GarteTo.Examples.RSS
{
partial class CreatingDialogInScriptReportControl
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreatingDialogInScriptReportControl));
		this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
		this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
		this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
		this.employeesTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.restartReportButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
		this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
		this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
		((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
		this.tableLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// reportManager1
		// 
		this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Employees"}, new object[] {
            this.nWindDataSet1.Employees});
		this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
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
		this.lp.SetLocalization(this.inlineReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
		this.inlineReportSlot1.ReportName = "";
		// 
		// employeesTableAdapter1
		// 
		this.employeesTableAdapter1.ClearBeforeFill = true;
		this.lp.SetLocalization(this.employeesTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.AutoSize = true;
		this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanel1.ColumnCount = 1;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel1.Controls.Add(this.restartReportButton, 0, 0);
		this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 1;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(551, 30);
		this.tableLayoutPanel1.TabIndex = 2;
		// 
		// restartReportButton
		// 
		this.restartReportButton.AutoSize = true;
		this.restartReportButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.lp.SetLocalization(this.restartReportButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Restartreport", "Text", "Restart report")}));
		this.restartReportButton.Location = new System.Drawing.Point(3, 3);
		this.restartReportButton.MinimumSize = new System.Drawing.Size(75, 22);
		this.restartReportButton.Name = "restartReportButton";
		this.restartReportButton.Size = new System.Drawing.Size(88, 24);
		this.restartReportButton.TabIndex = 6;
		this.restartReportButton.Values.Text = "Restart report";
		this.restartReportButton.Click += new System.EventHandler(this.restartReportButton_Click);
		// 
		// reportViewer1
		// 
		this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
		this.reportViewer1.Location = new System.Drawing.Point(0, 30);
		this.reportViewer1.Name = "reportViewer1";
		this.reportViewer1.PageIndex = 0;
		this.reportViewer1.RunChartSCEnabled = false;
		this.reportViewer1.RunIMKSCEnabled = false;
		this.reportViewer1.RunOLAPSCEnabled = false;
		this.reportViewer1.Size = new System.Drawing.Size(551, 476);
		this.reportViewer1.Source = this.inlineReportSlot1;
		this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
		this.reportViewer1.TabIndex = 3;
		this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
		// 
		// lp
		// 
		this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
		// 
		// CreatingDialogInScriptReportControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.reportViewer1);
		this.Controls.Add(this.tableLayoutPanel1);
		this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
		this.Name = "CreatingDialogInScriptReportControl";
		this.Size = new System.Drawing.Size(551, 506);
		((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion

	private GarteTo.Reporting.Components.ReportManager reportManager1;
	private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
	private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter employeesTableAdapter1;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private ComponentFactory.Krypton.Toolkit.KryptonButton restartReportButton;
	private GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer reportViewer1;
	private GarteTo.Framework.Localization.LocalizationProvider lp;
	private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
}
}
