namespace GarteTo.Examples.RSS
{
    partial class PrintReportControl
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintReportControl));
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.printWithoutDialogButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.printWithDialogButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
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
            this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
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
            this.lp.SetLocalization(this.inlineReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.inlineReportSlot1.ReportName = "";
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.customersTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.printWithoutDialogButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.printWithDialogButton, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(671, 30);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // printWithoutDialogButton
            // 
            this.printWithoutDialogButton.AutoSize = true;
            this.printWithoutDialogButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.printWithoutDialogButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]
        {
          new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "PrintWithoutDialog", "Text", "Print without dialog")
        }));
            this.printWithoutDialogButton.Location = new System.Drawing.Point(111, 3);
            this.printWithoutDialogButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.printWithoutDialogButton.Name = "printWithoutDialogButton";
            this.printWithoutDialogButton.Size = new System.Drawing.Size(120, 24);
            this.printWithoutDialogButton.TabIndex = 4;
            this.printWithoutDialogButton.Values.Text = "Print without dialog";
            this.printWithoutDialogButton.Click += new System.EventHandler(this.printWithoutDialogButton_Click);
            // 
            // printWithDialogButton
            // 
            this.printWithDialogButton.AutoSize = true;
            this.printWithDialogButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.printWithDialogButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]
        {
          new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "PrintWithDialog", "Text", "Print with dialog")
        }));
            this.printWithDialogButton.Location = new System.Drawing.Point(3, 3);
            this.printWithDialogButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.printWithDialogButton.Name = "printWithDialogButton";
            this.printWithDialogButton.Size = new System.Drawing.Size(102, 24);
            this.printWithDialogButton.TabIndex = 3;
            this.printWithDialogButton.Values.Text = "Print with dialog";
            this.printWithDialogButton.Click += new System.EventHandler(this.printWithDialogButton_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.reportViewer1.Location = new System.Drawing.Point(0, 30);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.RunChartSCEnabled = false;
            this.reportViewer1.RunIMKSCEnabled = false;
            this.reportViewer1.RunOLAPSCEnabled = false;
            this.reportViewer1.Size = new System.Drawing.Size(671, 527);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
            this.reportViewer1.TabIndex = 6;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.DocumentOutlineMap;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            // 
            // PrintReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.Name = "PrintReportControl";
            this.Size = new System.Drawing.Size(671, 557);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton printWithoutDialogButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton printWithDialogButton;
        private GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer reportViewer1;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
    }
}
