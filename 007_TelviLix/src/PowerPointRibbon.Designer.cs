using System;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;
using System.ComponentModel;

namespace TelviLix
{
    partial class PowerPointRibbon : Microsoft.Office.Tools.Ribbon.OfficeRibbon
    {
        private string currentdoc = string.Empty;
        private long lastAlertTime;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public PowerPointRibbon()
        {
            InitializeComponent();
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerPointRibbon));
            this.MainTab = new Microsoft.Office.Tools.Ribbon.RibbonTab();
            this.LaunchGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.LaunchButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ReportGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.OpenDocumentButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.AuthorizationButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ReportMenuGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.ReportSplitButton = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.MostFavoriteButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.AuthorizationMenuButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.DocumentMenuButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.InviteContactGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.InviteButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ContactButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SupportGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.SupportButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.HelpButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.timChecker = new System.Windows.Forms.Timer(this.components);
            this.MainTab.SuspendLayout();
            this.LaunchGroup.SuspendLayout();
            this.ReportGroup.SuspendLayout();
            this.ReportMenuGroup.SuspendLayout();
            this.InviteContactGroup.SuspendLayout();
            this.SupportGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTab
            // 
            this.MainTab.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.MainTab.Groups.Add(this.LaunchGroup);
            this.MainTab.Groups.Add(this.ReportGroup);
            this.MainTab.Groups.Add(this.ReportMenuGroup);
            this.MainTab.Groups.Add(this.InviteContactGroup);
            this.MainTab.Groups.Add(this.SupportGroup);
            this.MainTab.Label = "加载项";
            this.MainTab.Name = "tabAddIns";
            // 
            // LaunchGroup
            // 
            this.LaunchGroup.Items.Add(this.LaunchButton);
            this.LaunchGroup.Label = "加载项";
            this.LaunchGroup.Name = "mnuMainMenu";
            // 
            // LaunchButton
            // 
            this.LaunchButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.LaunchButton.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.Image")));
            this.LaunchButton.Label = "打开文件";
            this.LaunchButton.Name = "btnDownload";
            this.LaunchButton.ShowImage = true;
            this.LaunchButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnDownload_Click);
            // 
            // ReportGroup
            // 
            this.ReportGroup.Items.Add(this.OpenDocumentButton);
            this.ReportGroup.Items.Add(this.AuthorizationButton);
            this.ReportGroup.Label = "权限管理";
            this.ReportGroup.Name = "group1";
            // 
            // OpenDocumentButton
            // 
            this.OpenDocumentButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.OpenDocumentButton.Image = ((System.Drawing.Image)(resources.GetObject("btnUpload.Image")));
            this.OpenDocumentButton.Label = "导出文件";
            this.OpenDocumentButton.Name = "btnUpload";
            this.OpenDocumentButton.ShowImage = true;
            this.OpenDocumentButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnUpload_Click);
            // 
            // AuthorizationButton
            // 
            this.AuthorizationButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AuthorizationButton.Image = ((System.Drawing.Image)(resources.GetObject("btnSecurityType.Image")));
            this.AuthorizationButton.Label = "权限管理";
            this.AuthorizationButton.Name = "btnSecurityType";
            this.AuthorizationButton.ShowImage = true;
            this.AuthorizationButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.AuthorizationButton_Click);
            // 
            // ReportMenuGroup
            // 
            this.ReportMenuGroup.Items.Add(this.ReportSplitButton);
            this.ReportMenuGroup.Label = "保护";
            this.ReportMenuGroup.Name = "group2";
            // 
            // ReportSplitButton
            // 
            this.ReportSplitButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.ReportSplitButton.Image = ((System.Drawing.Image)(resources.GetObject("mnuProtect.Image")));
            this.ReportSplitButton.Items.Add(this.MostFavoriteButton);
            this.ReportSplitButton.Items.Add(this.AuthorizationMenuButton);
            this.ReportSplitButton.Items.Add(this.DocumentMenuButton);
            this.ReportSplitButton.Label = "保护";
            this.ReportSplitButton.Name = "mnuProtect";
            // 
            // MostFavoriteButton
            // 
            this.MostFavoriteButton.Image = ((System.Drawing.Image)(resources.GetObject("btnProtect.Image")));
            this.MostFavoriteButton.Label = "权限管理";
            this.MostFavoriteButton.Name = "btnProtect";
            this.MostFavoriteButton.ShowImage = true;
            this.MostFavoriteButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.MostFavoriteButton_Click);
            // 
            // AuthorizationMenuButton
            // 
            this.AuthorizationMenuButton.Image = ((System.Drawing.Image)(resources.GetObject("btnSecurityManager.Image")));
            this.AuthorizationMenuButton.Label = "检查完整性";
            this.AuthorizationMenuButton.Name = "btnSecurityManager";
            this.AuthorizationMenuButton.ShowImage = true;
            this.AuthorizationMenuButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.AuthorizationMenuButton_Click);
            // 
            // DocumentMenuButton
            // 
            this.DocumentMenuButton.Image = ((System.Drawing.Image)(resources.GetObject("btnSecurityLock.Image")));
            this.DocumentMenuButton.Label = "查看操作记录";
            this.DocumentMenuButton.Name = "btnSecurityLock";
            this.DocumentMenuButton.ShowImage = true;
            this.DocumentMenuButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DocumentMenuButton_Click);
            // 
            // InviteContactGroup
            // 
            this.InviteContactGroup.Items.Add(this.InviteButton);
            this.InviteContactGroup.Items.Add(this.ContactButton);
            this.InviteContactGroup.Label = "联系";
            this.InviteContactGroup.Name = "group3";
            // 
            // InviteButton
            // 
            this.InviteButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.InviteButton.Image = ((System.Drawing.Image)(resources.GetObject("btnContact.Image")));
            this.InviteButton.Label = "联系我们";
            this.InviteButton.Name = "btnContact";
            this.InviteButton.ShowImage = true;
            this.InviteButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.InviteButton_Click);
            // 
            // ContactButton
            // 
            this.ContactButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.ContactButton.Image = ((System.Drawing.Image)(resources.GetObject("btnSupport.Image")));
            this.ContactButton.Label = "服务支持";
            this.ContactButton.Name = "btnSupport";
            this.ContactButton.ShowImage = true;
            this.ContactButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.mnuContact_Click);
            // 
            // SupportGroup
            // 
            this.SupportGroup.Items.Add(this.SupportButton);
            this.SupportGroup.Items.Add(this.HelpButton);
            this.SupportGroup.Label = "帮助";
            this.SupportGroup.Name = "group4";
            // 
            // SupportButton
            // 
            this.SupportButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.SupportButton.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.SupportButton.Label = "产品帮助";
            this.SupportButton.Name = "btnHelp";
            this.SupportButton.ShowImage = true;
            this.SupportButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.mnuSupport_Click);
            // 
            // HelpButton
            // 
            this.HelpButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("btnReportProblem.Image")));
            this.HelpButton.Label = "帮助";
            this.HelpButton.Name = "btnReportProblem";
            this.HelpButton.ShowImage = true;
            this.HelpButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.mnuHelp_Click);
            // 
            // timChecker
            // 
            this.timChecker.Enabled = true;
            this.timChecker.Interval = 5000;
            this.timChecker.Tick += new System.EventHandler(this.timChecker_Tick);
            // 
            // PowerPointRibbon
            // 
            this.Name = "PowerPointRibbon";
            this.RibbonType = "Microsoft.PowerPoint.Presentation";
            this.Tabs.Add(this.MainTab);
            this.Load += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs>(this.PowerPointRibbon_Load);
            this.MainTab.ResumeLayout(false);
            this.MainTab.PerformLayout();
            this.LaunchGroup.ResumeLayout(false);
            this.LaunchGroup.PerformLayout();
            this.ReportGroup.ResumeLayout(false);
            this.ReportGroup.PerformLayout();
            this.ReportMenuGroup.ResumeLayout(false);
            this.ReportMenuGroup.PerformLayout();
            this.InviteContactGroup.ResumeLayout(false);
            this.InviteContactGroup.PerformLayout();
            this.SupportGroup.ResumeLayout(false);
            this.SupportGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal RibbonTab MainTab;
        internal RibbonGroup LaunchGroup;
        internal RibbonButton LaunchButton;
        internal RibbonGroup ReportGroup;
        internal RibbonButton OpenDocumentButton;
        internal RibbonGroup ReportMenuGroup;
        internal RibbonButton MostFavoriteButton;
        internal RibbonButton AuthorizationMenuButton;
        internal RibbonButton DocumentMenuButton;
        internal RibbonGroup InviteContactGroup;
        internal RibbonButton InviteButton;
        internal RibbonButton ContactButton;
        internal RibbonGroup SupportGroup;
        internal RibbonButton SupportButton;
        internal RibbonButton HelpButton;
        internal RibbonButton AuthorizationButton;
        internal RibbonSplitButton ReportSplitButton;
        private Timer timChecker;
    }
}
