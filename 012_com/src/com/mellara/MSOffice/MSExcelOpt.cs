/*
 * Enforces document protection for Excel workbooks and password-protects copies of them. Each
 * private handler maps the workbook's full path to its tracked OfficeApp record, reads its
 * metadata, and then shows a dialog, sets Cancel, or logs the print decision. CloseCurrentFile
 * shuts down that record's Excel instance and reports the close through the shared office client.
 * MSExcelOpt.Open passes the path to a new MSExcelOptThread before starting its thread. Encrypt
 * writes a password into a temporary copy of a workbook using its own Excel instance.
 */
extern alias shared;
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Reflection;
using Microsoft.Office.Core;
using System.Security.Cryptography;
using Microsoft.Office.Interop.Excel;

namespace com.mellara.MSOffice
{
    public partial class MSExcelOptThread
    {
        /// <summary>
        /// Passed for each optional COM argument, so Excel uses that parameter's default.
        /// </summary>
        private object mMissing = Missing.Value;

        /// <summary>
        /// Written by SetFilePath before MSExcelOpt.Open starts the thread, so the thread sees the
        /// path.
        /// </summary>
        private string mstrFilePath = string.Empty;
        /// <summary>
        /// Each instance has its own client, which CloseCurrentFile uses to report that a document
        /// closed.
        /// </summary>
        private shared::com.mellara.WSClient.WSOfficeClient _officeUtility = new shared::com.mellara.WSClient.WSOfficeClient();

        public MSExcelOptThread()
        {
        }

        /// <param name="strFilePath"></param>
        public void SetFilePath(string strFilePath)
        {
            mstrFilePath = strFilePath;
        }

        /// <summary>
        /// 封装文件之前的处理
        /// </summary>
        private void BeforePactageOfficeDocument(Workbook Wb,XmlMap Xml, string Url, bool Doit, ref bool Cancel)
        {
            // The workbook's FullName is the temporary path used as the lookup key, so this finds
            // the record for the workbook that raised the call.
            com.mellara.entity.OfficeApp officeApp = com.mellara.global.OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(Wb.FullName);
            if (officeApp.metadata.IsProtected)
            {
                com.mellara.global.MsgDef.ShowDialog("该文件已经被加密保护，请先解密后再执行该操作!");
                // Setting Cancel to true tells the caller to stop the operation for a protected
                // file.
                Cancel = true;
            }
        }

        /// <summary>
        /// 封装文件之后的处理
        /// </summary>
        private void AfterPactageOfficeDocument(Workbook Wb, XmlMap Xml, string Result, ref bool Cancel)
        {
            com.mellara.entity.OfficeApp officeApp = com.mellara.global.OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(Wb.FullName);
            if (officeApp.metadata.IsProtected)
            {
                com.mellara.global.MsgDef.ShowDialog("文件封装失败，请您再试一次!");
                Cancel = true;
            }
        }

