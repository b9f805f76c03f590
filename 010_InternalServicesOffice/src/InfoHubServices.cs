/*
 * Exposes document-handling operations over a WCF service contract to a local client, backed by
 * process-wide singletons. These include User for login state, MetadataList for document metadata
 * and OfficeAppList for opened Office windows. Metadata lookups funnel into GetDocumentInfo: a
 * window title resolves to a temp path, a path resolves to a document marker, and the marker
 * yields the full record. OpenDocument registers or updates an OfficeApp entry before opening the
 * file in Word, Excel or PowerPoint. Closing by temp path removes the metadata and app entries and
 * queues the decrypted temp file on AsynDeleteOfficeDocumentList. Rights checks, external calls
 * and log sync are forwarded to InternalServiceClient.
 */
using System;


using System.ServiceModel;
using com.mellara;

using com.mellara.adaptor;
using com.mellara.@global;
using com.mellara.common;
using com.mellara.entity;
using com.mellara.MSOffice;
using com.mellara.rightcontrol;

namespace InternalServices.Office
{
    /// <summary>
    /// Every member below is an operation callable by service clients; InfoHubServices implements
    /// them.
    /// </summary>
    [ServiceContract]
    public interface IInfoHubServices
    {
        [OperationContract]
        bool CheckLogin();
        [OperationContract]
        string GetLocalToken();
        [OperationContract]
        OfficeMetadata GetDocumentInfo(string DocumentMarker, string EncryptionMarker);
        [OperationContract]
        OfficeMetadata GetDocumentInfoByFilePath(string strFilePath, string strFileType);
        [OperationContract]
        string GetProcessURI(string Operation, string Parameter);
        [OperationContract]
        bool CloseOfficeDocument(string strFilePath, string strFileType);
        [OperationContract]
        bool IsProtected(string strFilePath, string strFileType);
        [OperationContract]
        bool OpenDocument(string strFilePath, string strFileType);
        [OperationContract]
        bool DeleteOfficeDocumentAsyn(string strTempFilePath);
        [OperationContract]
        bool GetDocumentRight(string strDocumentMarker, string strType);
        [OperationContract]
        OfficeMetadata GetDocumentInfoByWindowsTitle(string WindowsTitle);
        [OperationContract]
        bool SyncUserOptLog(UserOperationLog log);
    }

    /// <summary>
    /// Flat result object returned to service clients. A default instance, with MessageNO left at
    /// Define.TD1 and empty strings, is what lookups return when no document matches.
    /// </summary>
    public class OfficeMetadata
    {
        public bool IsProtected = false;
        public bool IsAuthor = false;
        public int PermissionClipboard = 0;
        public int PermissionModify = 0;
        public int PermissionPrint = 0;
        public int PermissionRead = 0;
        public int PermissionScreenCapture = 0;
        public long ValidFrom = 0;
        public long ExpireTo=0;
        public string strFilePath = string.Empty;
        public string strTempFilePath = string.Empty;
        public string strCreateDate = string.Empty;
        public string AuthorFirstName = string.Empty;
        public string AuthorLastName = string.Empty;
        /// <summary>
        /// GetDocumentInfo replaces this with Define.I1 only when the marker is found, so callers
        /// can compare against Define.I1 to tell a found document from an empty result.
        /// </summary>
        public string MessageNO = Define.TD1;
        public string DocumentMarker = string.Empty;
        public string EncryptionMarker = string.Empty;

        public string WindowsTitle = string.Empty;


    }

    /// <summary>
    /// Service-side copy of com.mellara.entity.UserOperationLog; SyncUserOptLog copies it field by
    /// field into the entity type before sending.
    /// </summary>
    public class UserOperationLog
    {
        public int ID = 0;
        public int DataSync = 0;
        public string OptTime = string.Empty;
        public string OptType = string.Empty;
        public string DocMarker = string.Empty;
        public string OptDetail = string.Empty;
        public string OptException = string.Empty;
        public string LogMarker = string.Empty;
        public string UserMarker = string.Empty;
        public string SyncTime = string.Empty;
    }

    public class InfoHubServices : IInfoHubServices
    {

        public InfoHubServices()
        {
        }

