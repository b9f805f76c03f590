/*
 * Wraps calls to a local service over a net.tcp WCF channel, and most of them first check that a
 * top-level window with a fixed title exists. The constructor builds one binding and one endpoint
 * address, keeps them in two fields and reuses them for every call. Each public method creates a
 * fresh generated proxy, makes one request, closes the proxy and returns the reply. A caught
 * exception turns into the method's default result: false, an empty string or a new blank metadata
 * object. Metadata replies are copied field by field from the service's type into the program's
 * own entity type, and the methods in the test region skip the window check.
 */
using System;
using System.Runtime.InteropServices;
using SharedAddInCommon.com.mellara.WSClient;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using com.mellara.entity;
using com.mellara.common;
using com.mellara.global;
using com.mellara.common.ui;

namespace com.mellara.WSClient
{
    public class WSOfficeClient
    {
        /// <summary>
        /// Win32 lookup of a top-level window by class and title; it returns IntPtr.Zero when no
        /// window matches.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Passing null as the class makes FindWindow match any top-level window whose title equals
        /// the fixed text exactly. The result only serves as a yes-or-no gate, so no connection is
        /// attempted while that window is absent.
        /// </summary>
        private bool CheckMELLARAClient()
        {
            IntPtr targetWnd = FindWindow(null, @"IDVAS服务提示");
            if (targetWnd != IntPtr.Zero)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Built once in the constructor and shared by every proxy this instance creates, so a
        /// setting changed here applies to all later calls.
        /// </summary>
        private NetTcpBinding Ws_Binding;
        private EndpointAddress Ws_RemoteAddress;

        public WSOfficeClient()
        {
            String strNetTcpBindingName = @"NetTcpBinding_WSServicesLib";
            String strNetTcpBindingUri = @"net.tcp://localhost:9112/dravaRix/InfoHubServices";

            Ws_Binding = new NetTcpBinding();
            Ws_RemoteAddress = new EndpointAddress(strNetTcpBindingUri);

            Ws_Binding.Name = strNetTcpBindingName;
            
            // One minute, applied to opening, closing, sending and receiving, so an unresponsive
            // service can hold a caller for up to a minute per phase before the exception is
            // caught.
            TimeSpan timeSpan = new TimeSpan(0, 1, 0);
            Ws_Binding.CloseTimeout = timeSpan;
            Ws_Binding.OpenTimeout = timeSpan;
            Ws_Binding.ReceiveTimeout = timeSpan;
            Ws_Binding.SendTimeout = timeSpan;

            Ws_Binding.TransactionFlow = false;
            Ws_Binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Buffer pool of 512 KiB, and replies capped at 64 KiB (65536 bytes). A larger reply
            // makes the call throw, and the callers turn that into their default value.
            Ws_Binding.MaxBufferPoolSize = 524288;
            Ws_Binding.MaxReceivedMessageSize = 65536;
        }

        /// <summary>
        /// 检查IDVAS客户端是否登录
        /// </summary>
        /// <returns></returns>
        public bool CheckLogin()
        {
            // Starts false so that an absent window, a failed connection and a thrown error all
            // report not logged in; only a completed call's reply changes it.
            bool b = false;
            try
            {
                if (!CheckMELLARAClient())
                {
                    return false;
                }

                // A new proxy per call, opened implicitly by the first request and closed right
                // after it, so no channel is kept between method calls.
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                b = client.CheckLogin();
                client.Close();
            }
            catch (Exception ec)
            {
            }

            return b;
        }

        /// <summary>
        /// 关闭某个加密文档
        /// </summary>
        /// <returns></returns>
        public bool CloseOfficeDocument(string strFilePath, string strFileType)
        {
            bool b = false;
            try
            {
                if (!CheckMELLARAClient())
                {
                    return false;
                }
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                b = client.CloseOfficeDocument(strFilePath, strFileType);
                client.Close();
            }
            catch (Exception ec)
            {
            }

            return b;
        }

        /// <summary>
        /// 根据当前文档marker信息来获取所需要的权限
        /// </summary>
        /// <returns></returns>
        public com.mellara.entity.OfficeMetadata GetDocumentInfo(string strDocumentMarker, string strEncryptionMarker)
        {
            // Created up front so the method never returns null; when the call fails before
            // copying starts, the caller receives this blank instance.
            com.mellara.entity.OfficeMetadata meta = new com.mellara.entity.OfficeMetadata();
            try
            {
                if (!CheckMELLARAClient())
                {
                    return new com.mellara.entity.OfficeMetadata();
                }
                // Replaced by the reply on the next statement. If the reply is null, reading its
                // first field throws and meta is returned still blank.
                SharedAddInCommon.com.mellara.WSClient.OfficeMetadata idvasmeta = new SharedAddInCommon.com.mellara.WSClient.OfficeMetadata();
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                idvasmeta = client.GetDocumentInfo(strDocumentMarker, strEncryptionMarker);
                
                // The two metadata classes are distinct types, so each field is copied by hand. A
                // field added to either type must also be added here and in the two copies in the
                // test region.
                meta.strFilePath = idvasmeta.strFilePath;
                meta.strTempFilePath = idvasmeta.strTempFilePath;
                meta.strCreateDate = idvasmeta.strCreateDate;
                meta.IsProtected = idvasmeta.IsProtected;
                meta.AuthorFirstName = idvasmeta.AuthorFirstName;
                meta.AuthorLastName = idvasmeta.AuthorLastName;
                meta.ExpireTo = idvasmeta.ExpireTo;
                meta.IsAuthor = idvasmeta.IsAuthor;
                meta.MessageNO = idvasmeta.MessageNO;
                meta.PermissionClipboard = idvasmeta.PermissionClipboard;
                meta.PermissionModify = idvasmeta.PermissionModify;
                meta.PermissionPrint = idvasmeta.PermissionPrint;
                meta.PermissionRead = idvasmeta.PermissionRead;
                meta.PermissionScreenCapture = idvasmeta.PermissionScreenCapture;
                meta.ValidFrom = idvasmeta.ValidFrom;
                meta.DocumentMarker = idvasmeta.DocumentMarker;
                meta.EncryptionMarker = idvasmeta.EncryptionMarker;
                meta.WindowsTitle = idvasmeta.WindowsTitle;
                client.Close();
            }
            catch (Exception ec)
            {
            }

            return meta;
        }

        /// <summary>
        /// 取得当前登录用户的token
        /// </summary>
        /// <returns></returns>
        public string GetLocalToken()
        {
            // The window gate sits outside the try here. An absent window yields an empty token
            // without creating any proxy.
            if (!CheckMELLARAClient())
            {
                return string.Empty;
            }

            string Token = string.Empty;
            try
            {
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                Token = client.GetLocalToken();
                client.Close();
            }
            catch (Exception ec)
            {
            }

            return Token;
        }

        /// <summary>
        /// 取得自定义URI
        /// </summary>
        /// <returns></returns>
        public string GetProcessURI(string strOperation, string strParameter)
        {
            // ExternalURI launches the returned string as an address, and an empty string on
            // failure is what makes it open nothing.
            if (!CheckMELLARAClient())
            {
                return string.Empty;
            }
            string URL = string.Empty;
            try
            {
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                URL = client.GetProcessURI(strOperation, strParameter);
                client.Close();
            }
            catch (Exception ec)
            {
            }

            return URL;
        }

        /// <summary>
        ///  根据当前路径判断这个文件为加密文件，还是普通文件
        /// </summary>
        /// <returns></returns>
        public bool IsProtected(string strFilePath, string strFileType)
        {
            // False both when the file is plain and when the window or the service is unavailable,
            // so this result alone does not separate the two cases.
            if (!CheckMELLARAClient())
            {
                return false;
            }

            bool flag = false;
            try
            {
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                flag = client.IsProtected(strFilePath, strFileType);
                client.Close();
            }
            catch (Exception ec)
            {
            }

            return flag;
        }

        /// <summary>
        /// 打开加密文档
        /// </summary>
        /// <returns></returns>
        public bool OpenDocument(string strFilePath, string strFileType)
        {
            // Returns the service's answer; false also covers an absent window or any failed call.
            if (!CheckMELLARAClient())
            {
                return false;
            }

            bool b = false;
            try
            {
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                b = client.OpenDocument(strFilePath, strFileType);
                client.Close();
            }
            catch (Exception ec)
            {
            }
            return b;
        }
        #region test Function

        /// <summary>
        /// 根据文件路径信息获取相关权限
        /// </summary>
        /// <returns></returns>
        public com.mellara.entity.OfficeMetadata GetDocumentInfoByFilePath(string strFilePath, string strFileType)
        {
            // No window check is made, so the proxy tries to connect even when the window is
            // absent, and a failure can take up to the one-minute open timeout.
            com.mellara.entity.OfficeMetadata meta = new com.mellara.entity.OfficeMetadata();
            try
            {
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                SharedAddInCommon.com.mellara.WSClient.OfficeMetadata idvasmeta = client.GetDocumentInfoByFilePath(strFilePath, strFileType);

                // A null reply leaves meta blank, and the proxy is still closed below.
                if (idvasmeta != null)
                {
                    meta.strFilePath = idvasmeta.strFilePath;
                    meta.strTempFilePath = idvasmeta.strTempFilePath;
                    meta.strCreateDate = idvasmeta.strCreateDate;
                    meta.IsProtected = idvasmeta.IsProtected;
                    meta.AuthorFirstName = idvasmeta.AuthorFirstName;
                    meta.AuthorLastName = idvasmeta.AuthorLastName;
                    meta.ExpireTo = idvasmeta.ExpireTo;
                    meta.IsAuthor = idvasmeta.IsAuthor;
                    meta.MessageNO = idvasmeta.MessageNO;
                    meta.PermissionClipboard = idvasmeta.PermissionClipboard;
                    meta.PermissionModify = idvasmeta.PermissionModify;
                    meta.PermissionPrint = idvasmeta.PermissionPrint;
                    meta.PermissionRead = idvasmeta.PermissionRead;
                    meta.PermissionScreenCapture = idvasmeta.PermissionScreenCapture;
                    meta.ValidFrom = idvasmeta.ValidFrom;
                    meta.DocumentMarker = idvasmeta.DocumentMarker;
                    meta.EncryptionMarker = idvasmeta.EncryptionMarker;
                    meta.WindowsTitle = idvasmeta.WindowsTitle;
                }
                client.Close();
            }
            catch (Exception ec)
            {
            }

            return meta;
        }

        /// <summary>
        /// 根据加密文档和用户信息获取相关权限
        /// </summary>
        /// <returns></returns>
        public bool GetDocumentRight(string strDocumentMarker, string strControlType)
        {
            // The reply is returned from inside the try, so false is reached only when the call or
            // the close throws.
            try
            {
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                bool bret = client.GetDocumentRight(strDocumentMarker, strControlType);
                client.Close();
                return bret;
            }
            catch (Exception ec)
            {
            }

            return false;
        }

        /// <summary>
        /// 根据文档窗体标题取得文档的相关信息
        /// </summary>
        /// <returns></returns>
        public com.mellara.entity.OfficeMetadata GetDocumentInfoByWindowsTitle(string WindowsTitle)
        {
            com.mellara.entity.OfficeMetadata meta = new com.mellara.entity.OfficeMetadata();
            try
            {
                SharedAddInCommon.com.mellara.WSClient.InfoHubServicesClient client = new InfoHubServicesClient(Ws_Binding, Ws_RemoteAddress);
                // Unlike the copy above there is no null test, so a null reply throws on the first
                // field read and meta is returned blank.
                SharedAddInCommon.com.mellara.WSClient.OfficeMetadata idvasmeta = client.GetDocumentInfoByWindowsTitle(WindowsTitle);

                meta.strFilePath = idvasmeta.strFilePath;
                meta.strTempFilePath = idvasmeta.strTempFilePath;
                meta.strCreateDate = idvasmeta.strCreateDate;
                meta.IsProtected = idvasmeta.IsProtected;
                meta.AuthorFirstName = idvasmeta.AuthorFirstName;
                meta.AuthorLastName = idvasmeta.AuthorLastName;
                meta.ExpireTo = idvasmeta.ExpireTo;
                meta.IsAuthor = idvasmeta.IsAuthor;
                meta.MessageNO = idvasmeta.MessageNO;
                meta.PermissionClipboard = idvasmeta.PermissionClipboard;
                meta.PermissionModify = idvasmeta.PermissionModify;
                meta.PermissionPrint = idvasmeta.PermissionPrint;
                meta.PermissionRead = idvasmeta.PermissionRead;
                meta.PermissionScreenCapture = idvasmeta.PermissionScreenCapture;
                meta.ValidFrom = idvasmeta.ValidFrom;
                meta.DocumentMarker = idvasmeta.DocumentMarker;
                meta.EncryptionMarker = idvasmeta.EncryptionMarker;
                meta.WindowsTitle = idvasmeta.WindowsTitle;
                client.Close();
            }
            catch (Exception ec)
            {
            }

            return meta;
        }
        #endregion
    }
}