        private void synchronizationBefore(Workbook Wb, MsoSyncEventType SyncEventType)
        {
            // Any failure in the lookup or the dialog is swallowed, so this method never throws.
            try
            {
                com.mellara.entity.OfficeApp officeApp = com.mellara.global.OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(Wb.FullName);
                if (officeApp.metadata.IsProtected)
                {
                    com.mellara.global.MsgDef.ShowDialog("该文件尚未被加密保护，无法进行企业空间同步!");                    
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 打印文件之前的处理
        /// </summary>
        private void BeforePrintOfficeDocument(Workbook Wb, ref bool Cancel)
        {
            com.mellara.entity.OfficeApp officeApp = com.mellara.global.OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(Wb.FullName);
            // Unprotected files print with no check and no log entry.
            if (!officeApp.metadata.IsProtected)
            {
                return;
            }

            // The log is keyed by the document marker and the tracked file path, not by the
            // temporary workbook path.
            com.mellara.common.SyncUserOperationLog log = new com.mellara.common.SyncUserOperationLog(officeApp.metadata.DocumentMarker, officeApp.strFilePath);
            // A print permission of 0 rejects the print: the rejection is logged and Cancel is
            // set. Any other value falls through to the permitted log.
            if (officeApp.metadata.PermissionPrint == 0)
            {
                com.mellara.global.MsgDef.ShowDialog("您已经被授权打印该文件!");
                log.RejectPrint();
                Cancel = true;
                return;
            }

            log.PermittedPrint();
        }

        private void onBeforePrint(Workbook Wb, object Cancel)
        {
            com.mellara.entity.OfficeApp officeApp = com.mellara.global.OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(Wb.FullName);
            if (!officeApp.metadata.IsProtected)
            {
                return;
            }
            com.mellara.global.MsgDef.ShowDialog("正在开启密级文件打印功能...");
        }

        /// <summary>
        /// 关闭当前编辑文档
        /// </summary>
        private void CloseCurrentFile(Workbook wb, ref bool Cancel)
        {
            // Exceptions are swallowed and Cancel is never changed, so the caller's close goes
            // ahead either way.
            try
            {
                string strFilePath = wb.FullName;
                com.mellara.entity.OfficeApp officeApp = com.mellara.global.OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(wb.FullName);
                // A record with an empty file path is left alone.
                if (officeApp.strFilePath.Length > 0)
                {
                    // Passing false for the save argument closes the active workbook without
                    // saving edits.
                    object save = false;
                    object fileName = false;
                    object Route = mMissing;

                    ((Microsoft.Office.Interop.Excel.Application)officeApp.objApp).ActiveWorkbook.Close(save, fileName, Route);
                    ((Microsoft.Office.Interop.Excel.Application)officeApp.objApp).Quit();
                    // Clearing objApp stops later code from using the Excel instance that has just
                    // quit.
                    officeApp.objApp = null;

                    // Reports the original workbook path that was read before the close.
                    _officeUtility.CloseOfficeDocument(strFilePath, "MSExcel应用程序关闭");
                }

                return;
            }
            catch (System.Exception)
            {
            }
        }

        private void BeforeSaveOfficeDocument(Workbook Wb, bool Saved, ref bool Cancel)
        {
            com.mellara.entity.OfficeApp officeApp = com.mellara.global.OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(Wb.FullName);
            // Saving is cancelled for every protected workbook.
            if (officeApp.metadata.IsProtected)
            {
                com.mellara.global.MsgDef.ShowDialog("该文件已经被加密保护，无法执行该操作!");
                Cancel = true;
            }
        }
    }

    public class MSExcelOpt
    {
        private object mMissing = Missing.Value;

        public MSExcelOpt()
        {

        }

        /// <param name="strFilePath"></param>
        public void Open(string strFilePath)
        {
            // Open returns at once, and the file is opened on the new thread.
            MSExcelOptThread exOptThread = new MSExcelOptThread();
            exOptThread.SetFilePath(strFilePath);
            System.Threading.Thread thread = new System.Threading.Thread(exOptThread.Open);
            thread.Start();
        }

        /// <summary>
        /// 加密数据文件
        /// </summary>
        /// <param name="strTargetFile">需要加密的文件</param>
        /// <param name="strEncryptionKey">加密秘钥</param>
        /// <returns>成功返回加密后的文件路径,否则返回string.Empty</returns>
        public string Encrypt(string strTargetFile, string strEncryptionKey)
        {
            // This stays empty if any step fails, which is the failure result the caller sees.
            string strCopyFile = string.Empty;

            string strPath = Path.GetDirectoryName(strTargetFile);
            string strFileName = Path.GetFileNameWithoutExtension(strTargetFile);
            string strExtName = Path.GetExtension(strTargetFile);

            ApplicationClass xlsApp = new ApplicationClass();
            try
            {
                /*
                 * 创建临时文件,加密执行在临时文件种完成,如果加密后的文件直接用于提交,需要将临时文件拷贝到WebService,并删除
                 */
                strCopyFile = Environment.GetEnvironmentVariable("temp") + @"\\" + strFileName + "_copy" + strExtName;
                // Deletes a leftover copy first, because File.Copy throws if the target already
                // exists.
                File.Delete(strCopyFile);
                File.Copy(strTargetFile, strCopyFile);

                /* 加密算法 */
                Microsoft.Office.Interop.Excel.Workbook xls = xlsApp.Workbooks.Open(strCopyFile, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing, mMissing);
                // Takes the key's bytes in the system ANSI code page and reads them back as
                // UTF-16. For example, "abcd" gives bytes 61 62 63 64, which become two
                // characters, U+6261 and U+6463.
                byte[] Bytes = Encoding.Default.GetBytes(strEncryptionKey);
                string strEncKey = Encoding.Unicode.GetString(Bytes);

                // Setting Password and then saving writes the password into the copy only;
                // strTargetFile is not changed.
                xls.Password = strEncKey;
                xls.Save();
                xls.Close(mMissing, mMissing, mMissing);
            }
            catch (System.Exception)
            {
                // On any exception the path is cleared, so the caller gets string.Empty even if a
                // copy was made.
                strCopyFile = string.Empty;
            }
            finally
            {
                // Quit runs in finally, so the Excel process is asked to exit on success and on
                // failure.
                xlsApp.Quit();
            }

            // Collects and waits for finalizers, so unreferenced COM wrappers for the workbook and
            // application are released.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            return strCopyFile;
        }
    }

}