        /// <summary>
        /// A user counts as logged in when the stored user marker is longer than five characters. A
        /// five-character marker returns false; OpenDocument applies the same test.
        /// </summary>
        public bool CheckLogin()
        {
            if (User.GetInstance().usermarker.Length > 5)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        public string GetLocalToken()
        {
            return User.GetInstance().strLocalToken;
        }

        //根据文件标识、加密标识位获取文件信息
        public OfficeMetadata GetDocumentInfo(string DocumentMarker, string EncryptionMarker)
        {
            // Only the document marker drives the lookup; the returned EncryptionMarker is copied
            // from the stored metadata, not from the argument.
            OfficeMetadata metadata = new OfficeMetadata();


            Metadata meta = new Metadata();
            meta = MetadataList.GetInstance().GetMetadataByDocumentMarker(DocumentMarker);
            // An empty strDocumentMarker on the returned Metadata is how the list signals that no
            // entry matched.
            if (meta.strDocumentMarker.Length > 0)
            {
                metadata.MessageNO = Define.I1;//此文件是已授权文件
            }
            else
            {
                // Returns a fresh instance so the caller sees all defaults, including MessageNO
                // still set to Define.TD1.
                return (new OfficeMetadata());
            }


            metadata.AuthorFirstName = meta.AuthorFirstName;
            metadata.AuthorLastName = meta.AuthorLastName;
            metadata.DocumentMarker = meta.strDocumentMarker;
            metadata.EncryptionMarker = meta.EncryptInfo.EncryptionMarker;


            metadata.IsAuthor = meta.IsAuthor;
            metadata.IsProtected = meta.IsProtected;
            metadata.strCreateDate = meta.strCreateDate;

            metadata.strFilePath = meta.strFilePath;
            metadata.strTempFilePath = meta.strTempFilePath;

            // Reader permissions and the validity window are copied from ReaderAuth as stored,
            // with no conversion.
            metadata.ExpireTo = meta.ReaderAuth.ExpireTo;
            metadata.PermissionClipboard = meta.ReaderAuth.PermissionClipboard;
            metadata.PermissionModify = meta.ReaderAuth.PermissionModify;
            metadata.PermissionPrint = meta.ReaderAuth.PermissionPrint;
            metadata.PermissionRead = meta.ReaderAuth.PermissionRead;
            metadata.PermissionScreenCapture = meta.ReaderAuth.PermissionScreenCapture;

            metadata.ValidFrom = meta.ReaderAuth.ValidFrom;

            // The window title comes from the OfficeApp entry registered under the same temp path
            // as the metadata.
            OfficeApp app = OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(metadata.strTempFilePath);

            metadata.WindowsTitle = app.PresTitle;

            return metadata;
        }

        //根据窗口标题 获取文档信息
        public OfficeMetadata GetDocumentInfoByWindowsTitle(string WindowsTitle)
        {
            // The title is first mapped to the app's temp path, and that path is then looked up as
            // a temp path, then by marker.
            string strFilePath = OfficeAppList.GetInstance().GetOfficeAppByTitle(WindowsTitle).strTempFilePath;

            return GetDocumentInfoByFilePath(strFilePath, Define.TEMP);
        }

        //根据文件路径、获取文件信息
        public OfficeMetadata GetDocumentInfoByFilePath(string strFilePath, string strFileType)
        {
            Metadata meta;

            // Any file type other than Define.REAL, not only Define.TEMP, is looked up as a temp
            // path.
            if (strFileType == Define.REAL)
            {
                meta = MetadataList.GetInstance().GetMetadataByFilePath(strFilePath);
            }
            else
            {
                meta = MetadataList.GetInstance().GetMetadataByTempFilePath(strFilePath);
            }

            // Re-enters through the marker lookup, so the result is the same as calling
            // GetDocumentInfo with this document's marker.
            return GetDocumentInfo(meta.strDocumentMarker, meta.EncryptInfo.EncryptionMarker);
        }

        //调用外部接口 或 调用WebService
        public string GetProcessURI(string Operation, string Parameter)
        {
            try
            {
                // Any exception, whether from creating the client or from the call, yields an
                // empty string. Callers cannot tell a failure from an empty answer.
                InternalServiceClient client = new InternalServiceClient();
                return client.GetExternalFunction(Operation, Parameter);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        //关闭电子文件
        public bool CloseOfficeDocument(string strFilePath, string strFileType)
        {
            try
            {
                // For REAL, only the metadata and app entries are removed. For TEMP, the decrypted
                // temp file is also queued for deletion. Any other type changes nothing.
                if (strFileType == Define.REAL)
                {
                    MetadataList.GetInstance().DeleteMetadataByFilePath(strFilePath);
                    OfficeAppList.GetInstance().DeleteOfficeAppByFilePath(strFilePath);
                }
                else if (strFileType == Define.TEMP)
                {
                    // Entries are removed before the file is queued, so lookups by this temp path
                    // stop matching before the file is deleted.
                    MetadataList.GetInstance().DeleteMetadataByTempFilePath(strFilePath);
                    OfficeAppList.GetInstance().DeleteOfficeAppByTempFilePath(strFilePath);
                    //异步删除解密后的临时文件
                    AsynDeleteOfficeDocumentList.GetInstance().Add(strFilePath);
                }

                // Returns true even when no entry matched or the file type was unrecognized; false
                // only when an exception was thrown.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        //判断文件是否加密
        public bool IsProtected(string strFilePath, string strFileType)
        {
            Metadata metadata = new Metadata();
            // Same REAL-or-otherwise split as GetDocumentInfoByFilePath; a non-REAL type is
            // treated as a temp path.
            if (strFileType == Define.REAL)
            {
                metadata = MetadataList.GetInstance().GetMetadataByFilePath(strFilePath);
            }
            else
            {
                metadata = MetadataList.GetInstance().GetMetadataByTempFilePath(strFilePath);
            }

            if (metadata.IsProtected)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //打开电子文件
        public bool OpenDocument(string strFilePath, string strFileType)
        {
            try
            {
                // Only a result of 1 continues; 0, -1 and any other value return false.
                int iEncryption = EncryptionFileTools.IsEncryption(strFilePath);
                if (iEncryption == 0)
                {
                    return false;
                }
                else if (iEncryption == -1)
                {
                    return false;
                }
                else if (iEncryption == 1)
                {
                    // Same login test as CheckLogin; when it fails the document is not opened.
                    if (User.GetInstance().usermarker.Length > 5)
                    {
                        // An entry with an empty strFilePath means the path was not registered
                        // yet. That branch sets the path and adds the entry before opening.
                        OfficeApp officeapp = OfficeAppList.GetInstance().GetOfficeAppByFilePath(strFilePath);
                        if (strFileType == Define.WORD)
                        {
                            MSWordOpt word = new MSWordOpt();
                            if (officeapp.strFilePath.Length == 0)
                            {
                                officeapp.strFilePath = strFilePath;
                                OfficeAppList.GetInstance().AddOfficeApp(officeapp);
                            }
                            // The Office type is set after the entry is added; the UpdateOfficeApp
                            // call after the branches stores it.
                            officeapp.strOfficeType = Define.WORD;
                            word.Open(strFilePath);
                        }
                        else if (strFileType == Define.EXCEL)
                        {
                            MSExcelOpt excel = new MSExcelOpt();
                            if (officeapp.strFilePath.Length == 0)
                            {
                                officeapp.strFilePath = strFilePath;
                                OfficeAppList.GetInstance().AddOfficeApp(officeapp);
                            }
                            officeapp.strOfficeType = Define.EXCEL;
                            excel.Open(strFilePath);
                        }
                        else if (strFileType == Define.POWERPOINT)
                        {
                            MSPowerPointOpt powerpoint = new MSPowerPointOpt();
                            if (officeapp.strFilePath.Length == 0)
                            {
                                officeapp.strFilePath = strFilePath;
                                OfficeAppList.GetInstance().AddOfficeApp(officeapp);
                            }
                            officeapp.strOfficeType = Define.POWERPOINT;
                            powerpoint.Open(strFilePath);
                        }
                        else
                        {
                            // An unrecognized file type returns before any entry is added or
                            // updated.
                            return false;
                        }

                        // Runs after the Open call succeeds, so an exception during Open skips the
                        // update and the method returns false.
                        OfficeAppList.GetInstance().UpdateOfficeApp(officeapp);
                    }
                    else
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Does the same as the TEMP branch of CloseOfficeDocument and returns true unless a call
        /// throws, which is not caught here.
        /// </summary>
        public bool DeleteOfficeDocumentAsyn(string strTempFilePath)
        {

            MetadataList.GetInstance().DeleteMetadataByTempFilePath(strTempFilePath);
            OfficeAppList.GetInstance().DeleteOfficeAppByTempFilePath(strTempFilePath);
            //异步删除解密后的临时文件
            AsynDeleteOfficeDocumentList.GetInstance().Add(strTempFilePath);

            return true;
        }

        public bool GetDocumentRight(string strDocumentMarker, string strControlType)
        {
            // Direct pass-through; exceptions from the client are not caught and reach the service
            // caller.
            InternalServiceClient client = new InternalServiceClient();
            return client.GetDocumentRight(strDocumentMarker, strControlType);
        }
        //同步日志
        public bool SyncUserOptLog(UserOperationLog log)
        {
            InternalServiceClient client = new InternalServiceClient();
            com.mellara.entity.UserOperationLog mlog = new com.mellara.entity.UserOperationLog();

            mlog.DataSync = log.DataSync;
            mlog.DocMarker = log.DocMarker;
            mlog.ID = log.ID;
            mlog.LogMarker = log.LogMarker;
            mlog.OptDetail = log.OptDetail;
            mlog.OptException = log.OptException;
            mlog.OptTime = log.OptTime;
            mlog.OptType = log.OptType;
            mlog.SyncTime = log.SyncTime;
            mlog.UserMarker = log.UserMarker;

            // Throttles repeats: a log is sent when its detail differs from the last sent one or
            // more than 2000 TimeTool units have passed. Example: last sent at 10000, same detail
            // at 11500 is skipped, same detail at 12500 is sent.
            if (log.OptDetail != RightController.LastLog.OptDetail
                || (TimeTool.CurrentTimeStamp() - RightController.lLastLogTime) > 2000)
            {
                client.SyncUserOptLog(mlog);
                // Only sent logs update the last log and time, so a burst of identical details
                // sends at most one per 2000-unit window.
                RightController.LastLog = mlog;
                RightController.lLastLogTime = TimeTool.CurrentTimeStamp();
            }
            // Returns true whether the log was sent or skipped.
            return true;
        }

    }
}
