/*
 * Runs a dialog that encrypts one user-chosen document into a protected copy.
 * ExecuteInputEncryptionInfo or the browse button fills in the source path and proposes a target
 * path, and the transfer button moves that target into another folder. The start button checks the
 * input and asks the internal service for a key and markers through GenerateEncryptionInfo. It
 * then encrypts Word, Excel, PowerPoint and PDF files through Office first, AES-encrypts the
 * bytes, and writes a text header followed by the ciphertext. GenerateEncryptionInfo must run
 * before any encryption step because it sets strUserDefinedKey, the key those steps use.
 */
extern alias shared;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using com.mellara.entity;
using System.IO;
using com.mellara.encryption;
using com.mellara.@global;
using common = shared::common;

namespace MELLARA
{
	/// <summary>
	/// Summary description for frmEncryption.
	/// </summary>
	public class frmEncryption : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.TextBox txtOriginalFilename;
		private System.Windows.Forms.TextBox txtEncryptFilename;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Button buttonTransfer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Authorization form shown after a successful encryption; DisplayAuthorization reuses it
        /// across runs.
        /// </summary>
        private frmAuthorization theAuthForm = null;
        /// <summary>
        /// Key returned by the service in GenerateEncryptionInfo; it stays unset until that call
        /// succeeds, and the Office and AES steps both read it.
        /// </summary>
        private string strUserDefinedKey;
        /// <summary>
        /// Static, so the value is shared by all instances; GenerateEncryptionInfo sets it and
        /// buttonStart_Click passes it to SyncEncryptDocument.
        /// </summary>
        public static string strEncryptionDocumentMarker;

