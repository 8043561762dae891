namespace GarteTo.Examples.RSS
{
    partial class BuildTemplateInCodeReportControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.ProductsTableAdapter productsTableAdapter1;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton buildReportDynamicallyButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton buildByWizardButton;
        private GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer reportViewer1;
        private GarteTo.Framework.Localization.LocalizationProvider lp;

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
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buildReportDynamicallyButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.buildByWizardButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
            this.productsTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.ProductsTableAdapter();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
                        "Products"}, new object[] {
                        this.nWindDataSet1.Products});
            this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        }));
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
                        this.inlineReportSlot1});
            this.reportManager1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = "";
            this.lp.SetLocalization(this.inlineReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        }));
            this.inlineReportSlot1.ReportName = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.buildReportDynamicallyButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buildByWizardButton, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        }));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(551, 29);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // buildReportDynamicallyButton
            // 
            this.buildReportDynamicallyButton.AutoSize = true;
            this.buildReportDynamicallyButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.buildReportDynamicallyButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "BuildReportDynamically", "Text", "Build report dynamically")}));
            this.buildReportDynamicallyButton.Location = new System.Drawing.Point(126, 3);
            this.buildReportDynamicallyButton.Name = "buildReportDynamicallyButton";
            this.buildReportDynamicallyButton.Size = new System.Drawing.Size(127, 23);
            this.buildReportDynamicallyButton.TabIndex = 9;
            this.buildReportDynamicallyButton.Text = "Build report dynamically";
            this.buildReportDynamicallyButton.Click += new System.EventHandler(this.buildReportDynamicallyButton_Click);
            // 
            // buildByWizardButton
            // 
            this.buildByWizardButton.AutoSize = true;
            this.buildByWizardButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.buildByWizardButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "BuildReportByWizard", "Text", "Build report by wizard")}));
            this.buildByWizardButton.Location = new System.Drawing.Point(3, 3);
            this.buildByWizardButton.Name = "buildByWizardButton";
            this.buildByWizardButton.Size = new System.Drawing.Size(117, 23);
            this.buildByWizardButton.TabIndex = 8;
            this.buildByWizardButton.Text = "Build report by wizard";
            this.buildByWizardButton.Click += new System.EventHandler(this.buildByWizardButton_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        }));
            this.reportViewer1.Location = new System.Drawing.Point(0, 29);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(551, 477);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.TabIndex = 3;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            // 
            // productsTableAdapter1
            // 
            this.productsTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.productsTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        }));
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        }));
            // 
            // BuildTemplateInCodeReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        }));
            this.Name = "BuildTemplateInCodeReportControl";
            this.Size = new System.Drawing.Size(551, 506);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
