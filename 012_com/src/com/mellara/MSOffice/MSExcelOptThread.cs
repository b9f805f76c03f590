using System;
using System.Text;
using com.mellara.entity;
using com.mellara.@global;
using Microsoft.Office.Interop.Excel;

namespace com.mellara.MSOffice
{
    public partial class MSExcelOptThread
    {
        /// <summary>
        /// Runs on its own thread: decrypts the file to its temporary copy, opens the copy in a
        /// visible Excel with the document's key as password, fills the file's OfficeApp entry and
        /// attaches the print, save and close handlers.
        /// </summary>
        public void Open()
        {
            try
            {
                string strTempFilePath = com.mellara.encryption.parse.EncryptionFileParse.GenerateTempDocument(mstrFilePath);
                if (strTempFilePath.Length == 0)
                    return;
                Metadata metadata = MetadataList.GetInstance().GetMetadataByFilePath(mstrFilePath);
                Microsoft.Office.Interop.Excel.Application xlsApp = new ApplicationClass();
                xlsApp.Visible = true;
                xlsApp.WorkbookBeforePrint += BeforePrintOfficeDocument;
                xlsApp.WorkbookBeforeSave += BeforeSaveOfficeDocument;
                xlsApp.WorkbookBeforeClose += CloseCurrentFile;
                OfficeApp officeApp = OfficeAppList.GetInstance().AddOfficeApp(mstrFilePath, xlsApp, strTempFilePath, metadata);
                // The copy carries the password that Encrypt set from the same key.
                string strPassword = Encoding.Unicode.GetString(Encoding.Default.GetBytes(metadata.EncryptInfo.EncryptionKey));
                officeApp.PresTitle = xlsApp.Workbooks.Open(strTempFilePath, mMissing, mMissing, mMissing, strPassword, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing).FullName;
            }
            catch (System.Exception)
            {
            }
        }
    }
}
