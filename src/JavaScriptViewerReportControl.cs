/*
 * A Windows Forms user control that shows a remote start page in an embedded browser.
 * InitializeComponent builds the layout, and then the constructor sets the group box caption to
 * the page address and starts navigation. OnLoad runs localization. If navigation fails, the
 * NavigateError handler shows a hidden error panel. Its link tries to open a locally installed web
 * demo solution found through the registry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;


using Microsoft.Win32;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Components;
using ReportSharpShooterSamplesCenter.Output;
namespace GarteTo.Examples.RSS
{
	public class JavaScriptViewerReportControl : UserControl, IReportControl
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox1;
		GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.Panel errorPanel;
		private System.Windows.Forms.LinkLabel runWebDemoLinkLabel;
		private System.Windows.Forms.Label errorLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		ExtendedWebBrowser axWebBrowser1;

		public JavaScriptViewerReportControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The wait cursor only covers the Navigate call, which returns before the page
			// finishes loading.
			Cursor.Current = Cursors.WaitCursor;

			groupBox1.Text = "http://www.reports-vendor.example/Demo/SSReports.Web/Web/StartPage.htm";
			axWebBrowser1.Navigate("http://www.reports-vendor.example/Demo/SSReports.Web/Web/StartPage.htm");
		    Cursor.Current = Cursors.Default;
		}

	    ReportSlot IReportControl.GetReportSlot()
	    {
	        // No report slot is supplied, and PrepareData is likewise empty, because the shown
	        // content comes from the web page.
	        return null;
	    }

	    void IReportControl.PrepareData()
	    {
	    }

	    protected override void OnLoad(EventArgs e)
		{
			lp.Localize();
			base.OnLoad (e);
		}

		private void runWebDemoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string registryKeyPath = @"Software\Alvolia Software\SharpShooter Reports";
			string path = string.Empty;

			try
			{
				// OpenSubKey returns null when the key is missing, so GetValue then throws into
				// the catch. A non-string value fails the cast the same way. Either failure
				// disables the link for good.
				using(RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(registryKeyPath))
				{
					path = (string)registryKey.GetValue("ProductLocation");
				}
				// A missing or empty value does nothing and leaves the link enabled.
				if (!string.IsNullOrEmpty(path))
				{
					Process.Start(Path.Combine(path, @"Samples\SharpShooter Reports\CSharp\WebDemo\WebDemo.sln"));
				}
			}

			catch
			{
				runWebDemoLinkLabel.Enabled = false;
			}
		}

		private void axWebBrowser1_NavigateError(object sender, WebBrowserNavigateErrorEventArgs e)
		{
		    // This replaces the designer placeholder text before the panel, hidden at design time,
		    // appears docked above the browser.
		    errorLabel.Text =
		        GarteTo.Framework.Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter",
		                                                                                "InternetError",
		                                                                                "Cannot access web demo server.\nOffline example of the component usage in a Web application can be found here");
			errorPanel.Visible = true;
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the localization provider, so disposing it releases lp as well.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.axWebBrowser1 = new ReportSharpShooterSamplesCenter.Output.ExtendedWebBrowser();
            this.errorPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.errorLabel = new System.Windows.Forms.Label();
            this.runWebDemoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.errorPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.axWebBrowser1);
            this.groupBox1.Controls.Add(this.errorPanel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(671, 557);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PAGE ADDRESS";
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.axWebBrowser1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.axWebBrowser1.Location = new System.Drawing.Point(3, 29);
            this.axWebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.axWebBrowser1.Name = "axWebBrowser1";
            this.axWebBrowser1.Size = new System.Drawing.Size(665, 525);
            this.axWebBrowser1.TabIndex = 3;
            this.axWebBrowser1.NavigateError += new ReportSharpShooterSamplesCenter.Output.WebBrowserNavigateErrorEventHandler(this.axWebBrowser1_NavigateError);
            // 
            // errorPanel
            // 
            this.errorPanel.AutoSize = true;
            this.errorPanel.Controls.Add(this.tableLayoutPanel1);
            this.errorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.errorPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.errorPanel.Location = new System.Drawing.Point(3, 16);
            this.errorPanel.Name = "errorPanel";
            this.errorPanel.Size = new System.Drawing.Size(665, 13);
            this.errorPanel.TabIndex = 2;
            this.errorPanel.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.errorLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.runWebDemoLinkLabel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(665, 13);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // errorLabel
            // 
            this.errorLabel.AutoSize = true;
            this.lp.SetLocalization(this.errorLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.errorLabel.Location = new System.Drawing.Point(3, 0);
            this.errorLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(35, 13);
            this.errorLabel.TabIndex = 0;
            this.errorLabel.Text = "label1";
            // 
            // runWebDemoLinkLabel
            // 
            this.runWebDemoLinkLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.runWebDemoLinkLabel.AutoSize = true;
            this.lp.SetLocalization(this.runWebDemoLinkLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.runWebDemoLinkLabel.Location = new System.Drawing.Point(38, 0);
            this.runWebDemoLinkLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.runWebDemoLinkLabel.Name = "runWebDemoLinkLabel";
            this.runWebDemoLinkLabel.Size = new System.Drawing.Size(81, 13);
            this.runWebDemoLinkLabel.TabIndex = 1;
            this.runWebDemoLinkLabel.TabStop = true;
            this.runWebDemoLinkLabel.Text = "Run WebDemo";
            this.runWebDemoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runWebDemoLinkLabel_LinkClicked);
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // WebViewerReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "WebViewerReportControl";
            this.Size = new System.Drawing.Size(671, 557);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.errorPanel.ResumeLayout(false);
            this.errorPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
