namespace GarteTo.Examples.RSS
{
	partial class ColumnsSelectingReportControl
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
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnsSelectingReportControl));
			this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
			this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
			this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
			this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.showPhoneCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.showCompanyCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.showAddressCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.showContactCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// reportManager1
			// 
			this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Customers"}, new object[] {
            this.nWindDataSet1.Customers});
			this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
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
			this.lp.SetLocalization(this.inlineReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.inlineReportSlot1.ReportName = "";
			// 
			// reportViewer1
			// 
			this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.reportViewer1.Location = new System.Drawing.Point(0, 56);
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.PageIndex = 0;
			this.reportViewer1.RunChartSCEnabled = false;
			this.reportViewer1.RunIMKSCEnabled = false;
			this.reportViewer1.RunOLAPSCEnabled = false;
			this.reportViewer1.Size = new System.Drawing.Size(551, 450);
			this.reportViewer1.Source = this.inlineReportSlot1;
			this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
			this.reportViewer1.TabIndex = 3;
			this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.WholePage;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.showPhoneCheckBox, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.showCompanyCheckBox, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.showAddressCheckBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.showContactCheckBox, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(551, 56);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// showPhoneCheckBox
			// 
			this.showPhoneCheckBox.Checked = true;
			this.showPhoneCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.lp.SetLocalization(this.showPhoneCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowPhoneColumn", "Text", "Show Phone column")}));
			this.showPhoneCheckBox.Location = new System.Drawing.Point(162, 31);
			this.showPhoneCheckBox.Name = "showPhoneCheckBox";
			this.showPhoneCheckBox.Size = new System.Drawing.Size(135, 22);
			this.showPhoneCheckBox.TabIndex = 4;
			this.showPhoneCheckBox.Values.Text = "Show Phone column";
			// 
			// showCompanyCheckBox
			// 
			this.showCompanyCheckBox.Checked = true;
			this.showCompanyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.lp.SetLocalization(this.showCompanyCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowCompanyColumn", "Text", "Show Company column")}));
			this.showCompanyCheckBox.Location = new System.Drawing.Point(3, 3);
			this.showCompanyCheckBox.Name = "showCompanyCheckBox";
			this.showCompanyCheckBox.Size = new System.Drawing.Size(153, 22);
			this.showCompanyCheckBox.TabIndex = 1;
			this.showCompanyCheckBox.Values.Text = "Show Company column";
			// 
			// showAddressCheckBox
			// 
			this.showAddressCheckBox.Checked = true;
			this.showAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.lp.SetLocalization(this.showAddressCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowAddressColumn", "Text", "ShowAddresst column")}));
			this.showAddressCheckBox.Location = new System.Drawing.Point(162, 3);
			this.showAddressCheckBox.Name = "showAddressCheckBox";
			this.showAddressCheckBox.Size = new System.Drawing.Size(145, 22);
			this.showAddressCheckBox.TabIndex = 2;
			this.showAddressCheckBox.Values.Text = "ShowAddresst column";
			// 
			// showContactCheckBox
			// 
			this.showContactCheckBox.Checked = true;
			this.showContactCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.lp.SetLocalization(this.showContactCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowContactcolumn", "Text", "Show Contact column")}));
			this.showContactCheckBox.Location = new System.Drawing.Point(3, 31);
			this.showContactCheckBox.Name = "showContactCheckBox";
			this.showContactCheckBox.Size = new System.Drawing.Size(143, 22);
			this.showContactCheckBox.TabIndex = 3;
			this.showContactCheckBox.Values.Text = "Show Contact column";
			// 
			// customersTableAdapter1
			// 
			this.customersTableAdapter1.ClearBeforeFill = true;
			this.lp.SetLocalization(this.customersTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// ColumnsSelectingReportControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.reportViewer1);
			this.Controls.Add(this.tableLayoutPanel1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "ColumnsSelectingReportControl";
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
		private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
		private Core.Viewer.SamplesCenterReportViewer reportViewer1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox showPhoneCheckBox;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox showContactCheckBox;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox showAddressCheckBox;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox showCompanyCheckBox;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
	}
}
