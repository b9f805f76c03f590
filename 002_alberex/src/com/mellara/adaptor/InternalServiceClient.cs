using System;
using System.Collections;
using System.Net;
using System.ServiceModel;
using System.Reflection.Emit;
using System.ServiceModel.Description;
using com.mellara.common;
using com.mellara.entity;
using com.mellara.encryption;
using com.mellara.global;
using alberex.InternalServiceClient;
namespace com.mellara.adaptor
{
    public class InternalServiceClient
    {
        const string INTERNAL_SERVICE_ENDPOINT = "http://localhost:18713/MELLARA/InternalServices/Desktop/";
        public InternalServiceClient()
        {
        }

        public bool GetLocalToken()
        {
            try
            {
                if (User.GetInstance().strLocalToken.Length == 0)
                {
                    alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");

                    string strLocalToken = client.GetLocalToken();
                    User.GetInstance().strLocalToken = new string(RC4.RC4Encrypt(Dns.GetHostName().ToCharArray(), strLocalToken.ToCharArray()));
                    client.Close();
                }
            }
            catch (Exception ex)
            {
            }

            if (User.GetInstance().strLocalToken.Length == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ResetLocalToken()
        {
            bool blResult = false;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");

                string strLocalToken = client.ResetLocalToken();
                User.GetInstance().strLocalToken = new string(RC4.RC4Encrypt(Dns.GetHostName().ToCharArray(), strLocalToken.ToCharArray()));
                blResult = true;

                client.Close();
            }
            catch (Exception ex)
            {

            }
            return blResult;
        }

        public bool Login(string UserName,string strPassword)
        {
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                bool blResult = ResetLocalToken();
                string strHexEncPassword = new string(RC4.RC4Encrypt(User.GetInstance().strLocalToken.ToCharArray(), strPassword.ToCharArray()));
                User loginUser = client.Login(UserName, strHexEncPassword);
                client.Close();

                if (loginUser.MessageNO  != "100001407070500")
                {
                    User.GetInstance().MessageNO = loginUser.MessageNO;
                    return false;
                }
                else
                {
                    User.GetInstance().firstname = loginUser.firstname;
                    User.GetInstance().lastname = loginUser.lastname;
                    User.GetInstance().login = loginUser.login;
                    User.GetInstance().MessageNO = loginUser.MessageNO;
                    User.GetInstance().token = loginUser.token;
                    User.GetInstance().usermarker = loginUser.usermarker;
                    User.GetInstance().userType = loginUser.userType;
                }
            }
            catch (Exception ex)
            {
                User.GetInstance().MessageNO = "USER_LOGIN_NET_TRANS_EXCEPTION";
                return false;
            }
            return true;
        }

        public string GetExternalFunction(string strMenuName,string EncryptionMarker)
        {
            string strResult = string.Empty;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                strResult = client.GetExternalFunction(strMenuName, EncryptionMarker);
               
                client.Close();
            }
            catch (Exception ex)
            {
            }

            return strResult;
        }

        public string SyncTimeZone(float strTimeZone)
        {
            string strResult = string.Empty;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                strResult = client.SyncTimeZone(strTimeZone);

                client.Close();
            }
            catch (Exception ex)
            {
            }

