/*
 * Shows two embedded reports, Customers and Employees photos, in a docked viewer, with a toolbar
 * that picks the report and opens it in a separate preview window. The data set tables are filled
 * by PrepareData and are bound to the report manager under the names Customers and Employees. The
 * report manager's Reports list holds the two inline slots in the same order as the report combo
 * box items, so one selected index addresses both. OnLoad localizes the control, fills the combo,
 * and selecting index 0 there routes the first report into the docked viewer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.View;
using GarteTo.Reporting.Windows.Forms;
using Splash = GarteTo.Reporting.Windows.Forms.Splash;
using GarteTo.Reporting.DOM;
using GarteTo.Framework.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Reporting.Export.Html;
using GarteTo.Reporting.Export.Pdf;
using GarteTo.Reporting.Export.Rtf;
using GarteTo.Reporting.Export.ExcelXml;
using GarteTo.Reporting.Export.Csv;

namespace GarteTo.Examples.RSS
{
    public class WindowsFormViewerReportControl : UserControl, IReportControl
    {
        private System.ComponentModel.IContainer components;
        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter employeesTableAdapter1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ShowDialogCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox maximizedWindowCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox reportComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton runViewerButton;
        private GarteTo.Reporting.View.V6.ReportViewer reportViewer1;
	private LocalizationProvider lp;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel styleLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox previewFormStyle;

        public WindowsFormViewerReportControl()
        {
            InitializeComponent();
            // Index 2 is the third style item, "Modern with styles", which CreatePreviewForm maps
            // to V6.ModernPreviewForm.
            previewFormStyle.SelectedIndex = 2;
        }        

        #region IReportControl implementation

        /// <summary>
        /// Only the first slot, the Customers report, is handed out through this interface.
        /// </summary>
        ReportSlot IReportControl.GetReportSlot()
        {
            return inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            customersTableAdapter1.Fill(nWindDataSet1.Customers);
            employeesTableAdapter1.Fill(nWindDataSet1.Employees);
        }

	protected override void OnLoad(EventArgs e)
	{
		// Localization runs before base.OnLoad, so bound texts are in place before the Load event
		// fires.
		lp.Localize();
            base.OnLoad(e);

            // Items must be added in the same order as the slots in reportManager1.Reports,
            // because handlers index Reports with SelectedIndex.
            reportComboBox.Items.Add(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Customers", "Customers"));
            reportComboBox.Items.Add(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Employees photos", "Employees photos"));

            // Setting the index raises SelectedIndexChanged, which gives the docked viewer its
            // first source.
            reportComboBox.SelectedIndex = 0;
            inlineReportSlot1.RenderDocument();
            inlineReportSlot2.RenderDocument();
	}
        #endregion

        private IPreviewForm CreatePreviewForm(int index, IReportSource source)
        {
            // The array order must match the style combo items: 0 Classic, 1 Modern, 2 Modern with
            // styles. For example, index 1 creates V6.PreviewForm.
            var types = new[] {typeof(GarteTo.Reporting.View.PreviewForm), typeof(GarteTo.Reporting.View.V6.PreviewForm), typeof(GarteTo.Reporting.View.V6.ModernPreviewForm)};
            // The selected type is built through its constructor that takes the report source. The
            // `as` cast gives null if the type does not implement IPreviewForm.
            return Activator.CreateInstance(types[index], source) as IPreviewForm;
        }

        private void runViewerButton_Click(object sender, EventArgs e)
        {
            if (ShowDialogCheckBox.Checked)
            {
                // ShowDialog blocks until the window closes, so the using block disposes the form
                // only after the user is done with it.
                using (var form = CreatePreviewForm(previewFormStyle.SelectedIndex, reportManager1.Reports[reportComboBox.SelectedIndex]))
                {
                    form.WindowState = maximizedWindowCheckBox.Checked ? FormWindowState.Maximized : FormWindowState.Normal;
                    form.ShowDialog();
                }
            }
            else
            {
                // A modeless form is not disposed here, because it stays open after the handler
                // returns.
                var form = CreatePreviewForm(previewFormStyle.SelectedIndex, reportManager1.Reports[reportComboBox.SelectedIndex]);
                form.WindowState = maximizedWindowCheckBox.Checked ? FormWindowState.Maximized : FormWindowState.Normal;
                form.Show();
            }
        }

        #region Event handlers
        
        private void reportComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index selects the slot directly, so 0 gives Customers and 1 gives
            // Employees photos.
            reportViewer1.Source = reportManager1.Reports[reportComboBox.SelectedIndex];
        }

        #endregion

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            // components holds the report manager, both slots and the localization provider, so
            // they are disposed together here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
	     this.components = new System.ComponentModel.Container();
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsFormViewerReportControl));
	     this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
	     this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
	     this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
	     this.inlineReportSlot2 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
	     this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
	     this.maximizedWindowCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
	     this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
	     this.runViewerButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
	     this.reportComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
	     this.previewFormStyle = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
	     this.styleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
	     this.ShowDialogCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
	     this.reportViewer1 = new GarteTo.Reporting.View.V6.ReportViewer();
	     this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
	     this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
	     this.employeesTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter();
	    ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
	    this.tableLayoutPanel1.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.reportComboBox)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.previewFormStyle)).BeginInit();
	     this.SuspendLayout();
	     // 
	     // reportManager1
	     // 
	     this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
									"Customers",
									"Employees"}, new object[] {
									this.nWindDataSet1.Customers,
									this.nWindDataSet1.Employees});
	     this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
									      this.inlineReportSlot1,
									      this.inlineReportSlot2});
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
	     // inlineReportSlot2
	     // 
	     this.inlineReportSlot2.DocumentStream = resources.GetString("inlineReportSlot2.DocumentStream");
	     this.lp.SetLocalization(this.inlineReportSlot2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     this.inlineReportSlot2.ReportName = "";
	     // 
	     // tableLayoutPanel1
	     // 
	     this.tableLayoutPanel1.AutoSize = true;
	     this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	     this.tableLayoutPanel1.ColumnCount = 4;
	     this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	     this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	     this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	     this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	     this.tableLayoutPanel1.Controls.Add(this.maximizedWindowCheckBox, 0, 0);
	     this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
	     this.tableLayoutPanel1.Controls.Add(this.runViewerButton, 3, 1);
	     this.tableLayoutPanel1.Controls.Add(this.reportComboBox, 2, 0);
	     this.tableLayoutPanel1.Controls.Add(this.previewFormStyle, 2, 1);
	     this.tableLayoutPanel1.Controls.Add(this.styleLabel, 1, 1);
	     this.tableLayoutPanel1.Controls.Add(this.ShowDialogCheckBox, 0, 1);
	     this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
	     this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
	     this.tableLayoutPanel1.Name = "tableLayoutPanel1";
	     this.tableLayoutPanel1.RowCount = 2;
	     this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
	     this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
	     this.tableLayoutPanel1.Size = new System.Drawing.Size(671, 60);
	     this.tableLayoutPanel1.TabIndex = 2;
	     // 
	     // maximizedWindowCheckBox
	     // 
	     this.maximizedWindowCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
	     this.maximizedWindowCheckBox.Checked = true;
	     this.maximizedWindowCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
	     this.lp.SetLocalization(this.maximizedWindowCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											      new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowInMaximizedWindow", "Text", "Show in maximized window")}));
	     this.maximizedWindowCheckBox.Location = new System.Drawing.Point(3, 4);
	     this.maximizedWindowCheckBox.Name = "maximizedWindowCheckBox";
	     this.maximizedWindowCheckBox.Size = new System.Drawing.Size(174, 22);
	     this.maximizedWindowCheckBox.TabIndex = 6;
	     this.maximizedWindowCheckBox.Values.Text = "Show in maximized window";
	     // 
	     // label1
	     // 
	     this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
	     this.label1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternativeControl;
	     this.lp.SetLocalization(this.label1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Report", "Text", "Report")}));
	     this.label1.Location = new System.Drawing.Point(183, 4);
	     this.label1.Name = "label1";
	     this.label1.Size = new System.Drawing.Size(47, 22);
	     this.label1.TabIndex = 7;
	     this.label1.Values.Text = "Report";
	     // 
	     // runViewerButton
	     // 
	     this.runViewerButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
	     this.runViewerButton.AutoSize = true;
	     this.runViewerButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	     this.lp.SetLocalization(this.runViewerButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "RunViewer", "Text", "Run viewer")}));
	     this.runViewerButton.Location = new System.Drawing.Point(401, 33);
	     this.runViewerButton.Name = "runViewerButton";
	     this.runViewerButton.Size = new System.Drawing.Size(72, 24);
	     this.runViewerButton.TabIndex = 10;
	     this.runViewerButton.Values.Text = "Run viewer";
	     this.runViewerButton.Click += new System.EventHandler(this.runViewerButton_Click);
	     // 
	     // reportComboBox
	     // 
	     this.reportComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
	     this.reportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	     this.reportComboBox.DropDownWidth = 159;
	     this.reportComboBox.FormattingEnabled = true;
	     this.lp.SetLocalization(this.reportComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     this.reportComboBox.Location = new System.Drawing.Point(236, 4);
	     this.reportComboBox.Name = "reportComboBox";
	     this.reportComboBox.Size = new System.Drawing.Size(159, 21);
	     this.reportComboBox.TabIndex = 8;
	     this.reportComboBox.SelectedIndexChanged += new System.EventHandler(this.reportComboBox_SelectedIndexChanged);
	     // 
	     // previewFormStyle
	     // 
	     this.previewFormStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	     this.previewFormStyle.DropDownWidth = 159;
	     this.previewFormStyle.Items.AddRange(new object[] {
							    "Classic",
							    "Modern",
							    "Modern with styles"});
	     this.lp.SetLocalization(this.previewFormStyle, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     this.previewFormStyle.Location = new System.Drawing.Point(236, 33);
	     this.previewFormStyle.Name = "previewFormStyle";
	     this.previewFormStyle.Size = new System.Drawing.Size(159, 21);
	     this.previewFormStyle.TabIndex = 12;
	     // 
	     // styleLabel
	     // 
	     this.styleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
	     this.styleLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternativeControl;
	     this.lp.SetLocalization(this.styleLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Style", "Text", "Style")}));
	     this.styleLabel.Location = new System.Drawing.Point(183, 34);
	     this.styleLabel.Name = "styleLabel";
	     this.styleLabel.Size = new System.Drawing.Size(37, 22);
	     this.styleLabel.TabIndex = 11;
	     this.styleLabel.Values.Text = "Style";
	     // 
	     // ShowDialogCheckBox
	     // 
	     this.ShowDialogCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
	     this.ShowDialogCheckBox.Checked = true;
	     this.ShowDialogCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
	     this.lp.SetLocalization(this.ShowDialogCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											      new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowinDialogWindow", "Text", "Show in dialog window")}));
	     this.ShowDialogCheckBox.Location = new System.Drawing.Point(3, 34);
	     this.ShowDialogCheckBox.Name = "ShowDialogCheckBox";
	     this.ShowDialogCheckBox.Size = new System.Drawing.Size(150, 22);
	     this.ShowDialogCheckBox.TabIndex = 9;
	     this.ShowDialogCheckBox.Values.Text = "Show in dialog window";
	     // 
	     // reportViewer1
	     // 
	     this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	     this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
	     this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     this.reportViewer1.Location = new System.Drawing.Point(0, 60);
	     this.reportViewer1.Name = "reportViewer1";
	     this.reportViewer1.PageIndex = 0;
	     this.reportViewer1.Size = new System.Drawing.Size(671, 497);
	     this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
	     this.reportViewer1.TabIndex = 3;
	     this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.WholeReport;
	     // 
	     // lp
	     // 
	     this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
										    }));
	     // 
	     // customersTableAdapter1
	     // 
	     this.customersTableAdapter1.ClearBeforeFill = true;
	     this.lp.SetLocalization(this.customersTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     // 
	     // employeesTableAdapter1
	     // 
	     this.employeesTableAdapter1.ClearBeforeFill = true;
	     this.lp.SetLocalization(this.employeesTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     // 
	     // WindowsFormViewerReportControl
	     // 
	     this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	     this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	     this.Controls.Add(this.reportViewer1);
	     this.Controls.Add(this.tableLayoutPanel1);
	     this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
											  }));
	     this.Name = "WindowsFormViewerReportControl";
	     this.Size = new System.Drawing.Size(671, 557);
	    ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
	    this.tableLayoutPanel1.ResumeLayout(false);
	    this.tableLayoutPanel1.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.reportComboBox)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.previewFormStyle)).EndInit();
	     this.ResumeLayout(false);
	     this.PerformLayout();
        }
        #endregion
    }
}
