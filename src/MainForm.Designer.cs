namespace GarteTo.Examples.RSS
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				DisposeSampleControls(reportList.Nodes);
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.reportList = new System.Windows.Forms.TreeView();
			this.treeImages = new System.Windows.Forms.ImageList(this.components);
			this.hostPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.descriptionLabel = new ReportSharpShooterSamplesCenter.Controls.DescriptionText();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
			this.kryptonPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.splitPanel = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.tabPanel = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.samplePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.codePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.codeBrowser = new System.Windows.Forms.WebBrowser();
			this.descriptionPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.descriptionBrowser = new System.Windows.Forms.WebBrowser();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.alvoliaLinkButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.previewInWindowButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.languageButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.closeButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel)).BeginInit();
			this.splitPanel.Panel1.SuspendLayout();
			this.splitPanel.Panel2.SuspendLayout();
			this.splitPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPanel)).BeginInit();
			this.tabPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.samplePage)).BeginInit();
			this.samplePage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.codePage)).BeginInit();
			this.codePage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.descriptionPage)).BeginInit();
			this.descriptionPage.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// reportList
			// 
			this.reportList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportList.HideSelection = false;
			this.reportList.ImageIndex = 0;
			this.reportList.ImageList = this.treeImages;
			this.lp.SetLocalization(this.reportList, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.reportList.Location = new System.Drawing.Point(0, 0);
			this.reportList.Margin = new System.Windows.Forms.Padding(0);
			this.reportList.Name = "reportList";
			this.reportList.SelectedImageIndex = 0;
			this.reportList.Size = new System.Drawing.Size(212, 678);
			this.reportList.TabIndex = 2;
			this.reportList.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.reportList_AfterCollapse);
			this.reportList.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.reportList_AfterExpand);
			this.reportList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.reportList_AfterSelect);
			// 
			// treeImages
			// 
			this.treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeImages.ImageStream")));
			this.lp.SetLocalization(this.treeImages, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
			this.treeImages.Images.SetKeyName(0, "report(1)16.png");
			this.treeImages.Images.SetKeyName(1, "opened_folder16.png");
			this.treeImages.Images.SetKeyName(2, "closed_folder16.png");
			this.treeImages.Images.SetKeyName(3, "chart_tree.png");
			this.treeImages.Images.SetKeyName(4, "olap_tree.png");
			this.treeImages.Images.SetKeyName(5, "imk_tree.png");
			this.treeImages.Images.SetKeyName(6, "MSCharts16.png");
			// 
			// hostPanel
			// 
			this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.hostPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.hostPanel.Location = new System.Drawing.Point(0, 0);
			this.hostPanel.Name = "hostPanel";
			this.hostPanel.Size = new System.Drawing.Size(665, 586);
			this.hostPanel.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.descriptionLabel, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 621);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
			this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(0, 60);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(667, 60);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.AutoSize = true;
			this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
			this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.descriptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.descriptionLabel.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
			this.lp.SetLocalization(this.descriptionLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.descriptionLabel.Location = new System.Drawing.Point(0, 3);
			this.descriptionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.Padding = new System.Windows.Forms.Padding(5);
			this.descriptionLabel.Size = new System.Drawing.Size(664, 54);
			this.descriptionLabel.TabIndex = 1;
			this.descriptionLabel.Text = "Sample description";
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// kryptonManager
			// 
			this.kryptonManager.GlobalPalette = this.kryptonPalette;
			this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
			this.lp.SetLocalization(this.kryptonManager, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// kryptonPalette
			// 
			this.kryptonPalette.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
			this.lp.SetLocalization(this.kryptonPalette, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.kryptonPalette.ToolMenuStatus.ToolStrip.ToolStripGradientBegin = System.Drawing.Color.FromArgb(255, 254, 249);
			this.kryptonPalette.ToolMenuStatus.UseRoundedEdges = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			// 
			// splitPanel
			// 
			this.splitPanel.Cursor = System.Windows.Forms.Cursors.Default;
			this.splitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.splitPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitPanel.Location = new System.Drawing.Point(0, 81);
			this.splitPanel.Name = "splitPanel";
			// 
			// splitPanel.Panel1
			// 
			this.splitPanel.Panel1.Controls.Add(this.reportList);
			this.lp.SetLocalization(this.splitPanel.Panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitPanel.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			// 
			// splitPanel.Panel2
			// 
			this.splitPanel.Panel2.Controls.Add(this.tabPanel);
			this.splitPanel.Panel2.Controls.Add(this.tableLayoutPanel1);
			this.lp.SetLocalization(this.splitPanel.Panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitPanel.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.splitPanel.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
			this.splitPanel.Size = new System.Drawing.Size(884, 681);
			this.splitPanel.SplitterDistance = 212;
			this.splitPanel.TabIndex = 5;
			// 
			// tabPanel
			// 
			this.tabPanel.Bar.BarFirstItemInset = 5;
			this.tabPanel.Bar.ItemMinimumSize = new System.Drawing.Size(120, 20);
			this.tabPanel.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.RoundedEqualLarge;
			this.tabPanel.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
			this.tabPanel.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
			this.tabPanel.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.tabPanel.Button.NextButton.AllowInheritImage = false;
			this.tabPanel.Button.NextButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Far;
			this.tabPanel.Button.NextButton.Text = "Next >";
			this.tabPanel.Button.NextButton.UniqueName = "BBA6F984C0BE4194929D2BF2ACD63491";
			this.tabPanel.Button.NextButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
			this.tabPanel.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.ShowEnabled;
			this.tabPanel.Button.PreviousButton.AllowInheritImage = false;
			this.tabPanel.Button.PreviousButton.Text = "< Previous";
			this.tabPanel.Button.PreviousButton.UniqueName = "5F40ED7832BB46F6AEBCF5A8F9D5CE8B";
			this.tabPanel.Button.PreviousButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
			this.tabPanel.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.ShowEnabled;
			this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.tabPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.tabPanel.Location = new System.Drawing.Point(0, 5);
			this.tabPanel.Name = "tabPanel";
			this.tabPanel.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
			this.samplePage,
			this.codePage,
			this.descriptionPage});
			this.tabPanel.SelectedIndex = 0;
			this.tabPanel.Size = new System.Drawing.Size(667, 616);
			this.tabPanel.TabIndex = 0;
			this.tabPanel.Text = "kryptonNavigator1";
			this.tabPanel.PreviousAction += new System.EventHandler<ComponentFactory.Krypton.Navigator.DirectionActionEventArgs>(this.tabPanel_PreviousAction);
			this.tabPanel.NextAction += new System.EventHandler<ComponentFactory.Krypton.Navigator.DirectionActionEventArgs>(this.tabPanel_NextAction);
			// 
			// samplePage
			// 
			this.samplePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.samplePage.Controls.Add(this.hostPanel);
			this.samplePage.Flags = 65534;
			this.samplePage.LastVisibleSet = true;
			this.lp.SetLocalization(this.samplePage, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.samplePage.MinimumSize = new System.Drawing.Size(50, 50);
			this.samplePage.Name = "samplePage";
			this.samplePage.Size = new System.Drawing.Size(665, 586);
			this.samplePage.Text = "Sample";
			this.samplePage.ToolTipTitle = "Page ToolTip";
			this.samplePage.UniqueName = "819366ECC4F54493099CED0C214A471F";
			// 
			// codePage
			// 
			this.codePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.codePage.Controls.Add(this.codeBrowser);
			this.codePage.Flags = 65534;
			this.codePage.LastVisibleSet = true;
			this.lp.SetLocalization(this.codePage, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.codePage.MinimumSize = new System.Drawing.Size(50, 50);
			this.codePage.Name = "codePage";
			this.codePage.Size = new System.Drawing.Size(625, 427);
			this.codePage.Text = "Code";
			this.codePage.ToolTipTitle = "Page ToolTip";
			this.codePage.UniqueName = "F5A4E95E204748DC71BD926956C3D9DB";
			// 
			// codeBrowser
			// 
			this.codeBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.codeBrowser, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.codeBrowser.Location = new System.Drawing.Point(0, 0);
			this.codeBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.codeBrowser.Name = "codeBrowser";
			this.codeBrowser.Size = new System.Drawing.Size(625, 427);
			this.codeBrowser.TabIndex = 0;
			// 
			// descriptionPage
			// 
			this.descriptionPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.descriptionPage.Controls.Add(this.descriptionBrowser);
			this.descriptionPage.Flags = 65534;
			this.descriptionPage.LastVisibleSet = true;
			this.lp.SetLocalization(this.descriptionPage, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.descriptionPage.MinimumSize = new System.Drawing.Size(50, 50);
			this.descriptionPage.Name = "descriptionPage";
			this.descriptionPage.Size = new System.Drawing.Size(625, 427);
			this.descriptionPage.Text = "Description";
			this.descriptionPage.ToolTipTitle = "Page ToolTip";
			this.descriptionPage.UniqueName = "B15A44ADF951407191B105D0672616E4";
			// 
			// descriptionBrowser
			// 
			this.descriptionBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.descriptionBrowser, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.descriptionBrowser.Location = new System.Drawing.Point(0, 0);
			this.descriptionBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.descriptionBrowser.Name = "descriptionBrowser";
			this.descriptionBrowser.Size = new System.Drawing.Size(625, 427);
			this.descriptionBrowser.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.alvoliaLinkButton);
			this.panel1.Controls.Add(this.previewInWindowButton);
			this.panel1.Controls.Add(this.languageButton);
			this.panel1.Controls.Add(this.closeButton);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(884, 81);
			this.panel1.TabIndex = 0;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.InitialImage = null;
			this.lp.SetLocalization(this.pictureBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.pictureBox2.Location = new System.Drawing.Point(882, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(2, 81);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 1001;
			this.pictureBox2.TabStop = false;
			// 
			// alvoliaLinkButton
			// 
			this.alvoliaLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lp.SetLocalization(this.alvoliaLinkButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.alvoliaLinkButton.Location = new System.Drawing.Point(684, 25);
			this.alvoliaLinkButton.Name = "alvoliaLinkButton";
			this.alvoliaLinkButton.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(226, 229, 234);
			this.alvoliaLinkButton.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(152, 169, 187);
			this.alvoliaLinkButton.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.alvoliaLinkButton.Size = new System.Drawing.Size(176, 33);
			this.alvoliaLinkButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
			| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
			| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.alvoliaLinkButton.StateCommon.Border.Rounding = 0;
			this.alvoliaLinkButton.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(226, 229, 234);
			this.alvoliaLinkButton.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(152, 169, 187);
			this.alvoliaLinkButton.StateNormal.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
			this.alvoliaLinkButton.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.OneNote;
			this.alvoliaLinkButton.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
			| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
			| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.alvoliaLinkButton.StateNormal.Border.Rounding = 0;
			this.alvoliaLinkButton.TabIndex = 1000;
			this.alvoliaLinkButton.TabStop = false;
			this.alvoliaLinkButton.Values.Text = "www.reportvendor.example";
			this.alvoliaLinkButton.Click += new System.EventHandler(this.alvoliaLinkButton_Click);
			// 
			// previewInWindowButton
			// 
			this.previewInWindowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lp.SetLocalization(this.previewInWindowButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]
			{
				new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "PreviewInWindow", "Text", "Preview in window")
			}));
			this.previewInWindowButton.Location = new System.Drawing.Point(404, 25);
			this.previewInWindowButton.Name = "previewInWindowButton";
			this.previewInWindowButton.Size = new System.Drawing.Size(130, 33);
			this.previewInWindowButton.TabIndex = 997;
			this.previewInWindowButton.TabStop = false;
			this.previewInWindowButton.Values.Text = "Preview in window";
			this.previewInWindowButton.Click += new System.EventHandler(this.PreviewInWindowBtn_Click);
			// 
			// languageButton
			// 
			this.languageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lp.SetLocalization(this.languageButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]
			{
				new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Language", "Text", "Language")
			}));
			this.languageButton.Location = new System.Drawing.Point(538, 25);
			this.languageButton.Name = "languageButton";
			this.languageButton.Size = new System.Drawing.Size(70, 33);
			this.languageButton.TabIndex = 998;
			this.languageButton.TabStop = false;
			this.languageButton.Values.Text = "Language";
			this.languageButton.Click += new System.EventHandler(this.LanguageButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lp.SetLocalization(this.closeButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]
			{
				new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Close", "Text", "Close")
			}));
			this.closeButton.Location = new System.Drawing.Point(612, 25);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(68, 33);
			this.closeButton.TabIndex = 999;
			this.closeButton.TabStop = false;
			this.closeButton.Values.Text = "Close";
			this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.InitialImage = null;
			this.lp.SetLocalization(this.pictureBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(403, 81);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(884, 762);
			this.Controls.Add(this.splitPanel);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.MinimumSize = new System.Drawing.Size(900, 500);
			this.Name = "MainForm";
			this.Text = "SharpShooter Reports Samples Center";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.splitPanel.Panel1.ResumeLayout(false);
			this.splitPanel.Panel2.ResumeLayout(false);
			this.splitPanel.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel)).EndInit();
			this.splitPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPanel)).EndInit();
			this.tabPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.samplePage)).EndInit();
			this.samplePage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.codePage)).EndInit();
			this.codePage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.descriptionPage)).EndInit();
			this.descriptionPage.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TreeView reportList;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel hostPanel;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private GarteTo.Reporting.Export.Csv.CsvExportFilter csvExportFilter1;
		private GarteTo.Reporting.Export.ExcelXml.ExcelXmlExportFilter excelXmlExportFilter1;
		private GarteTo.Reporting.Export.Html.HtmlExportFilter htmlExportFilter1;
		private GarteTo.Reporting.Export.Pdf.PdfExportFilter pdfExportFilter1;
		private GarteTo.Reporting.Export.Rtf.RtfExportFilter rtfExportFilter1;
		private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
		private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer splitPanel;
		private ComponentFactory.Krypton.Navigator.KryptonNavigator tabPanel;
		private ComponentFactory.Krypton.Navigator.KryptonPage samplePage;
		private ComponentFactory.Krypton.Navigator.KryptonPage codePage;
		private ComponentFactory.Krypton.Navigator.KryptonPage descriptionPage;
		private ReportSharpShooterSamplesCenter.Controls.DescriptionText descriptionLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonButton alvoliaLinkButton;
		private ComponentFactory.Krypton.Toolkit.KryptonButton previewInWindowButton;
		private ComponentFactory.Krypton.Toolkit.KryptonButton languageButton;
		private ComponentFactory.Krypton.Toolkit.KryptonButton closeButton;
		private System.Windows.Forms.ImageList treeImages;
		private System.Windows.Forms.WebBrowser codeBrowser;
		private System.Windows.Forms.WebBrowser descriptionBrowser;
		private System.Windows.Forms.PictureBox pictureBox2;
	}
}
