/*
 * Hosts a report sample in which the user picks one of two master templates and one of two child
 * templates, and the chosen child is shown in the embedded viewer. The constructor builds the
 * components and then fills both combo boxes. Setting each box's selected index fires its handler,
 * which stores the chosen slot and refreshes the viewer. During rendering the report manager
 * raises ResolveSubReport, and a reference named "Master" is answered with the template of
 * whichever master slot is currently chosen. PrepareData fills the Customers and Employees tables
 * that the manager exposes as data sources.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

using GarteTo.Framework.Localization;
using GarteTo.Reporting.View;
using GarteTo.Reporting.Windows.Forms;
using GarteTo.Reporting.Components;

using GarteTo.Examples.RSS.Core;
using GarteTo.Examples.RSS.Core.Viewer;

using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// This sample demonstrates printing of a report based on the master template.
	/// </summary>
	public class Master1ReportControl : System.Windows.Forms.UserControl, IReportControl
	{
		#region Private fields

		private System.ComponentModel.IContainer components;
		private NWindDataSet nWindDataSet1;
		private GarteTo.Reporting.Components.ReportManager reportManager1;
		/// <summary>
		/// The child slot that is currently chosen. It is the viewer's source and the value
		/// GetReportSlot returns.
		/// </summary>
		private GarteTo.Reporting.Components.ReportSlot report = null;
		private ComponentFactory.Krypton.Toolkit.KryptonButton designChildButton;
		private NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
		private NWindDataSetTableAdapters.EmployeesTableAdapter employeesTableAdapter1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox childComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox masterComboBox;
		/// <summary>
		/// The master slot that is currently chosen. ResolveSubReport reads it on every refresh.
		/// </summary>
		private ReportSlot masterReport = null;
		private SamplesCenterReportViewer reportViewer1;
		private LocalizationProvider lp;
		private InlineReportSlot masterReportSlot1;
		private InlineReportSlot masterReportSlot2;
		private InlineReportSlot subReportSlot1;
		private InlineReportSlot subReportSlot2;
		private KryptonButton designMasterButton;

		#endregion

		#region Inner classes

		/// <summary>
		/// Pairs a localized caption with a report slot. Because ToString returns the caption, the
		/// combo boxes display the text while SelectedItem still carries the slot.
		/// </summary>
		private class ListItem
		{
			private ReportSlot reportSlot;
			private string text;

			public ListItem(string text, ReportSlot slot)
			{
				this.text = text;
				this.reportSlot = slot;
			}

			public ReportSlot ReportSlot
			{
				get { return reportSlot; }
			}

			public string Text
			{
				get { return text; }
			}

			public override string ToString()
			{
				return this.Text;
			}
		}
		
		#endregion

		#region Constructor

		public Master1ReportControl()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it uses the combo boxes and slots that
			// method creates.
			FillComboboxes();
		}

		#endregion

		#region IReportControl Members

		ReportSlot IReportControl.GetReportSlot()
		{
			return this.report;
		}

		/// <summary>
		/// ClearBeforeFill is true on both adapters, so calling this again replaces the rows
		/// instead of appending to them.
		/// </summary>
		void IReportControl.PrepareData()
		{
			this.customersTableAdapter1.Fill(this.nWindDataSet1.Customers);
			this.employeesTableAdapter1.Fill(this.nWindDataSet1.Employees);
		}

		#endregion

		#region Overrided methods

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Applies the current language once the control loads, after base.OnLoad has run.
			lp.Localize();
		}

		#endregion

		#region Event handling

		/// <summary>
		/// Opens the designer on the currently chosen master slot, then asks the hosting form to
		/// reset its style.
		/// </summary>
		private void designMasterButton_Click(object sender, System.EventArgs e)
		{
			masterReport.DesignTemplate(true);
			IReportViewerExtension form = this.FindForm() as IReportViewerExtension;
			form.ResetStyle();
		}

		private void designChildButton_Click(object sender, System.EventArgs e)
		{
			this.report.DesignTemplate(true);
			IReportViewerExtension form = this.FindForm() as IReportViewerExtension;
			form.ResetStyle();
		}

		private void FillComboboxes()
		{
			// Sets a default master before any selection is made. The child selection below
			// refreshes the viewer first, and ResolveSubReport needs a master at that point.
			this.masterReport = this.masterReportSlot1;

			this.masterComboBox.Items.Add(new ListItem(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master template with logo", "Master template with logo"), this.masterReportSlot1));
			this.masterComboBox.Items.Add(new ListItem(Language.CurrentLanguage.GetString("Reporting.SamplesCenter",  "Simple master template", "Simple master template"), this.masterReportSlot2));
			
			this.childComboBox.Items.Add(new ListItem(Language.CurrentLanguage.GetString("Reporting.SamplesCenter",  "Customers", "Customers"), this.subReportSlot1));
			this.childComboBox.Items.Add(new ListItem(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Employees", "Employees"), this.subReportSlot2));
			
			// The child box is selected first, so the viewer's Source is already set when the
			// master selection triggers its refresh.
			this.childComboBox.SelectedIndex = 0;
			this.masterComboBox.SelectedIndex = 0;
		}

		private void childComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Makes the chosen child the viewer's source and rebuilds the preview.
			this.report = (this.childComboBox.SelectedItem as ListItem).ReportSlot;
			this.reportViewer1.Source = this.report;
			this.reportViewer1.RefreshReport();
		}

		private void masterComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.masterReport = (this.masterComboBox.SelectedItem as ListItem).ReportSlot;
			// The source stays the same; the refresh matters because the child's "Master"
			// reference now resolves to the new master slot.
			this.reportViewer1.RefreshReport();
		}

		private void reportManager1_ResolveSubReport(object sender, GarteTo.Reporting.Components.ResolveSubReportEventArgs args)
		{
			// Only the reference named exactly "Master" is replaced. Any other name leaves
			// args.Template as the report manager supplied it.
			if (args.TemplateName == "Master")
				args.Template = this.masterReport.LoadReport();
		}
		
		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (this.components != null)
					this.components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(Master1ReportControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.designMasterButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.designChildButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.childComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.masterComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.masterReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.masterReportSlot2 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.subReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.subReportSlot2 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.employeesTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.childComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.designMasterButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.designChildButton, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.childComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.masterComboBox, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(750, 64);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // designMasterButton
            // 
            this.designMasterButton.AutoSize = true;
            this.designMasterButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.designMasterButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.designMasterButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.designMasterButton.Location = new System.Drawing.Point(376, 5);
            this.designMasterButton.Margin = new System.Windows.Forms.Padding(5);
            this.designMasterButton.Name = "designMasterButton";
            this.designMasterButton.Size = new System.Drawing.Size(139, 24);
            this.designMasterButton.TabIndex = 8;
            this.designMasterButton.Values.Text = "Design Master Template";
            this.designMasterButton.Click += new System.EventHandler(this.designMasterButton_Click);
            // 
            // designChildButton
            // 
            this.designChildButton.AutoSize = true;
            this.designChildButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.designChildButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.designChildButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.designChildButton.Location = new System.Drawing.Point(376, 39);
            this.designChildButton.Margin = new System.Windows.Forms.Padding(5);
            this.designChildButton.Name = "designChildButton";
            this.designChildButton.Size = new System.Drawing.Size(139, 24);
            this.designChildButton.TabIndex = 7;
            this.designChildButton.Values.Text = "Design Child Template";
            this.designChildButton.Click += new System.EventHandler(this.designChildButton_Click);
            // 
            // childComboBox
            // 
            this.childComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.childComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.childComboBox.DropDownWidth = 223;
            this.childComboBox.FormattingEnabled = true;
            this.lp.SetLocalization(this.childComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.childComboBox.Location = new System.Drawing.Point(145, 40);
            this.childComboBox.Name = "childComboBox";
            this.childComboBox.Size = new System.Drawing.Size(223, 21);
            this.childComboBox.TabIndex = 5;
            this.childComboBox.SelectedIndexChanged += new System.EventHandler(this.childComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lp.SetLocalization(this.label2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.label2.Location = new System.Drawing.Point(6, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 22);
            this.label2.TabIndex = 4;
            this.label2.Values.Text = "Choose child template";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lp.SetLocalization(this.label1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 22);
            this.label1.TabIndex = 2;
            this.label1.Values.Text = "Chose master template";
            // 
            // masterComboBox
            // 
            this.masterComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.masterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.masterComboBox.DropDownWidth = 223;
            this.masterComboBox.FormattingEnabled = true;
            this.lp.SetLocalization(this.masterComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.masterComboBox.Location = new System.Drawing.Point(145, 6);
            this.masterComboBox.Name = "masterComboBox";
            this.masterComboBox.Size = new System.Drawing.Size(223, 21);
            this.masterComboBox.TabIndex = 3;
            this.masterComboBox.SelectedIndexChanged += new System.EventHandler(this.masterComboBox_SelectedIndexChanged);
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.reportViewer1.Location = new System.Drawing.Point(0, 64);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.RunChartSCEnabled = false;
            this.reportViewer1.RunIMKSCEnabled = false;
            this.reportViewer1.RunOLAPSCEnabled = false;
            this.reportViewer1.Size = new System.Drawing.Size(750, 556);
            this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
            this.reportViewer1.TabIndex = 8;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.PageByPage;
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(
                new string[] {
                        "Customers",
                        "Employees"}, new object[] {
                        this.nWindDataSet1.Customers,
                        this.nWindDataSet1.Employees});
            this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.masterReportSlot1,
            this.masterReportSlot2,
            this.subReportSlot1,
            this.subReportSlot2});
            this.reportManager1.ResolveSubReport += new GarteTo.Reporting.Components.ResolveSubReportEventHandler(this.reportManager1_ResolveSubReport);
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // masterReportSlot1
            // 
            this.masterReportSlot1.DocumentStream = resources.GetString("masterReportSlot1.DocumentStream");
            this.lp.SetLocalization(this.masterReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.masterReportSlot1.ReportName = "";
            // 
            // masterReportSlot2
            // 
            this.masterReportSlot2.DocumentStream = resources.GetString("masterReportSlot2.DocumentStream");
            this.lp.SetLocalization(this.masterReportSlot2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.masterReportSlot2.ReportName = "";
            // 
            // subReportSlot1
            // 
            this.subReportSlot1.DocumentStream = resources.GetString("subReportSlot1.DocumentStream");
            this.lp.SetLocalization(this.subReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.subReportSlot1.ReportName = "";
            // 
            // subReportSlot2
            // 
            this.subReportSlot2.DocumentStream = resources.GetString("subReportSlot2.DocumentStream");
            this.lp.SetLocalization(this.subReportSlot2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.subReportSlot2.ReportName = "";
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.customersTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // employeesTableAdapter1
            // 
            this.employeesTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.employeesTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // Master1ReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "Master1ReportControl";
            this.Size = new System.Drawing.Size(750, 620);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.childComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		
	}
}
