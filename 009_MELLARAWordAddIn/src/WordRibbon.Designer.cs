namespace MELLARAWordAddIn
{
    partial class WordRibbon : Microsoft.Office.Tools.Ribbon.OfficeRibbon
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WordRibbon()
            : base()
        {
            this.InitializeComponent();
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
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WordRibbon));
            this.tabAddins = new Microsoft.Office.Tools.Ribbon.RibbonTab();
            this.groupMellaraReport = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.btnCreateReportDocument = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.groupMellaraComparative = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.btnOpenDocumentMellaraComparative = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.btnCreateDocumentMellaraComparative = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.groupMellaraSystem = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.btnImportDocument = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.btnOpenReportDocument = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.btnOpenDocumentMostFavorite = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.btnOpenDocument = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.groupMellaraFavorite = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.btnFavoriteAdd = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.btnFavoriteDelete = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.groupHelpSupport = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.btnSuggestion = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.btnHelp = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.timerLoadAddIn = new System.Windows.Forms.Timer(this.components);
            this.tabAddins.SuspendLayout();
            this.groupMellaraReport.SuspendLayout();
            this.groupMellaraComparative.SuspendLayout();
            this.groupMellaraSystem.SuspendLayout();
            this.groupMellaraFavorite.SuspendLayout();
            this.groupHelpSupport.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAddins
            // 
            this.tabAddins.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tabAddins.Groups.Add(this.groupMellaraReport);
            this.tabAddins.Groups.Add(this.groupMellaraComparative);
            this.tabAddins.Groups.Add(this.groupMellaraSystem);
            this.tabAddins.Groups.Add(this.groupMellaraFavorite);
            this.tabAddins.Groups.Add(this.groupHelpSupport);
            this.tabAddins.Label = "TabAddIns";
            this.tabAddins.Name = "tabAddins";
            // 
            // groupMellaraReport
            // 
            this.groupMellaraReport.Items.Add(this.btnCreateReportDocument);
            this.groupMellaraReport.Label = "TabAddIns";
            this.groupMellaraReport.Name = "groupMellaraReport";
            // 
            // btnCreateReportDocument
            // 
            this.btnCreateReportDocument.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnCreateReportDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateReportDocument.Image")));
            this.btnCreateReportDocument.Label = "Tạo mới báo cáo";
            this.btnCreateReportDocument.Name = "btnCreateReportDocument";
            this.btnCreateReportDocument.ShowImage = true;
            this.btnCreateReportDocument.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnCreateReportDocument_Click);
            // 
            // groupMellaraComparative
            // 
            this.groupMellaraComparative.Items.Add(this.btnOpenDocumentMellaraComparative);
            this.groupMellaraComparative.Items.Add(this.btnCreateDocumentMellaraComparative);
            this.groupMellaraComparative.Label = "Tìm kiếm";
            this.groupMellaraComparative.Name = "groupMellaraComparative";
            // 
            // btnOpenDocumentMellaraComparative
            // 
            this.btnOpenDocumentMellaraComparative.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnOpenDocumentMellaraComparative.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDocumentMellaraComparative.Image")));
            this.btnOpenDocumentMellaraComparative.Label = "Tìm kiếm hiện tại";
            this.btnOpenDocumentMellaraComparative.Name = "btnOpenDocumentMellaraComparative";
            this.btnOpenDocumentMellaraComparative.ShowImage = true;
            this.btnOpenDocumentMellaraComparative.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnOpenDocumentMellaraComparative_Click);
            // 
            // btnCreateDocumentMellaraComparative
            // 
            this.btnCreateDocumentMellaraComparative.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnCreateDocumentMellaraComparative.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateDocumentMellaraComparative.Image")));
            this.btnCreateDocumentMellaraComparative.Label = "Tìm kiếm";
            this.btnCreateDocumentMellaraComparative.Name = "btnCreateDocumentMellaraComparative";
            this.btnCreateDocumentMellaraComparative.ShowImage = true;
            this.btnCreateDocumentMellaraComparative.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnCreateDocumentMellaraComparative_Click);
            // 
            // groupMellaraSystem
            // 
            this.groupMellaraSystem.Items.Add(this.btnImportDocument);
            this.groupMellaraSystem.Label = "Tài liệu mẫu";
            this.groupMellaraSystem.Name = "groupMellaraSystem";
            // 
            // btnImportDocument
            // 
            this.btnImportDocument.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnImportDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnImportDocument.Image")));
            this.btnImportDocument.Items.Add(this.btnOpenReportDocument);
            this.btnImportDocument.Items.Add(this.btnOpenDocumentMostFavorite);
            this.btnImportDocument.Items.Add(this.btnOpenDocument);
            this.btnImportDocument.Label = "Tài liệu mẫu";
            this.btnImportDocument.Name = "btnImportDocument";
            // 
            // btnOpenReportDocument
            // 
            this.btnOpenReportDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenReportDocument.Image")));
            this.btnOpenReportDocument.Label = "Báo cáo";
            this.btnOpenReportDocument.Name = "btnOpenReportDocument";
            this.btnOpenReportDocument.ShowImage = true;
            this.btnOpenReportDocument.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnOpenReportDocument_Click);
            // 
            // btnOpenDocumentMostFavorite
            // 
            this.btnOpenDocumentMostFavorite.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDocumentMostFavorite.Image")));
            this.btnOpenDocumentMostFavorite.Label = "Đúng ý nhất";
            this.btnOpenDocumentMostFavorite.Name = "btnOpenDocumentMostFavorite";
            this.btnOpenDocumentMostFavorite.ShowImage = true;
            this.btnOpenDocumentMostFavorite.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnOpenDocumentMostFavorite_Click);
            // 
            // btnOpenDocument
            // 
            this.btnOpenDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.Image")));
            this.btnOpenDocument.Label = "Ủy quyền";
            this.btnOpenDocument.Name = "btnOpenDocument";
            this.btnOpenDocument.ShowImage = true;
            this.btnOpenDocument.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnOpenDocument_Click);
            // 
            // groupMellaraFavorite
            // 
            this.groupMellaraFavorite.Items.Add(this.btnFavoriteAdd);
            this.groupMellaraFavorite.Items.Add(this.btnFavoriteDelete);
            this.groupMellaraFavorite.Label = "Thông tin";
            this.groupMellaraFavorite.Name = "groupMellaraFavorite";
            // 
            // btnFavoriteAdd
            // 
            this.btnFavoriteAdd.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnFavoriteAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnFavoriteAdd.Image")));
            this.btnFavoriteAdd.Label = "Giới thiệu";
            this.btnFavoriteAdd.Name = "btnFavoriteAdd";
            this.btnFavoriteAdd.ShowImage = true;
            this.btnFavoriteAdd.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnFavoriteAdd_Click);
            // 
            // btnFavoriteDelete
            // 
            this.btnFavoriteDelete.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnFavoriteDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnFavoriteDelete.Image")));
            this.btnFavoriteDelete.Label = "Liên hệ";
            this.btnFavoriteDelete.Name = "btnFavoriteDelete";
            this.btnFavoriteDelete.ShowImage = true;
            this.btnFavoriteDelete.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnFavoriteDelete_Click);
            // 
            // groupHelpSupport
            // 
            this.groupHelpSupport.Items.Add(this.btnSuggestion);
            this.groupHelpSupport.Items.Add(this.btnHelp);
            this.groupHelpSupport.Label = "Giúp đỡ";
            this.groupHelpSupport.Name = "groupHelpSupport";
            // 
            // btnSuggestion
            // 
            this.btnSuggestion.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSuggestion.Image = ((System.Drawing.Image)(resources.GetObject("btnSuggestion.Image")));
            this.btnSuggestion.Label = "Hỗ trợ";
            this.btnSuggestion.Name = "btnSuggestion";
            this.btnSuggestion.ShowImage = true;
            this.btnSuggestion.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnSuggestion_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Label = "Giúp đỡ";
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ShowImage = true;
            this.btnHelp.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.btnHelp_Click);
            // 
            // timerLoadAddIn
            // 
            this.timerLoadAddIn.Enabled = true;
            this.timerLoadAddIn.Interval = 5000;
            this.timerLoadAddIn.Tick += new System.EventHandler(this.timerLoadAddIn_Tick);
            // 
            // WordRibbon
            // 
            this.Name = "WordRibbon";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.tabAddins);
            this.Load += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs>(this.WordRibbon_Load);
            this.tabAddins.ResumeLayout(false);
            this.tabAddins.PerformLayout();
            this.groupMellaraReport.ResumeLayout(false);
            this.groupMellaraReport.PerformLayout();
            this.groupMellaraComparative.ResumeLayout(false);
            this.groupMellaraComparative.PerformLayout();
            this.groupMellaraSystem.ResumeLayout(false);
            this.groupMellaraSystem.PerformLayout();
            this.groupMellaraFavorite.ResumeLayout(false);
            this.groupMellaraFavorite.PerformLayout();
            this.groupHelpSupport.ResumeLayout(false);
            this.groupHelpSupport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerLoadAddIn;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabAddins;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupMellaraReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCreateReportDocument;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupMellaraComparative;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnOpenDocumentMellaraComparative;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCreateDocumentMellaraComparative;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupMellaraSystem;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton btnImportDocument;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnOpenReportDocument;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnOpenDocumentMostFavorite;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnOpenDocument;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupMellaraFavorite;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFavoriteAdd;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFavoriteDelete;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupHelpSupport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSuggestion;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnHelp;
    }
}