            return strResult;
        }

        public string SyncLanguage(string strLanguage)
        {
            string strResult = string.Empty;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                strResult = client.SyncLanguage(strLanguage);

                client.Close();
            }
            catch (Exception ex)
            {
            }

            return strResult;
        }

        public com.mellara.entity.EncryptionInfo GetAuthorEncryptionInfo(string strDocumentMarker,string EncryptionMarker)
        {
            com.mellara.entity.EncryptionInfo objEoi = new com.mellara.entity.EncryptionInfo();
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                alberex.InternalServiceClient.EncryptionInfo objEcov = client.GetAuthorEncryptionInfo(strDocumentMarker, EncryptionMarker);
                objEoi.DocumentMarker = objEcov.documentMarker;
                objEoi.DocumentType = objEcov.documentType;
                objEoi.EncryptionKey = objEcov.encryptionKey;
                objEoi.EncryptionMarker = objEcov.EncryptionMarker;
                objEoi.EncryptionType = objEcov.encryptionType;
                objEoi.EncryptionVersion = objEcov.encryptionVersion;
                objEoi.strMessageNO = objEcov.strMessageNO;
                objEoi.UserMarker = objEcov.userMarker;
                objEoi.strUserType = objEcov.strUserType;

                client.Close();
            }
            catch (Exception ex)
            {
            }
            return objEoi;
        }

        public string GetDispatchToken()
        {
            string strResult = string.Empty;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                strResult = client.GetDispatchToken();

                client.Close();
            }
            catch (Exception ex)
            {
            }
            return strResult;
        }

        public string GetServerStatus()
        {
            string strResult = string.Empty;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                strResult = client.GetServerStatus();

                Log4NetInstance.GetInstance().Info("服务端key：" + strResult);

                client.Close();
            }
            catch (Exception ex)
            {
                Log4NetInstance.GetInstance().Error("获取服务端状态信息失败：" + ex);
            }
            return strResult;
        }

        public string SyncEncryptDocument(string strEncryptionMarker)
        {
            string strResult = string.Empty;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                strResult = client.SyncEncryptDocument(strEncryptionMarker);

                client.Close();
            }
            catch (Exception ex)
            {
            }

            return strResult;
        }

        public ArrayList GetDocTemplate(string strExtName)
        {
            ArrayList arrList = new ArrayList();
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                object[] arrObj = client.GetDocTemplate(strExtName);
                for (int i = 0; i < arrObj.Length; i++)
                {
                    arrList.Add(arrObj[i].ToString());
                }

                client.Close();
            }
            catch (Exception ex)
            {

            }
            return arrList;
        }

        public com.mellara.entity.ReaderAuthorization GetAuthorization(string strDocumentMarker,string strEncryptionMarker)
        {
            com.mellara.entity.ReaderAuthorization objRao = new com.mellara.entity.ReaderAuthorization();
            try
            {
                alberex.InternalServiceClient.ReaderAuthorization objR = new alberex.InternalServiceClient.ReaderAuthorization();
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                objR = client.GetAuthorization(strDocumentMarker, strEncryptionMarker);

                objRao.DocumentMarker = objR.DocumentMarker;
                objRao.DocumentType = objR.DocumentType;
                objRao.EncryptionKey = objR.EncryptionKey;
                objRao.EncryptionType = objR.EncryptionType;
                objRao.EncryptionVersion = objR.EncryptionVersion;
                objRao.ExpireTo = objR.ExpireTo;
                objRao.ID = objR.ID;
                objRao.OperationDateTime = objR.OperationDateTime;
                objRao.OperationType = objR.OperationType;
                objRao.OwnerMarker = objR.OwnerMarker;
                objRao.PermissionClipboard = objR.PermissionClipboard;
                objRao.PermissionModify = objR.PermissionModify;
                objRao.PermissionPrint = objR.PermissionPrint;
                objRao.PermissionRead = objR.PermissionRead;
                objRao.PermissionScreenCapture = objR.PermissionScreenCapture;
                objRao.ReaderMarker = objR.ReaderMarker;
                objRao.ValidFrom = objR.ValidFrom;
                objRao.AuthorFirstName = objR.AuthorFirstName;
                objRao.AuthorLastName = objR.AuthorLastName;

                client.Close();
            }
            catch (Exception ex)
            {

            }
            return objRao;
        }

        public int SyncUserOptLog(com.mellara.entity.UserOperationLog log)
        {
            int nResult = -1;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                
                alberex.InternalServiceClient.UserOperationLog uol = new alberex.InternalServiceClient.UserOperationLog();
                uol.DataSync = log.DataSync;
                uol.DocMarker = log.DocMarker;
                uol.ID = log.ID;
                uol.LogMarker = log.LogMarker;
                uol.OptDetail = log.OptDetail;
                uol.OptException = log.OptException;
                uol.OptTime = log.OptTime;
                uol.OptType = log.OptType;
                uol.SyncTime = log.SyncTime;
                uol.UserMarker = log.UserMarker;

                nResult = client.SyncUserOptLog(uol);

                client.Close();
            }
            catch (Exception ex)
            {

            }
            return nResult;
        }

        public bool Logout()
        {
            bool blResult = false;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                try
                {
                    blResult = client.Logout(User.GetInstance().usermarker, new string(RC4.RC4Encrypt(User.GetInstance().strLocalToken.ToCharArray(), User.GetInstance().strLocalToken.ToCharArray())));
                }
                catch (Exception exc)
                {

                }
                client.Close();
            }
            catch (Exception ex)
            { 
            }

            return blResult;
        }

        public com.mellara.entity.EncryptionInfo EncryptDocument(com.mellara.entity.DocumentEncryptionMsg objEncryptionMsg)
        {
            com.mellara.entity.EncryptionInfo objEoi = new com.mellara.entity.EncryptionInfo();
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");

                alberex.InternalServiceClient.DocumentEncryptionMsg objDEM = new alberex.InternalServiceClient.DocumentEncryptionMsg();
                objDEM.docComment = objEncryptionMsg.docComment;
                objDEM.docCreateDate = objEncryptionMsg.docCreateDate;
                objDEM.docKeywords = objEncryptionMsg.docKeywords;
                objDEM.docName = objEncryptionMsg.docName;
                objDEM.docSize = objEncryptionMsg.docSize;
                objDEM.messageNO = objEncryptionMsg.messageNO;
                objDEM.sign = objEncryptionMsg.sign;
                objDEM.UserMarker = objEncryptionMsg.UserMarker;

                alberex.InternalServiceClient.EncryptionInfo objECOV = new alberex.InternalServiceClient.EncryptionInfo();

                objECOV = client.EncryptDocument(objDEM);
                objEoi.DocumentMarker = objECOV.documentMarker;
                objEoi.DocumentType = objECOV.documentType;
                objEoi.EncryptionKey = objECOV.encryptionKey;
                objEoi.EncryptionMarker = objECOV.EncryptionMarker;
                objEoi.EncryptionType = objECOV.encryptionType;
                objEoi.EncryptionVersion = objECOV.encryptionVersion;
                objEoi.strMessageNO = objECOV.strMessageNO;
                objEoi.UserMarker = objECOV.userMarker;

                client.Close();

            }
            catch (Exception ex)
            {
            }
            return objEoi;
        }

        public ArrayList GetRight(string strControlType)
        {
            ArrayList arrayList = new ArrayList();
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");

                object[] arrAuthorRight = client.GetRight(strControlType);
                client.Close();
                for (int i = 0; i < arrAuthorRight.Length; i++)
                {
                    string strAuthorRight = (string)arrAuthorRight[i];
                    arrayList.Add(strAuthorRight);
                }
            }
            catch (Exception ex)
            {
            }

            return arrayList;
        }

        public bool ReleaseDocumentRight(string strDocumentMarker)
        {
            bool blResult = false;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                blResult = client.ReleaseDocumentRight(strDocumentMarker);
                client.Close();

            }
            catch (Exception ex)
            {
            }
            return blResult;
        }

        public bool SetDocumentRight(string strDocumentMarker,string strControlType)
        {
            bool blResult = false;
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                blResult = client.SetDocumentRight(strDocumentMarker,strControlType);
                client.Close();
            }
            catch (Exception ex)
            {
            }
            return blResult;
        }

        public UpgradeInfo GetUpgradeInfo()
        {
            UpgradeInfo info = new UpgradeInfo();
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                info = client.GetUpgradeInfo();
                client.Close();
            }
            catch (Exception ex)
            {
            }
            return info;
        }

        public bool CheckLoginStatus()
        {
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                bool bResult = client.CheckLoginStatus();
                client.Close();
                return bResult;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool GetDocumentRight(string strDocumentMarker, string strControlType)
        {
            try
            {
                alberex.InternalServiceClient.InternalServieClient client = new alberex.InternalServiceClient.InternalServieClient("BasicHttpBinding_IInternalServie", INTERNAL_SERVICE_ENDPOINT + "InternalServie.svc");
                bool bResult = client.GetDocumentRight(strDocumentMarker,strControlType);
                client.Close();
                return bResult;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
namespace alberex.InternalServiceClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "InternalServiceClient.IInternalServie")]
    public interface IInternalServie
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetLocalToken", ReplyAction = "http://tempuri.org/IInternalServie/GetLocalTokenResponse")]
        string GetLocalToken();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/ResetLocalToken", ReplyAction = "http://tempuri.org/IInternalServie/ResetLocalTokenResponse")]
        string ResetLocalToken();


        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/Login", ReplyAction = "http://tempuri.org/IInternalServie/LoginResponse")]
        com.mellara.global.User Login(string UserName, string HexPwd);


        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetExternalFunction", ReplyAction = "http://tempuri.org/IInternalServie/GetExternalFunctionResponse")]
        string GetExternalFunction(string strMenuName,string EncryptionMarker);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/SyncTimeZone", ReplyAction = "http://tempuri.org/IInternalServie/SyncTimeZoneResponse")]
        string SyncTimeZone(float strTimeZone);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/SyncLanguage", ReplyAction = "http://tempuri.org/IInternalServie/SyncLanguageResponse")]
        string SyncLanguage(string strLanguage);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetAuthorEncryptionInfo", ReplyAction = "http://tempuri.org/IInternalServie/GetAuthorEncryptionInfoResponse")]
        EncryptionInfo GetAuthorEncryptionInfo(string strDocumentMarker,string EncryptionMarker);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetDispatchToken", ReplyAction = "http://tempuri.org/IInternalServie/GetDispatchTokenResponse")]
        string GetDispatchToken();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetServerStatus", ReplyAction = "http://tempuri.org/IInternalServie/GetServerStatusResponse")]
        string GetServerStatus();


        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/EncryptDocument", ReplyAction = "http://tempuri.org/IInternalServie/EncryptDocumentResponse")]
        EncryptionInfo EncryptDocument(DocumentEncryptionMsg objEncryptionMsg);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/SyncEncryptDocument", ReplyAction = "http://tempuri.org/IInternalServie/SyncEncryptDocumentResponse")]
        string SyncEncryptDocument(string strEncryptionMarker);

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EncryptionInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DocumentEncryptionMsg))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(com.mellara.global.User))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetDocTemplate", ReplyAction = "http://tempuri.org/IInternalServie/GetDocTemplateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(com.mellara.global.UpgradeInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReaderAuthorization))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(alberex.InternalServiceClient.UserOperationLog))]
        object[] GetDocTemplate(string strExtName);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetAuthorization", ReplyAction = "http://tempuri.org/IInternalServie/GetAuthorizationResponse")]
        ReaderAuthorization GetAuthorization(string strDocumentMarker,string strEncryptionMarker);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/SyncUserOptLog", ReplyAction = "http://tempuri.org/IInternalServie/SyncUserOptLogResponse")]
        int SyncUserOptLog(UserOperationLog log);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/Logout", ReplyAction = "http://tempuri.org/IInternalServie/LogoutResponse")]
        bool Logout(string strUserMarker, string strEncryptionToken);

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(alberex.InternalServiceClient.ReaderAuthorization))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EncryptionInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(com.mellara.global.User))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetRight", ReplyAction = "http://tempuri.org/IInternalServie/GetRightResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(alberex.InternalServiceClient.UserOperationLog))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(com.mellara.global.UpgradeInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DocumentEncryptionMsg))]
        object[] GetRight(string strControlType);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetDocumentRight", ReplyAction = "http://tempuri.org/IInternalServie/GetDocumentRightResponse")]
        bool GetDocumentRight(string strDocument,string strControlType);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/ReleaseDocumentRight", ReplyAction = "http://tempuri.org/IInternalServie/ReleaseDocumentRightResponse")]
        bool ReleaseDocumentRight(string DocumentMarker);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/SetDocumentRight", ReplyAction = "http://tempuri.org/IInternalServie/SetDocumentRightResponse")]
        bool SetDocumentRight(string DocumentMarker,string ControlType);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/GetUpgradeInfo", ReplyAction = "http://tempuri.org/IInternalServie/GetUpgradeInfoResponse")]
        com.mellara.global.UpgradeInfo GetUpgradeInfo();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IInternalServie/CheckLoginStatus", ReplyAction = "http://tempuri.org/IInternalServie/CheckLoginStatusResponse")]
        bool CheckLoginStatus();
    }

}