        /// <summary>
        /// The default constructor restores the position that ExitWithParameter saved to the
        /// registry.
        /// </summary>
        public frmEncryption()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            try
            {
                // If reading either key or converting it throws, the catch places the form near
                // the bottom-right corner of the primary screen instead.
                int ScreenWidth = Convert.ToInt32(com.mellara.common.RegistryTool.ReadKey("EncryptionDlgBoxScreenWidth"));
                int ScreenHeight = Convert.ToInt32(com.mellara.common.RegistryTool.ReadKey("EncryptionDlgBoxScreenHeight")); 
                this.SetDesktopLocation(ScreenWidth, ScreenHeight);
            }
            catch
            {
                // For example, with a 1920x1040 working area and a 384x214 form, the form goes to
                // x = 1920-60-384 = 1476 and y = 1040-200-214 = 626.
                int ScreenWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - 60 - this.Size.Width;
                int ScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - 200 - this.Size.Height;
                this.SetDesktopLocation(ScreenWidth, ScreenHeight);
            }
		}
        /// <summary>
        /// Places the form at the caller's coordinates and does not read the registry.
        /// </summary>
        public frmEncryption(int x, int y)
        {
            InitializeComponent();
            this.SetDesktopLocation(x, y);
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncryption));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.txtOriginalFilename = new System.Windows.Forms.TextBox();
			this.txtEncryptFilename = new System.Windows.Forms.TextBox();
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.buttonTransfer = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(293, 13);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 43);
			this.buttonCancel.TabIndex = 0;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// txtOriginalFilename
			//
			this.txtOriginalFilename.Location = new System.Drawing.Point(17, 13);
			this.txtOriginalFilename.Multiline = true;
			this.txtOriginalFilename.Name = "txtOriginalFilename";
            this.txtOriginalFilename.ScrollBars = ScrollBars.Both;
			this.txtOriginalFilename.Size = new System.Drawing.Size(257, 43);
			this.txtOriginalFilename.TabIndex = 1;
			// 
			// txtEncryptFilename
			// 
			this.txtEncryptFilename.Location = new System.Drawing.Point(17, 77);
			this.txtEncryptFilename.Multiline = true;
			this.txtEncryptFilename.Name = "txtEncryptFilename";
            this.txtEncryptFilename.ScrollBars = ScrollBars.Both;
			this.txtEncryptFilename.Size = new System.Drawing.Size(257, 44);
			this.txtEncryptFilename.TabIndex = 1;
			// 
			// buttonStart
			// 
			this.buttonStart.Location = new System.Drawing.Point(86, 142);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(75, 30);
			this.buttonStart.TabIndex = 0;
			this.buttonStart.Text = "加密";
			this.buttonStart.UseVisualStyleBackColor = true;
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(230, 142);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(75, 30);
			this.buttonBrowse.TabIndex = 0;
			this.buttonBrowse.Text = "另存为";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// buttonTransfer
			// 
			this.buttonTransfer.Location = new System.Drawing.Point(293, 77);
			this.buttonTransfer.Name = "buttonTransfer";
			this.buttonTransfer.Size = new System.Drawing.Size(75, 44);
			this.buttonTransfer.TabIndex = 0;
			this.buttonTransfer.Text = "转移";
			this.buttonTransfer.UseVisualStyleBackColor = true;
			this.buttonTransfer.Click += new System.EventHandler(this.buttonTransfer_Click);
			// 
			// frmEncryption
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(378, 175);
			this.Controls.Add(this.txtEncryptFilename);
			this.Controls.Add(this.txtOriginalFilename);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.buttonTransfer);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmEncryption";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "信息加密保护";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		/// <summary>
		/// Working copies of the two text boxes; buttonStart_Click reloads them from the boxes
		/// before use.
		/// </summary>
		string strOriginalFilename=string.Empty;
		string strEncryptFilename=string.Empty;
        /// <summary>
        /// A single alert instance is reused for every message, except after a failed Office step,
        /// where a fresh one is created.
        /// </summary>
        common.ui.InfoAlert frmNoticeEncryption = new common.ui.InfoAlert();
        public object missing = System.Reflection.Missing.Value;

        /// <summary>
        /// Public entry point: takes the source path, derives a default target in the same
        /// directory through GenerateEncryptionFilename, and shows both paths.
        /// </summary>
        public void ExecuteInputEncryptionInfo(string strFileName)
        {
            txtOriginalFilename.Text = strFileName;
            strOriginalFilename = strFileName;
            string strFilePath = System.IO.Path.GetDirectoryName(strOriginalFilename);
            string strExtension = System.IO.Path.GetExtension(strOriginalFilename);
            string strFileNameTemp = System.IO.Path.GetFileNameWithoutExtension(strOriginalFilename);
            strEncryptFilename = com.mellara.common.EncryptionFileTools.GenerateEncryptionFilename(
                strFilePath,
                strFileNameTemp,
                strExtension
                );
            txtEncryptFilename.Text = strEncryptFilename;
            // Activating, raising and showing the form lets an already open form come to the front
            // for a new file.
            Activate();
            this.BringToFront();
            this.Show();
        }
		/// <summary>
		/// Lets the user pick a source file, then runs the same path derivation as
		/// ExecuteInputEncryptionInfo.
		/// </summary>
		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg=new OpenFileDialog();
            // The extension filter comes from SupportExt, so only the types it lists show up by
            // default.
            dlg.Filter = new com.mellara.entity.SupportExt().GetFilter();
			dlg.Title="信息加密";
			dlg.FilterIndex=1;
			dlg.RestoreDirectory=true;
			if(dlg.ShowDialog()==DialogResult.OK)
				ExecuteInputEncryptionInfo(dlg.FileName);
		}

		/// <summary>
		/// Keeps the target's generated name but puts it in the folder the user picks; the name is
		/// built from the source path in the text box.
		/// </summary>
		private void buttonTransfer_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.FolderBrowserDialog dlg=new  System.Windows.Forms.FolderBrowserDialog();
            // The dialog starts in the folder of the current target file, if one is set.
            dlg.SelectedPath = txtEncryptFilename.Text.Length > 0 ? System.IO.Path.GetDirectoryName(txtEncryptFilename.Text) : string.Empty;
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				string strExtension = System.IO.Path.GetExtension(txtOriginalFilename.Text);
				string strFileName = System.IO.Path.GetFileNameWithoutExtension(txtOriginalFilename.Text);
				strEncryptFilename=com.mellara.common.EncryptionFileTools.GenerateEncryptionFilename(
					dlg.SelectedPath,
					strFileName,
					strExtension);
				// Backslashes become forward slashes, which Windows file APIs also accept, so the
				// later existence checks and writes still resolve.
				strEncryptFilename=strEncryptFilename.Replace("\\","/");
				txtEncryptFilename.Text=strEncryptFilename;
			}
		}

		/// <summary>
		/// Each check below shows an alert, closes the form and stops, in this order: empty source,
		/// empty target, missing source, missing target folder, already encrypted.
		/// </summary>
		private void buttonStart_Click(object sender, System.EventArgs e)
		{
            if (txtOriginalFilename.Text == "")
            {
                frmNoticeEncryption.SetInformation(common.ui.MessageType.stick, "未选择要加密的文件，请重新操作！");
                frmNoticeEncryption.ShowDialog(true);
                this.Close();
                return ;
            }
            if (txtEncryptFilename.Text == "")
            {
                frmNoticeEncryption.SetInformation(common.ui.MessageType.stick, "请选择文件加密后路径！");
                frmNoticeEncryption.ShowDialog(true);
                this.Close();
                return ;
            }
            // The text boxes are the authority here, so any manual edit of either path counts.
            strOriginalFilename = txtOriginalFilename.Text;
            strEncryptFilename  = txtEncryptFilename.Text;
            bool b =  com.mellara.common.EncryptionFileTools.CheckFileExist(strOriginalFilename);
			if(!b)
			{
                frmNoticeEncryption.SetInformation(common.ui.MessageType.error, "文件不存在，请重新指定后，再进行操作！");
                frmNoticeEncryption.ShowDialog(true);
				this.Close();
				return;
			}
            string strDir = System.IO.Path.GetDirectoryName(strEncryptFilename);
            bool bDir = com.mellara.common.EncryptionFileTools.CheckDirectoryExist(strDir);  
            if (!bDir)
            {
                frmNoticeEncryption.SetInformation(common.ui.MessageType.error, "指定的路径不存在，请重新指定后，再进行操作！");
                frmNoticeEncryption.ShowDialog(true);
                this.Close();
                return;
            }
            // The code handles 1 and -1 as refusals; any other value lets encryption go on.
            int b_Encryption = com.mellara.common.EncryptionFileTools.IsEncryption(strOriginalFilename);
            if (b_Encryption==1)
            {
                frmNoticeEncryption.SetInformation(common.ui.MessageType.error, "该文件已加密，请重新指定文件再加密！");
                frmNoticeEncryption.ShowDialog(true);
                this.Close();
                return;
            }
            else if(b_Encryption==-1)
            {
                frmNoticeEncryption.SetInformation(common.ui.MessageType.error, "该文件可能已被授权，请检查当前安装目录下\\authorization.dat是否存在，可通过重新授权解决，重新授权后请重新指定文件！");
                frmNoticeEncryption.ShowDialog(true);
                this.Close();
                return;
            }
			// If no file exists yet at the target path, strEncryptFilename is rebuilt next to the
			// source; the final write below still uses the path in txtEncryptFilename.
			bool bEncryptFilename = com.mellara.common.EncryptionFileTools.CheckFileExist(strEncryptFilename);
            if (!bEncryptFilename)
            {
                string strFilePath = System.IO.Path.GetDirectoryName(strOriginalFilename);
                string strFileName = System.IO.Path.GetFileNameWithoutExtension(strOriginalFilename);
                string strExtension = System.IO.Path.GetExtension(strOriginalFilename);
                strEncryptFilename = com.mellara.common.EncryptionFileTools.GenerateEncryptionFilename(
                    strFilePath,
                    strFileName,
                    strExtension
                    );
            }
			string strFileExtension = System.IO.Path.GetExtension(strOriginalFilename);
			try
			{
				com.mellara.adaptor.InternalServiceClient myInternalService = new com.mellara.adaptor.InternalServiceClient();
                // An empty template list for the extension clears both boxes and stops; if the
                // service call throws, the exception is caught and encryption continues.
                ArrayList aryTemplate = myInternalService.GetDocTemplate(strFileExtension);
                if (aryTemplate.Count == 0)
                {
                    txtEncryptFilename.Text = "";
                    txtOriginalFilename.Text = "";
                    frmNoticeEncryption.SetInformation(common.ui.MessageType.stick, "该类型文件加密功能尚未开放，请严格输入文件密级！");
                    frmNoticeEncryption.ShowDialog(true);
                    this.Close();
                    return;
                }
            }
            catch (Exception ex) { }
                // This call also stores the key and marker in fields, so it has to come before the
                // Office and AES steps below.
                string strContext = GenerateEncryptionInfo();
                if (strContext == "")
                {
                    frmNoticeEncryption.SetInformation(common.ui.MessageType.stick, "无法获取文件密级，请重新配置Catalog文件，再重试！");
                    frmNoticeEncryption.ShowDialog(true);
                    this.Close();
                    return;
                }
            try
            {
                string strTempEncryFileName = string.Empty;
                string FileExtension=System.IO.Path.GetExtension(strOriginalFilename);
                // Starts true, so an extension that matches no Office group goes straight to the
                // AES step with the source file unchanged.
                bool bOfficeStepOk = true;
                // The comparisons are case-sensitive, so ".DOC" does not match and the file takes
                // the plain AES path.
                if ((FileExtension == ".doc") || (FileExtension == ".docx") || (FileExtension == ".docm") || (FileExtension == ".dotm") || (FileExtension == ".dotx"))
                {
                     // Requires Word major version 12 or later; otherwise it shows a message and
                     // returns without closing the form.
                     if (com.mellara.common.OfficeTool.GetMajorVersion(com.mellara.common.OfficeTool.GetComponentPath(com.mellara.common.OfficeComponent.Word)) >= 12)
                    {
                        strTempEncryFileName = FileEncryptionWord(strOriginalFilename);
                        if (strTempEncryFileName != string.Empty)
                        {
                            strOriginalFilename = strTempEncryFileName;
                            bOfficeStepOk = true;
                        }
                        else
                            bOfficeStepOk = false;
                    }
                    else
                    {
                        MsgDef.ShowDialog("在文件密级之前，您只能加密低于NT4.0 SP3 + Office 2007版本的Word文档！\n\r升级NT4.0 SP3，或安装Office 2007等版本，或加密更低版本的证件！");
                        return;
                    }
                }
                else if ((FileExtension == ".xls") || (FileExtension == ".xlsx") || (FileExtension == ".xlsb") || (FileExtension == ".xlsm") ||
                    (FileExtension == ".xltm") || (FileExtension == ".xltx"))
                {
                         // The same version-12 gate as Word, checked against Excel's install path.
                         if (com.mellara.common.OfficeTool.GetMajorVersion(com.mellara.common.OfficeTool.GetComponentPath(com.mellara.common.OfficeComponent.Excel)) >=12)
                        {
                            strTempEncryFileName = FileEncryptionExcel(strOriginalFilename);
                            if (strTempEncryFileName != string.Empty)
                            {
                                strOriginalFilename = strTempEncryFileName;
                                bOfficeStepOk = true;
                            }
                            else
                                bOfficeStepOk = false;
                        }
                    else
                    {
                        MsgDef.ShowDialog("在文件密级之前，您只能加密低于NT4.0 SP3 + Office 2007或WPS 2012版本的Excel文档！\n\r升级NT4.0 SP3，或安装Office 2007等版本，或加密更低版本的证件！");
                        return;
                        }
                
                }
                else if ((FileExtension == ".ppt") || (FileExtension == ".pptx") || (FileExtension == ".pps") || (FileExtension == ".ppsm") || (FileExtension == ".ppsx") || (FileExtension == ".ppam") || (FileExtension == ".pptm")
                    || (FileExtension == ".pdf"))
                {
                    if(com.mellara.common.OfficeTool.GetMajorVersion(com.mellara.common.OfficeTool.GetComponentPath(com.mellara.common.OfficeComponent.PowerPoint))>= 12)
                    {
                        strTempEncryFileName = FileEncryptionPowerPoint(strOriginalFilename);
                        if (strTempEncryFileName != string.Empty)
                        {
                            strOriginalFilename = strTempEncryFileName;
                            bOfficeStepOk = true;
                        }
                        else
                            bOfficeStepOk = false;
                    }
                    else
                    {
                        MsgDef.ShowDialog("在文件密级之前，您只能加密低于NT4.0 SP3 + Office 2007或WPS 2012版本的PowerPoint文档！\n\r升级NT4.0 SP3，或安装Office 2007等版本，或加密更低版本的证件！");
                        return;
                    }
                }
                // An empty path from an Office encryptor counts as failure; the form stays open.
                if (!bOfficeStepOk)
                {
                    frmNoticeEncryption = new common.ui.InfoAlert();
                    frmNoticeEncryption.SetInformation(common.ui.MessageType.stick, "该文档可能已被加密，解密后再加密！");
                    frmNoticeEncryption.ShowDialog(true);
                    return;
                }
                byte [] b0;
                // Reads the whole file into memory; Convert.ToInt32 throws for files over
                // int.MaxValue bytes, and the catch below reports that error.
                using (FileStream myFileStream0 = new FileStream(strOriginalFilename, System.IO.FileMode.Open))
                {
                    long i0=myFileStream0.Length;
                    b0=new byte[i0];
                    myFileStream0.Read(b0, 0, Convert.ToInt32(i0));
                    myFileStream0.Close();
                }
                // strOriginalFilename now points at the Office temp file, so only that temp file
                // is deleted; the user's source file stays in place.
                if (strTempEncryFileName != string.Empty)
                    System.IO.File.Delete(strTempEncryFileName);
                // AES encryption uses the service key stored by GenerateEncryptionInfo.
                byte [] bEncryption=com.mellara.encryption.AES.Encrypt(b0, strUserDefinedKey);
                using (FileStream myFileStream = new FileStream(txtEncryptFilename.Text, FileMode.Create))
                {
					// The header goes out in the system default ANSI encoding; after that write
					// the stream is already at the end, so the Seek does not move it, and the
					// ciphertext follows the header directly.
					myFileStream.Write(System.Text.Encoding.Default.GetBytes(strContext), 0, System.Text.Encoding.Default.GetBytes(strContext).Length);
					long i=myFileStream.Seek(0, SeekOrigin.End);
					myFileStream.Write(bEncryption, 0, bEncryption.Length);
					myFileStream.Close();
                }
				com.mellara.adaptor.InternalServiceClient i_Client=new com.mellara.adaptor.InternalServiceClient();
                // Reports the encryption marker from GenerateEncryptionInfo back to the service.
                string strResult = i_Client.SyncEncryptDocument(strEncryptionDocumentMarker);
                // Opens the authorization form at this form's position, then closes this form and
                // saves its position.
                DisplayAuthorization();
				ExitWithParameter();
			}
			catch(Exception e1)
			{
                // Shows the full exception text, including the stack trace, in the alert.
                frmNoticeEncryption.SetInformation(common.ui.MessageType.error, "无法加密！原因："+e1.ToString());
                frmNoticeEncryption.ShowDialog(true);
				this.Close();	
			}

		}
        #region 实际加密处理，底层加调用此处理
        /// <summary>
        /// Word加密
        /// </summary>
        /// <param name="strOriginalFilename"></param>
        /// <returns></returns>
        private string FileEncryptionWord(string strOriginalFilename)
        {
            // buttonStart_Click treats the returned path as a temp file to read and then delete,
            // and treats an empty string as failure.
            com.mellara.MSOffice.MSWordOpt myWordOpt = new com.mellara.MSOffice.MSWordOpt();
            return myWordOpt.Encrypt(strOriginalFilename, strUserDefinedKey);
        }
        /// <summary>
        /// Excel加密
        /// </summary>
        /// <param name="strOriginalFilename"></param>
        /// <returns></returns>
        private string FileEncryptionExcel(string strOriginalFilename)
        {
            com.mellara.MSOffice.MSExcelOpt myExcelOpt = new com.mellara.MSOffice.MSExcelOpt();
            return myExcelOpt.Encrypt(strOriginalFilename, strUserDefinedKey);
        }
        /// <summary>
        /// PowerPoint加密
        /// </summary>
        /// <param name="strOriginalFilename"></param>
        /// <returns></returns>
        private string FileEncryptionPowerPoint(string strOriginalFilename)
        {
            com.mellara.MSOffice.MSPowerPointOpt myPowerPointOpt = new com.mellara.MSOffice.MSPowerPointOpt();
            return myPowerPointOpt.Encrypt(strOriginalFilename, strUserDefinedKey);
        }
        #endregion
        private void buttonCancel_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}
        /// <summary>
        /// Set from the two text boxes by DisplayAuthorization just before the authorization form
        /// opens.
        /// </summary>
        static public string Original = string.Empty;
        static public string Protected = string.Empty;
        /// <summary>
        /// Builds a request from the source file's name, size and creation time plus the current
        /// user's marker and token, sends it to EncryptDocument, and stores the returned key and
        /// marker. It returns the header text, or "" when the key is null or any exception occurs;
        /// buttonStart_Click treats "" as a failure.
        /// </summary>
        private string GenerateEncryptionInfo()
        {
             com.mellara.entity.DocumentEncryptionMsg myDocumentEncryptionMsg=new com.mellara.entity.DocumentEncryptionMsg();
            string strFileName = System.IO.Path.GetFileName(strOriginalFilename);
            FileInfo myFileInfo = new FileInfo(strOriginalFilename);
            myDocumentEncryptionMsg.UserMarker=User.GetInstance().usermarker;
            myDocumentEncryptionMsg.docName=strFileName;
            myDocumentEncryptionMsg.docSize= myFileInfo.Length;
            myDocumentEncryptionMsg.sign = User.GetInstance().token;
            // The creation time is converted by TimeTool.ConvertDateTimeInt before it is sent.
            myDocumentEncryptionMsg.docCreateDate    =  com.mellara.common.TimeTool.ConvertDateTimeInt(myFileInfo.CreationTime); 
            myDocumentEncryptionMsg.messageNO        ="";
            myDocumentEncryptionMsg.docComment = "";
            myDocumentEncryptionMsg.docKeywords      ="";//2010/01/08 增加入参
            string strDocMarker=string.Empty;
            string strEncryptionType=string.Empty;//加密类型
            string strEncryKey=string.Empty;//密钥
            string strResult=string.Empty;
            string strType=string.Empty;
            string strVersion=string.Empty;
            string strEncryptionMarker=string.Empty;

            try
            {
                com.mellara.adaptor.InternalServiceClient myAdaptor=new com.mellara.adaptor.InternalServiceClient();
                com.mellara.entity.EncryptionInfo encryInfo= myAdaptor.EncryptDocument(myDocumentEncryptionMsg);
                strDocMarker = encryInfo.DocumentMarker;
                strType = encryInfo.DocumentType;
                strEncryKey = encryInfo.EncryptionKey;
                strEncryptionType = encryInfo.EncryptionType;
                strVersion =encryInfo.EncryptionVersion;
                strEncryptionMarker=encryInfo.EncryptionMarker;
                string str_UserMarker=encryInfo.UserMarker;
                string strMessageNO = encryInfo.strMessageNO;
                // Returns before either field is assigned, so strUserDefinedKey keeps any value
                // from an earlier run.
                if (strEncryKey == null)
                {
                    return "";
                }
                strUserDefinedKey = strEncryKey;
                strEncryptionDocumentMarker = strEncryptionMarker;
                // For a 1024-byte file the header reads Package-Header{, then lines
                // Document-Marker=..., Document-Type= (always empty here), Document-Size=1024,
                // Encrypt-Type=..., Encrypt-Marker=..., Encrypt-Version=..., and ends with
                // }Package-Header with no newline, so the ciphertext starts right after it.
                strResult = "Package-Header{" + Environment.NewLine;
                strResult += "Document-Marker=" + encryInfo.DocumentMarker + Environment.NewLine;
                strResult += "Document-Type=" + Environment.NewLine;
                strResult += "Document-Size=" + myFileInfo.Length.ToString() + Environment.NewLine;
                strResult += "Encrypt-Type=" + encryInfo.EncryptionType + Environment.NewLine;
                strResult += "Encrypt-Marker=" + strEncryptionMarker + Environment.NewLine;
                strResult += "Encrypt-Version=" + encryInfo.EncryptionVersion + Environment.NewLine;
                strResult += "}Package-Header";
            }
            catch (Exception e)//当转换失败时,不满足加密条件
            {
                strResult = "";
            }
            return strResult;
        }
		/// <summary>
		/// Closes the form, then saves its X and Y to the two registry keys that the default
		/// constructor reads on the next open.
		/// </summary>
		private void ExitWithParameter()
		{
            this.Close();
            com.mellara.common.RegistryTool.InsertKey("EncryptionDlgBoxScreenWidth", System.Convert.ToString(this.Location.X));
            com.mellara.common.RegistryTool.InsertKey("EncryptionDlgBoxScreenHeight", System.Convert.ToString(this.Location.Y));
		}
        /// <summary>
        /// Publishes the two paths through the static fields and shows the authorization form at
        /// this form's location.
        /// </summary>
        private void DisplayAuthorization()
        {
            Original = txtOriginalFilename.Text;
            Protected = txtEncryptFilename.Text;
            // Creates the form on first use; after that the cached instance is reused.
            if (theAuthForm == null)
            {
                theAuthForm = new frmAuthorization();
            }
            // A cached form whose Text is empty is replaced with a new instance.
            if (theAuthForm.Text == "")
            {
                theAuthForm = new frmAuthorization();
            }
            theAuthForm.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
            theAuthForm.Activate();
            theAuthForm.BringToFront();
            theAuthForm.Show();
        }
	}
}
