/*
 * Opens one encrypted document in a visible Word and enforces its print and save permissions
 * through Word's before-print, before-save and before-close events. SetFilePath must be called
 * before Open, which MSWordOpt.Open runs on its own thread. The OfficeApp entry added by Open ties
 * the source path, temporary path and metadata together. The print and save handlers look that
 * entry up by the document's full name as its temporary path.
 */
extern alias shared;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using com.mellara.adaptor;
using com.mellara.common;
using com.mellara.entity;
using com.mellara.@global;
using com.mellara.rightcontrol;
using shared::com.mellara.WSClient;
using EmbeddedResources;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;

namespace com.mellara.MSOffice
{
	public class MSWordOptThread
	{
		public void SetFilePath(string strFilePath)
		{
			this.filePath = strFilePath;
		}

		/// <summary>
		/// Runs on its own thread: decrypts the file to its temporary copy, opens the copy in a
		/// visible Word with the document's key as password, fills the file's OfficeApp entry and
		/// attaches the print, save and close handlers.
		/// </summary>
		public void Open()
		{
			try
			{
				object tempFilePath = com.mellara.encryption.parse.EncryptionFileParse.GenerateTempDocument(this.filePath);
				// An empty path from GenerateTempDocument ends Open before Word starts. The path
				// stays boxed as an object because Documents.Open takes it by reference.
				if (((string)tempFilePath).Length == 0)
					return;
				Metadata metadata = MetadataList.GetInstance().GetMetadataByFilePath(this.filePath);
				Microsoft.Office.Interop.Word.Application application = new Microsoft.Office.Interop.Word.Application();
				application.Visible = true;
				application.DocumentBeforePrint += this.OnDocumentBeforePrint;
				application.DocumentBeforeSave += this.OnDocumentBeforeSave;
				application.DocumentBeforeClose += this.OnDocumentBeforeClose;
				OfficeApp officeApp = OfficeAppList.GetInstance().AddOfficeApp(this.filePath, application, (string)tempFilePath, metadata);
				// The copy carries the password that Encrypt set from the same key.
				object password = Encoding.Unicode.GetString(Encoding.Default.GetBytes(metadata.EncryptInfo.EncryptionKey));
				// The password is the fifth Open argument and every other argument is
				// Missing.Value. The opened document's full name is stored as PresTitle.
				officeApp.PresTitle = application.Documents.Open(ref tempFilePath, ref this.missing, ref this.missing, ref this.missing, ref password, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing).FullName;
			}
			catch (System.Exception)
			{
			}
		}

		private void OnDocumentBeforePrint(Document document, ref bool cancel)
		{
			OfficeApp officeAppByTempFilePath = OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(document.FullName);
			// Authors print with no check and no log entry. For other readers, printing a
			// protected document is logged as permitted. When PermissionPrint is 0 it is instead
			// cancelled after a message and logged as rejected.
			if (!officeAppByTempFilePath.metadata.IsAuthor)
			{
				if (officeAppByTempFilePath.metadata.IsProtected)
				{
					SyncUserOperationLog syncUserOperationLog = new SyncUserOperationLog(officeAppByTempFilePath.metadata.DocumentMarker, officeAppByTempFilePath.strFilePath);
					if (officeAppByTempFilePath.metadata.PermissionPrint == 0)
					{
						MsgDef.ShowDialog(StringTable.DecodeString(546));
						syncUserOperationLog.RejectPrint();
						cancel = true;
					}
					else
					{
						syncUserOperationLog.PermittedPrint();
					}
				}
			}
		}

		private void OnDocumentBeforeSave(Document document, ref bool saveAsUI, ref bool cancel)
		{
			OfficeApp officeAppByTempFilePath = OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(document.FullName);
			if (officeAppByTempFilePath.metadata.IsProtected)
			{
				MsgDef.ShowDialog("执行该操作将会被记录日志");
				// A protected document cannot be saved: the save is cancelled and the Save As
				// dialog suppressed, after a notice.
				saveAsUI = false;
				cancel = true;
			}
		}

		private void OnDocumentBeforeClose(Document document, ref bool cancel)
		{
			// Unlike the other handlers, this one reads metadata from MetadataList. It reports the
			// close to the server only for protected documents and never cancels the close.
			Metadata metadataByTempFilePath = MetadataList.GetInstance().GetMetadataByTempFilePath(document.FullName);
			if (metadataByTempFilePath.IsProtected)
			{
				this.officeClient.CloseOfficeDocument(document.FullName, StringTable.DecodeString(216));
			}
		}

		private object missing = Missing.Value;

		private string filePath = string.Empty;

		private WSOfficeClient officeClient = new WSOfficeClient();
	}
}
