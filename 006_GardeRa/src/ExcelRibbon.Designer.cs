namespace GardeRa {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Office.Tools.Ribbon;
    using System.Runtime.InteropServices;
    using com.mellara.WSClient;
    using common.ui;
    using com.mellara.common.ui;
    using com.mellara.common;
    using com.mellara.entity;
    using Microsoft.Office.Interop.Excel;

    public class ExcelRibbon : OfficeRibbon {
        
        private const string ReportingWindowTitle = "<REPORTING_WINDOW_TITLE>";
        private const string RsaPrivateKey = "<RSA_PRIVATE_KEY>";

        private bool apiReportingLogin = false;
        private Microsoft.Office.Tools.CustomTaskPane OsfwCTPAddInPane;
        public OfficeMetadata metadata = new OfficeMetadata();
        private UIProperty uiProperty = new UIProperty();
        private long lastAlertTime;
        private string FilePath = string.Empty;

        private System.ComponentModel.IContainer components;
        internal RibbonTab tabReporting;
        internal RibbonGroup groupLogin;
        private System.Windows.Forms.Timer mTimer;
        internal RibbonButton btn_Backup_Login;
        internal RibbonGroup groupDocument;
        internal RibbonButton btnShareExternal;
        internal RibbonButton BtnAuthor;
        internal RibbonGroup groupReports;
        internal RibbonSplitButton spBtnReports;
        internal RibbonGroup groupInvite;
        internal RibbonButton BtnExternalInvite;
        internal RibbonButton btnContact;
        internal RibbonGroup groupHelp;
        internal RibbonButton BtnSupport;
        internal RibbonButton BtnHelp;
        internal RibbonButton btnMostFavorite;
        internal RibbonButton BtnAuthor1;
        internal RibbonButton BtnAbout1;

        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        IntPtr WinHwnd = new System.IntPtr(0);

        public ExcelRibbon() {
            InitializeComponent();
        }

        /// <summary>
        /// khoi tao ung dung 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelRibbon_Load(object sender, RibbonUIEventArgs e) {
            Workbook workbook = Globals.ThisAddIn.Application.ActiveWorkbook;
            FilePath = workbook != null ? workbook.FullName : string.Empty;
            initDocumentInfo();
          
            this.updateTaskPaneExcel();
            this.TryToLogin();
        }

        private void mTimer_Tick(object sender, EventArgs e) {
            this.TryToLogin();
            WinHwnd = FindWindow(null, ReportingWindowTitle);
            if (WinHwnd != IntPtr.Zero) {
                alertSave();
            }
        }

        private void updateTaskPaneExcel() {
            if (metadata.IsProtected) {
                int paneIndex = -1;
                for (int i = 0; i < Globals.ThisAddIn.CustomTaskPanes.Count; i++) {
                    if (Globals.ThisAddIn.CustomTaskPanes[i].Title == "MELLARA Data") {
                        paneIndex = i;
                        break;
                    }
                }
                if (paneIndex >= 0) {
                    OsfwCTPAddInPane = Globals.ThisAddIn.CustomTaskPanes[paneIndex];
                } else {
                    OsfwCTPAddInPane = Globals.ThisAddIn.CustomTaskPanes.Add(this.uiProperty, "MELLARA Data");
                }
                OsfwCTPAddInPane.Visible = true;
            }
        }

        private void alertSave() {
            if (metadata.IsProtected) {
                Workbook wb = Globals.ThisAddIn.Application.ActiveWorkbook;
                if (wb != null && !wb.Saved) {
                    if (TimeTool.CurrentTimeStamp() - lastAlertTime > 10000) { //10 s
                        lastAlertTime = TimeTool.CurrentTimeStamp();
                        common.ui.InfoAlert al = new common.ui.InfoAlert();
                        al.SetInformation("BẢO VỆ TÀI LIỆU", "Vui lòng cho phép văn bản được hiển thị nội dung trước khi thực hiện lưu.");
                        al.Show(true);
                    }

                }
            }
        }

        private void TryToLogin() {
            WinHwnd = FindWindow(null, ReportingWindowTitle);
            if (WinHwnd != IntPtr.Zero) {
                //Client connect
                WSOfficeClient clientConnect = new WSOfficeClient();
                  
                if (clientConnect.CheckLogin()) {
                    apiReportingLogin = true;
                } else {
                    apiReportingLogin = false;
                }
                this.updateTaskPaneExcel();
                Workbook workbook = Globals.ThisAddIn.Application.ActiveWorkbook;
                if (workbook != null) {
                    System.IO.FileInfo fi = new System.IO.FileInfo(workbook.FullName);
                    if (fi.Exists) {
                        if (metadata.DocumentMarker.Length <= 0 || FilePath != workbook.FullName) {
                            FilePath = workbook.FullName;
                            metadata = clientConnect.GetDocumentInfoByFilePath(FilePath, RsaPrivateKey);
                            if (metadata.IsProtected) {
                                uiProperty.SetMetadataUI(metadata);
                                if (OsfwCTPAddInPane != null) {
                                    OsfwCTPAddInPane.Visible = true;
                                }
                            } else if (OsfwCTPAddInPane != null) {
                                OsfwCTPAddInPane.Visible = false;
                            }
                        }
                    } else {
                        metadata = new OfficeMetadata();
                        if (OsfwCTPAddInPane != null) {
                            OsfwCTPAddInPane.Visible = false;
                        }
                    }

                    
                } else {
                    updateRibbonEnableState();
                    return;
                }
                

            } else {
                apiReportingLogin = false;
            }
            updateRibbonEnableState();
        }

        private void updateRibbonEnableState() {
            if (apiReportingLogin) {
                this.btn_Backup_Login.Enabled = false;
                this.btnShareExternal.Enabled = true;
                this.BtnAuthor.Enabled = true;
                this.BtnExternalInvite.Enabled = true;
                this.btnContact.Enabled = true;
                this.spBtnReports.Enabled = true;
            } else {
                this.btn_Backup_Login.Enabled = true;
                this.btnShareExternal.Enabled = false;
                this.BtnAuthor.Enabled = false;
                this.BtnExternalInvite.Enabled = false;
                this.btnContact.Enabled = false;
                this.spBtnReports.Enabled = false;
            }
        }


        private void btn_Backup_Login_Click(object sender, RibbonControlEventArgs e) {
            string url = RegistryTool.ReadKey("OsfwQuavitecReportingIndex") + "/Backup/Login";
            System.Diagnostics.Process.Start(url);
        }

        private void BtnAbout_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenReportDocument();
        }

        private void BtnAuthor_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenReportAuthorization();
        }

        private void BtnExternalInvite_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenFunctionInvite();
        }

        private void btnContact_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenPageContact();
        }

        private void BtnSupport_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenPageSupport();
        }


        private void BtnHelp_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenPageHelp();
        }

        private void btnMostFavorite_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenReportMostFavorite();
        }

        private void BtnAuthor1_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenReportAuthorization();
        }

        private void BtnAbout1_Click(object sender, RibbonControlEventArgs e)
        {
            ExternalURI.OpenReportDocument();
        }

        /// <summary>
        /// khoi tao xu ly thong tin document
        /// </summary>
        /// <returns></returns>
        private bool initDocumentInfo()
        {
            //Get meatadata from ActiceDocument
            WSOfficeClient client = new WSOfficeClient();
            metadata = client.GetDocumentInfoByFilePath(FilePath, RsaPrivateKey);
            if (metadata.IsProtected)
            {
                uiProperty.SetMetadataUI(metadata);
                if (OsfwCTPAddInPane != null) {
                    OsfwCTPAddInPane.Visible = true;
                }
            }else{
                if (OsfwCTPAddInPane != null) {
                    OsfwCTPAddInPane.Visible = false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelRibbon));
            this.tabReporting = new RibbonTab();
            this.groupLogin = new RibbonGroup();
            this.btn_Backup_Login = new RibbonButton();
            this.groupDocument = new RibbonGroup();
            this.btnShareExternal = new RibbonButton();
            this.BtnAuthor = new RibbonButton();
            this.groupReports = new RibbonGroup();
            this.spBtnReports = new RibbonSplitButton();
            this.btnMostFavorite = new RibbonButton();
            this.BtnAuthor1 = new RibbonButton();
            this.BtnAbout1 = new RibbonButton();
            this.groupInvite = new RibbonGroup();
            this.BtnExternalInvite = new RibbonButton();
            this.btnContact = new RibbonButton();
            this.groupHelp = new RibbonGroup();
            this.BtnSupport = new RibbonButton();
            this.BtnHelp = new RibbonButton();
            this.mTimer = new System.Windows.Forms.Timer(this.components);
            this.tabReporting.SuspendLayout();
            this.groupLogin.SuspendLayout();
            this.groupDocument.SuspendLayout();
            this.groupReports.SuspendLayout();
            this.groupInvite.SuspendLayout();
            this.groupHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabReporting
            // 
            this.tabReporting.ControlId.ControlIdType = RibbonControlIdType.Office;
            this.tabReporting.Groups.Add(this.groupLogin);
            this.tabReporting.Groups.Add(this.groupDocument);
            this.tabReporting.Groups.Add(this.groupReports);
            this.tabReporting.Groups.Add(this.groupInvite);
            this.tabReporting.Groups.Add(this.groupHelp);
            this.tabReporting.Label = "Reporting";
            this.tabReporting.Name = "tabReporting";
            // 
            // groupLogin
            // 
            this.groupLogin.Items.Add(this.btn_Backup_Login);
            this.groupLogin.Label = "Reporting";
            this.groupLogin.Name = "groupLogin";
            // 
            // btn_Backup_Login
            // 
            this.btn_Backup_Login.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btn_Backup_Login.Image = ((System.Drawing.Image)(resources.GetObject("btn_Backup_Login.Image")));
            this.btn_Backup_Login.Label = "Login";
            this.btn_Backup_Login.Name = "btn_Backup_Login";
            this.btn_Backup_Login.ShowImage = true;
            this.btn_Backup_Login.Click += new System.EventHandler<RibbonControlEventArgs>(this.btn_Backup_Login_Click);
            // 
            // groupDocument
            // 
            this.groupDocument.Items.Add(this.btnShareExternal);
            this.groupDocument.Items.Add(this.BtnAuthor);
            this.groupDocument.Label = "Authorization";
            this.groupDocument.Name = "groupDocument";
            // 
            // btnShareExternal
            // 
            this.btnShareExternal.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnShareExternal.Image = ((System.Drawing.Image)(resources.GetObject("btnShareExternal.Image")));
            this.btnShareExternal.Label = "Documents";
            this.btnShareExternal.Name = "btnShareExternal";
            this.btnShareExternal.ShowImage = true;
            this.btnShareExternal.Click += new System.EventHandler<RibbonControlEventArgs>(this.BtnAbout_Click);
            // 
            // BtnAuthor
            // 
            this.BtnAuthor.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.BtnAuthor.Image = ((System.Drawing.Image)(resources.GetObject("BtnAuthor.Image")));
            this.BtnAuthor.Label = "Authorization";
            this.BtnAuthor.Name = "BtnAuthor";
            this.BtnAuthor.ShowImage = true;
            this.BtnAuthor.Click += new System.EventHandler<RibbonControlEventArgs>(this.BtnAuthor_Click);
            // 
            // groupReports
            // 
            this.groupReports.Items.Add(this.spBtnReports);
            this.groupReports.Label = "Reports";
            this.groupReports.Name = "groupReports";
            // 
            // spBtnReports
            // 
            this.spBtnReports.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.spBtnReports.Image = ((System.Drawing.Image)(resources.GetObject("spBtnReports.Image")));
            this.spBtnReports.Items.Add(this.btnMostFavorite);
            this.spBtnReports.Items.Add(this.BtnAuthor1);
            this.spBtnReports.Items.Add(this.BtnAbout1);
            this.spBtnReports.Label = "Reports";
            this.spBtnReports.Name = "spBtnReports";
            // 
            // btnMostFavorite
            // 
            this.btnMostFavorite.Image = ((System.Drawing.Image)(resources.GetObject("btnMostFavorite.Image")));
            this.btnMostFavorite.Label = "Most favorite";
            this.btnMostFavorite.Name = "btnMostFavorite";
            this.btnMostFavorite.ShowImage = true;
            this.btnMostFavorite.Click += new System.EventHandler<RibbonControlEventArgs>(this.btnMostFavorite_Click);
            // 
            // BtnAuthor1
            // 
            this.BtnAuthor1.Image = ((System.Drawing.Image)(resources.GetObject("BtnAuthor1.Image")));
            this.BtnAuthor1.Label = "Authorization report";
            this.BtnAuthor1.Name = "BtnAuthor1";
            this.BtnAuthor1.ShowImage = true;
            this.BtnAuthor1.Click += new System.EventHandler<RibbonControlEventArgs>(this.BtnAuthor1_Click);
            // 
            // BtnAbout1
            // 
            this.BtnAbout1.Image = ((System.Drawing.Image)(resources.GetObject("BtnAbout1.Image")));
            this.BtnAbout1.Label = "Document report";
            this.BtnAbout1.Name = "BtnAbout1";
            this.BtnAbout1.ShowImage = true;
            this.BtnAbout1.Click += new System.EventHandler<RibbonControlEventArgs>(this.BtnAbout1_Click);
            // 
            // groupInvite
            // 
            this.groupInvite.Items.Add(this.BtnExternalInvite);
            this.groupInvite.Items.Add(this.btnContact);
            this.groupInvite.Label = "Share";
            this.groupInvite.Name = "groupInvite";
            // 
            // BtnExternalInvite
            // 
            this.BtnExternalInvite.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.BtnExternalInvite.Image = ((System.Drawing.Image)(resources.GetObject("BtnExternalInvite.Image")));
            this.BtnExternalInvite.Label = "Invite";
            this.BtnExternalInvite.Name = "BtnExternalInvite";
            this.BtnExternalInvite.ShowImage = true;
            this.BtnExternalInvite.Click += new System.EventHandler<RibbonControlEventArgs>(this.BtnExternalInvite_Click);
            // 
            // btnContact
            // 
            this.btnContact.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnContact.Image = ((System.Drawing.Image)(resources.GetObject("btnContact.Image")));
            this.btnContact.Label = "Contacts";
            this.btnContact.Name = "btnContact";
            this.btnContact.ShowImage = true;
            this.btnContact.Click += new System.EventHandler<RibbonControlEventArgs>(this.btnContact_Click);
            // 
            // groupHelp
            // 
            this.groupHelp.Items.Add(this.BtnSupport);
            this.groupHelp.Items.Add(this.BtnHelp);
            this.groupHelp.Label = "Help";
            this.groupHelp.Name = "groupHelp";
            // 
            // BtnSupport
            // 
            this.BtnSupport.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.BtnSupport.Image = ((System.Drawing.Image)(resources.GetObject("BtnSupport.Image")));
            this.BtnSupport.Label = "Support";
            this.BtnSupport.Name = "BtnSupport";
            this.BtnSupport.ShowImage = true;
            this.BtnSupport.Click += new System.EventHandler<RibbonControlEventArgs>(this.BtnSupport_Click);
            // 
            // BtnHelp
            // 
            this.BtnHelp.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.BtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("BtnHelp.Image")));
            this.BtnHelp.Label = "Help";
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.ShowImage = true;
            this.BtnHelp.Click += new System.EventHandler<RibbonControlEventArgs>(this.BtnHelp_Click);
            // 
            // mTimer
            // 
            this.mTimer.Enabled = true;
            this.mTimer.Interval = 5000;
            this.mTimer.Tick += new System.EventHandler(this.mTimer_Tick);
            // 
            // ExcelRibbon
            // 
            this.Name = "ExcelRibbon";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tabReporting);
            this.Load += new System.EventHandler<RibbonUIEventArgs>(this.ExcelRibbon_Load);
            this.tabReporting.ResumeLayout(false);
            this.tabReporting.PerformLayout();
            this.groupLogin.ResumeLayout(false);
            this.groupLogin.PerformLayout();
            this.groupDocument.ResumeLayout(false);
            this.groupDocument.PerformLayout();
            this.groupReports.ResumeLayout(false);
            this.groupReports.PerformLayout();
            this.groupInvite.ResumeLayout(false);
            this.groupInvite.PerformLayout();
            this.groupHelp.ResumeLayout(false);
            this.groupHelp.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
