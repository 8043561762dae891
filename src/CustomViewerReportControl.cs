/*
 * Lets the user choose, on the first tab, which built-in parts of a report viewer are shown, and
 * on the second tab drives the viewer from its own buttons instead. The constructor binds named
 * viewer actions to those buttons and checks every list item. Check-list clicks and tab switches
 * both go to SetupReportViewer, which writes the viewer's boolean Show* properties by reflection.
 * Through IReportControl, callers get the inline report slot that the viewer also uses as its
 * Source, and PrepareData fills the Customers table that the report manager exposes under the name
 * "Customers".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using GarteTo.Reporting.Windows.Forms;
using GarteTo.Reporting.View;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Components;
using GarteTo.Examples.RSS.Core;

using ComponentFactory.Krypton.Navigator;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.RSS
{
    public class CustomViewerReportControl : System.Windows.Forms.UserControl, IReportControl
    {
        private System.ComponentModel.IContainer components;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
        private ComponentFactory.Krypton.Navigator.KryptonPage tabPage2;
        private ComponentFactory.Krypton.Navigator.KryptonPage tabPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator tabControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton saveButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton nextPageBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton prevPageBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton openButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton printButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton aboutButton;
        private GarteTo.Reporting.View.ReportViewer reportViewer1;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;

        public CustomViewerReportControl()
        {
            // Must run first: the viewer, buttons and list used below are created inside
            // InitializeComponent.
            InitializeComponent();

            GarteTo.Reporting.Windows.Forms.Action action;

            // Actions are looked up by string key, so each key must match an action name the
            // viewer defines.
            action = reportViewer1.Actions["Print"];               
            action.Bind(new ButtonActionBind(this.printButton));

            action = reportViewer1.Actions["Load"];               
            action.Bind(new ButtonActionBind(this.openButton));

            action = reportViewer1.Actions["Save"];
            action.Bind(new ButtonActionBind(this.saveButton));

            action = reportViewer1.Actions["PrevPage"];
            action.Bind(new ButtonActionBind(this.prevPageBtn));

            action = reportViewer1.Actions["NextPage"];    
            action.Bind(new ButtonActionBind(this.nextPageBtn));

            action = reportViewer1.Actions["About"];
            action.Bind(new ButtonActionBind(this.aboutButton));

            // Only checks the boxes; the viewer properties are not written here, but only when
            // SetupReportViewer runs.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
        }

        // возвращает область отчета для IReportControl
        ReportSlot IReportControl.GetReportSlot()
        {
            // Same slot assigned to reportViewer1.Source and registered in reportManager1.Reports,
            // so callers and the viewer share one report.
            return inlineReportSlot1;
        }

        // подготавливает данные для IReportControl
        void IReportControl.PrepareData()
        {
            // ClearBeforeFill is true, so calling this again replaces the rows instead of
            // appending them.
            customersTableAdapter1.Fill(nWindDataSet1.Customers);
        }

        // срабатывает при выборе свойства для отображения/скрывания на панели инструментов ReportViewer
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetupReportViewer(false);
        }

        // срабатывает при переключиении между TabPage в TabControl
        private void tabControl1_SelectedPageChanged(object sender, EventArgs e)
        {
            this.SetupReportViewer(true);
        }

        // локализует язык после загрузки
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad so the load is processed before the localizer rewrites the
            // bound Text values.
            lp.Localize();
        }

        // метод настроки ReportViewer
        // pageChanged - true если произошло переключение между TabPage
        private void SetupReportViewer(bool pageChanged)
        {
            // при переключении между TabPage или при выборе свойства в CheckedListBox
            if ((pageChanged && tabControl1.SelectedIndex == 0) || !pageChanged)
            {                
                // Runs for any check-list change, and for a tab switch only when the first tab is
                // now selected.
                PropertyInfo[] pis = reportViewer1.GetType().GetProperties();

                // Example: if "ShowToolBar" is unchecked, the matching property gets false, so
                // reportViewer1.ShowToolBar = false.
                foreach (object item in this.checkedListBox1.Items)
                {
                    string itemText = item.ToString();
                    // The item text must equal a viewer property name exactly; text with no
                    // matching property is skipped without error.
                    bool mark = this.checkedListBox1.CheckedItems.IndexOf(item) >= 0;

                    foreach (PropertyInfo pi in pis)
                    {
                        // установка свойства в true/false при отметке/снятии отметки с чек-бокса
                        if (pi.Name == itemText)
                        {
                            // The boxed bool is passed as-is, so a matched property must be a
                            // writable bool.
                            pi.SetValue(reportViewer1, mark, null);
                        }
                    }
                }
            }

            // при переключении между TabPage
            if (pageChanged && tabControl1.SelectedIndex == 1)
            {
                reportViewer1.ShowToolBar = false;
                reportViewer1.ShowPrint = true;
                reportViewer1.ShowOpen = true;
                reportViewer1.ShowSave = true;
                reportViewer1.ShowPageNavigator = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container's components are disposed here; child controls are
            // disposed by the base class.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomViewerReportControl));
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.tabPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.aboutButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.saveButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.nextPageBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.prevPageBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.printButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.openButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.tabControl1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage2)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage1)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Customers"}, new object[] {
            this.nWindDataSet1.Customers});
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
            // tabPage2
            // 
            this.tabPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Flags = 65534;
            this.tabPage2.LastVisibleSet = true;
            this.lp.SetLocalization(this.tabPage2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ViewerWithCustomizedToolbar", "Text", "Viewer with customized toolbar")}));
            this.tabPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(857, 52);
            this.tabPage2.Text = "Viewer with customized toolbar";
            this.tabPage2.ToolTipTitle = "Page ToolTip";
            this.tabPage2.UniqueName = "A6CFD2B990DF494782BA2D6EE7C41265";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.aboutButton, 20, 0);
            this.tableLayoutPanel1.Controls.Add(this.saveButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.nextPageBtn, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.prevPageBtn, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.printButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.openButton, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(851, 30);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // aboutButton
            // 
            this.aboutButton.AutoSize = true;
            this.aboutButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.aboutButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "About", "Text", "About")}));
            this.aboutButton.Location = new System.Drawing.Point(422, 3);
            this.aboutButton.MinimumSize = new System.Drawing.Size(75, 0);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new System.Drawing.Size(75, 24);
            this.aboutButton.TabIndex = 18;
            this.aboutButton.Values.Text = "About";
            // 
            // saveButton
            // 
            this.saveButton.AutoSize = true;
            this.saveButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.saveButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "Save", "Text", "Save")}));
            this.saveButton.Location = new System.Drawing.Point(165, 3);
            this.saveButton.MinimumSize = new System.Drawing.Size(75, 0);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 24);
            this.saveButton.TabIndex = 8;
            this.saveButton.Values.Text = "Save";
            // 
            // nextPageBtn
            // 
            this.nextPageBtn.AutoSize = true;
            this.nextPageBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.nextPageBtn, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "NextPage", "Text", "Next page")}));
            this.nextPageBtn.Location = new System.Drawing.Point(341, 3);
            this.nextPageBtn.MinimumSize = new System.Drawing.Size(75, 0);
            this.nextPageBtn.Name = "nextPageBtn";
            this.nextPageBtn.Size = new System.Drawing.Size(75, 24);
            this.nextPageBtn.TabIndex = 7;
            this.nextPageBtn.Values.Text = "Next page";
            // 
            // prevPageBtn
            // 
            this.prevPageBtn.AutoSize = true;
            this.prevPageBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.prevPageBtn, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "PreviousPage", "Text", "Previous page")}));
            this.prevPageBtn.Location = new System.Drawing.Point(246, 3);
            this.prevPageBtn.MinimumSize = new System.Drawing.Size(75, 0);
            this.prevPageBtn.Name = "prevPageBtn";
            this.prevPageBtn.Size = new System.Drawing.Size(89, 24);
            this.prevPageBtn.TabIndex = 6;
            this.prevPageBtn.Values.Text = "Previous page";
            // 
            // printButton
            // 
            this.printButton.AutoSize = true;
            this.printButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.printButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "Print", "Text", "Print")}));
            this.printButton.Location = new System.Drawing.Point(3, 3);
            this.printButton.MinimumSize = new System.Drawing.Size(75, 0);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(75, 24);
            this.printButton.TabIndex = 9;
            this.printButton.Values.Text = "Print";
            // 
            // openButton
            // 
            this.openButton.AutoSize = true;
            this.openButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.openButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "Open", "Text", "Open")}));
            this.openButton.Location = new System.Drawing.Point(84, 3);
            this.openButton.MinimumSize = new System.Drawing.Size(75, 0);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 24);
            this.openButton.TabIndex = 10;
            this.openButton.Values.Text = "Open";
            // 
            // tabPage1
            // 
            this.tabPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Flags = 65534;
            this.tabPage1.LastVisibleSet = true;
            this.lp.SetLocalization(this.tabPage1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ViewerToolbarSettingThroughCode", "Text", "Viewer toolbar setting through code")}));
            this.tabPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(857, 77);
            this.tabPage1.Text = "Viewer toolbar setting through code";
            this.tabPage1.ToolTipTitle = "Page ToolTip";
            this.tabPage1.UniqueName = "142AE4592E964572E3AA14743003F51C";
            // 
            // groupBox1
            // 
            this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonInputControl;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ReportViewerSetting", "Text", "Report viewer setting")}));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Panel.Controls.Add(this.checkedListBox1);
            this.lp.SetLocalization(this.groupBox1.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
            this.groupBox1.Size = new System.Drawing.Size(851, 69);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Values.Heading = "Report viewer setting";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.ColumnWidth = 150;
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "ShowContent",
            "ShowDesigner",
            "ShowExport",
            "ShowFind",
            "ShowNavigator",
            "ShowOpen",
            "ShowPageNavigator",
            "ShowPrint",
            "ShowRefresh",
            "ShowSave",
            "ShowScale",
            "ShowStatusBar",
            "ShowStatusBarGrip",
            "ShowToolBar"});
            this.lp.SetLocalization(this.checkedListBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
            this.checkedListBox1.Location = new System.Drawing.Point(0, 0);
            this.checkedListBox1.MinimumSize = new System.Drawing.Size(4, 50);
            this.checkedListBox1.MultiColumn = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(847, 50);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.AutoSize = true;
            this.tabControl1.Bar.ItemMaximumSize = new System.Drawing.Size(600, 200);
            this.tabControl1.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidthAndHeight;
            this.tabControl1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.tabControl1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.tabControl1.Button.ContextButtonAction = ComponentFactory.Krypton.Navigator.ContextButtonAction.None;
            this.tabControl1.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.tabControl1.Button.NextButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
            this.tabControl1.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.tabControl1.Button.PreviousButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
            this.tabControl1.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tabControl1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tabPage1,
            this.tabPage2});
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(859, 104);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedPageChanged += new System.EventHandler(this.tabControl1_SelectedPageChanged);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
            this.reportViewer1.Location = new System.Drawing.Point(0, 104);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(859, 530);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.SplashForm = null;
            this.reportViewer1.TabIndex = 2;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.customersTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
            // 
            // CustomViewerReportControl
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tabControl1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
            this.Name = "CustomViewerReportControl";
            this.Size = new System.Drawing.Size(859, 634);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
