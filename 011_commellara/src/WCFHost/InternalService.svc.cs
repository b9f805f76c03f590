/*
 * Exposes a WCF service whose operations let a client on the same machine log a user in and out,
 * sync settings with a remote server, encrypt documents and manage document-control records. Every
 * public operation first checks that the caller's remote address is the IPv4 or IPv6 loopback, and
 * otherwise returns an empty or default value. State is shared through the User singleton:
 * GetLocalToken and ResetLocalToken set the local token, Login fills the user fields through the
 * web-service client, and later operations pass its usermarker and token to the server.
 * SQLite-backed stores record login attempts, owned document keys, document-control rows and
 * operation logs. Each store is opened and closed around a single call.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels ;
using com.mellara.DaemonPolling;
using com.mellara.sqlite3;
using com.mellara.encryption;
using com.mellara.common;
using com.mellara.core;
using com.mellara.WSClient ;
using com.mellara.@global;
namespace com.mellara.WCFHost
{
        #region Service Interface
        /// <summary>
        /// Declares the operations the host publishes; the OperationContract attribute is what
        /// makes WCF expose each one, and InternalService below implements all of them.
        /// </summary>
        [ServiceContract]
        public interface IInternalServie
        {
            [OperationContract]
            String GetLocalToken();

            [OperationContract]
            String ResetLocalToken();

            [OperationContract]
            User Login(String UserName, String HexPwd);

            [OperationContract]
            String GetExternalFunction(String strMenuName, String EncryptionMarker);

            [OperationContract]
            String SyncTimeZone(float strTimeZone);

            [OperationContract]
            String SyncLanguage(String strLanguage);

            [OperationContract]
            EncryptionInfo GetAuthorEncryptionInfo(String strDocumentMarker, String EncryptionMarker);

            [OperationContract]
            String GetDispatchToken();

            [OperationContract]
            String GetServerStatus();

            [OperationContract]
            EncryptionInfo EncryptDocument(DocumentEncryptionMsg objEncryptionMsg);

            [OperationContract]
            String SyncEncryptDocument(String strEncryptionMarker);

            [OperationContract]
            ArrayList GetDocTemplate(String strExtName);

            [OperationContract]
            ReaderAuthorization GetAuthorization(String strDocumentMarker, String strEncryptionMarker);

            [OperationContract]
            int SyncUserOptLog(UserOperationLog log);

            [OperationContract]
            bool Logout(String strUserMarker, String strEncryptionToken);

            [OperationContract]
            ArrayList GetRight(String strControlType);

            [OperationContract]
            Boolean GetDocumentRight(String strDocument,String strControlType);

            [OperationContract]
            Boolean ReleaseDocumentRight(String DocumentMarker);

            [OperationContract]
            Boolean SetDocumentRight(String DocumentMarker, String ControlType);

            [OperationContract]
            UpgradeInfo GetUpgradeInfo();

            [OperationContract]
            Boolean CheckLoginStatus();

        }
        #endregion

        /// <summary>
        /// Holds no state of its own beyond three store objects; all user state lives in the User
        /// singleton, so every instance sees the same login.
        /// </summary>
        public class InternalService : IInternalServie
        {
            /// <summary>
            /// Store for document-control rows and per-user document keys, opened and closed around
            /// each use.
            /// </summary>
            private StorageMonitor sqlite_monitor=new StorageMonitor();
            /// <summary>
            /// Store for login records, the login lock check and user operation logs.
            /// </summary>
            private StorageSystem storageSystem=new StorageSystem();
            /// <summary>
            /// Store queried for document templates by file extension.
            /// </summary>
            private StorageSysApp sysAppDB= new StorageSysApp();

            public InternalService()
            {
            }

            private bool isLocalCall()
                {
                    OperationContext context = OperationContext.Current;
                    MessageProperties properties = context.IncomingMessageProperties;
                    RemoteEndpointMessageProperty endpoint = 
                      properties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                    if(endpoint.Address == "127.0.0.1" || endpoint.Address =="::1")
                        return true;
                    Log4NetInstance.GetInstance().Error("isLocalCall [Remote endpoint can't access ] :"+ endpoint.Address);
                    return false;
                }



            #region IInternalServie methods

            // Functions below is local only
            public String GetLocalToken()
            {
                // Every operation starts with this guard, so remote callers get an empty string,
                // empty object, false, -1 or null instead of running any logic.
                if (!this.isLocalCall())
                    return "";

                // An empty token means none has been issued yet, so a fresh one is created and
                // returned rather than using an empty value.
                if (User.GetInstance().strLocalToken.Length < 1)
                    return ResetLocalToken();
                // The host name and the stored local token are passed to RC4Encrypt. Since RC4 is
                // deterministic, repeated calls return the same value until ResetLocalToken
                // replaces the token.
                return new String(RC4.RC4Encrypt(System.Net.Dns.GetHostName().ToCharArray(),
                                            User.GetInstance().strLocalToken.ToCharArray()));
            }

            public String ResetLocalToken()
            {
                if (!this.isLocalCall())
                    return "";

                // A new GUID string replaces any earlier local token in the User singleton, so
                // values derived from the old token no longer match what Login and Logout compute.
                string strLocalToken = System.Guid.NewGuid().ToString();

                User.GetInstance().strLocalToken = strLocalToken;
                string strHostName = System.Net.Dns.GetHostName();
                return new String(RC4.RC4Encrypt(strHostName.ToCharArray(),strLocalToken.ToCharArray()));
            }

            
            /// <summary>
            /// Refuses if logins are locked, purges expired login rows, RC4-processes the password
            /// with the local token, calls the remote login and records success or failure. It then
            /// starts online polling if a user marker came back and clears this user's reader
            /// document-control rows. The returned object is the shared User singleton itself.
            /// </summary>
            public User Login(String UserName,String EncryptPwd)
            {
                if (!this.isLocalCall())
                    return null;

                // sqlite check if need lock
                if (isValidLoginLock())
                {
                    // When locked, the user fields are cleared and MessageNO is set to
                    // "parserConstant_lock", so the caller sees a lock message instead of stale
                    // user data; no remote call is made.
                    ResetUserObject();
                    User.GetInstance().MessageNO = "parserConstant_lock";
                    return User.GetInstance();
                }

                storageSystem.OpenConnection();
                storageSystem.DeleteExpireLogin();
                storageSystem.CloseConnection();

                // RC4 is symmetric, so processing the incoming password with the current local
                // token yields the intended value only if the caller used that same token, as
                // obtained from GetLocalToken or ResetLocalToken.
                String HexPwd = new String(RC4.RC4Encrypt(User.GetInstance().strLocalToken.ToCharArray(),
                                            EncryptPwd.ToCharArray()));
                

                WSClient.WSClient wsclient = new WSClient.WSClient();
                // The return value is not used; the checks below read MessageNO and usermarker
                // from the User singleton afterwards.
                wsclient.Login(UserName, HexPwd);


                // Only this exact MessageNO is recorded as "succ"; any other value, including an
                // empty one, is stored as "failed". Both rows carry the current timestamp twice, a
                // zero and a new GUID.
                if (User.GetInstance().MessageNO == "100001407070500")
                {
                    storageSystem.OpenConnection();
                    storageSystem.InsertLogin(UserName, "succ", (int)TimeTool.CurrentTimeStamp(),
                                      (int)TimeTool.CurrentTimeStamp()
                                      ,0, System.Guid.NewGuid().ToString());
                    storageSystem.CloseConnection();

                }
                else
                {
                    storageSystem.OpenConnection();
                    storageSystem.InsertLogin(UserName, "failed", (int)TimeTool.CurrentTimeStamp(),
                                          (int)TimeTool.CurrentTimeStamp()
                                          ,0, System.Guid.NewGuid().ToString());
                    storageSystem.CloseConnection();

                }

                // A non-empty usermarker, not the message code, decides whether the online polling
                // thread starts.
                if (User.GetInstance().usermarker.Length > 0)
                    DaemonPolling.DaemonPolling.GetInstance().StartOnlineThread();

                // Deletes reader control rows for the current usermarker, which may be empty if
                // the login failed.
                DeleteAllControl();

                return User.GetInstance();

            }
            // sqlite check if need lock
            private bool isValidLoginLock()
            {
                storageSystem.OpenConnection();
                bool Lock = storageSystem.ValidLoginLock();
                storageSystem.CloseConnection();
                return Lock;
            }

          
            /// <summary>
            /// RC4-processes the supplied token with the local token and proceeds only if the
            /// result equals the local token itself. On a match, it notifies the server, deletes
            /// document-control rows, clears the user fields and stops polling. A mismatch or any
            /// exception, which is logged, yields false.
            /// </summary>
            public bool Logout(String strUserMarker, String strEncryptionToken)
            {
                if (!this.isLocalCall())
                    return false;

                try
                {
                    String strHexToken = new String(RC4.RC4Encrypt(User.GetInstance().strLocalToken.ToCharArray(),
                                    strEncryptionToken.ToCharArray()));
                    if (strHexToken == User.GetInstance().strLocalToken)
                    {
                        WSClient.WSClient wsclient = new WSClient.WSClient();
                        // The remote logout runs before ResetUserObject because it needs the
                        // current usermarker and token.
                        wsclient.logout(User.GetInstance().usermarker,
                                                User.GetInstance().token);

                        sqlite_monitor.OpenConnection();
                        // Called without a marker, unlike ReleaseDocumentRight, which passes one
                        // for a single document.
                        sqlite_monitor.DeleteDocumentControl();
                        sqlite_monitor.CloseConnection();

                        ResetUserObject();

                        DaemonPolling.DaemonPolling.GetInstance().StopOnlineThread();
                        return true;
                    }
                }
                catch (Exception e)
                {
                    Log4NetInstance.GetInstance().Error("Service Logout [Exception] :" + e.ToString() + e.StackTrace.ToString());
                }
                
                return false;

            }

            /// <summary>
            /// Blanks every identity field of the User singleton but leaves strLocalToken
            /// untouched, so the local token survives a logout or a lock; it always returns true.
            /// </summary>
            private bool ResetUserObject()
            {
                User.GetInstance().firstname = String.Empty;
                User.GetInstance().lastname = String.Empty;
                User.GetInstance().login = String.Empty;
                User.GetInstance().loginDate = new DateTime();
                User.GetInstance().MessageNO = String.Empty;
                User.GetInstance().password = String.Empty;
                User.GetInstance().token = String.Empty;
                User.GetInstance().usermarker = String.Empty;
                User.GetInstance().userType = 0;
                return true;
            }
            
            /// <summary>
            /// Removes the reader document-control rows tied to the current usermarker and returns
            /// an empty string.
            /// </summary>
            private String DeleteAllControl()
            {
                String iRetCode ="";

                sqlite_monitor.OpenConnection();
                sqlite_monitor.DeleteReaderDocumentControl(User.GetInstance().usermarker);
                sqlite_monitor.CloseConnection();

                return iRetCode;
            }

            public String GetExternalFunction(String strMenuName, string DocumentMarker)
            {
                if (!this.isLocalCall())
                    return "";

                // Hands the menu name and marker to ExternalFunction.CallExternalByBrowser and
                // returns its result unchanged.
                return ExternalFunction.CallExternalByBrowser(strMenuName,DocumentMarker);
            }

            public String SyncTimeZone(float flTimeZone)
            {
                if (!this.isLocalCall())
                    return "";

                // Values above 12 are folded into negative offsets: 14 becomes -(14-12) = -2, and
                // 20 becomes -8. Values of 12 and below, including negatives, pass through
                // unchanged.
                if (flTimeZone > 12)
                {
                    flTimeZone = -1 * (flTimeZone-12);
                }
                    
                WSClient.WSClient wsclient = new WSClient.WSClient();
                // Sends the offset with the current usermarker and token, so it only makes sense
                // after a successful login.
                return wsclient.SyncTimeZone(User.GetInstance().usermarker, User.GetInstance().token, flTimeZone);
            }

            public String SyncLanguage(String strLanguage)
            {
                if (!this.isLocalCall())
                    return "";

                WSClient.WSClient wsclient = new WSClient.WSClient();
                return wsclient.SyncLanguage(User.GetInstance().usermarker, User.GetInstance().token, strLanguage);
            }

            /// <summary>
            /// Decides locally whether the current user is the document's author by looking up a
            /// stored key, then echoes the markers back in the result.
            /// </summary>
            public EncryptionInfo GetAuthorEncryptionInfo(String strDocumentMarker, String strEncryptionMarker)
            {                
                if (!this.isLocalCall())
                    return new EncryptionInfo();

                EncryptionInfo retInfo = new EncryptionInfo();

                sqlite_monitor.OpenConnection();
                string strAuthorKey = sqlite_monitor.GetOwnerDocumentKey(User.GetInstance().usermarker, strDocumentMarker);
                sqlite_monitor.CloseConnection();
                
                retInfo.encryptionKey = strAuthorKey;
                // A non-empty key stored for this user and document marks the user as owner
                // ("authorite"); an empty key means "reader".
                if (strAuthorKey.Length > 0)
                    retInfo.strUserType = "authorite";
                else
                    retInfo.strUserType = "reader";
                retInfo.documentMarker = strDocumentMarker;
                retInfo.EncryptionMarker = strEncryptionMarker;
                retInfo.userMarker = User.GetInstance().usermarker;


                return retInfo;
            }

            /// <summary>
            /// Pass-through to the server using the logged-in user's marker and token.
            /// </summary>
            public String GetDispatchToken()
            {
                if (!this.isLocalCall())
                    return "";
                WSClient.WSClient wsclient = new WSClient.WSClient();
                return wsclient.GetFunctionDispatchToken(User.GetInstance().usermarker,
                                                                    User.GetInstance().token);
            }

            /// <summary>
            /// Unlike most operations, this sends no user credentials, so it can be called before
            /// login.
            /// </summary>
            public String GetServerStatus()
            {
                if (!this.isLocalCall())
                    return "";
                WSClient.WSClient wsclient = new WSClient.WSClient();
                return wsclient.TestServer();
            }

            /// <summary>
            /// Sends document metadata with the user's credentials to the server, then stores the
            /// returned marker, key and type fields locally. That local row is what later lets
            /// GetAuthorEncryptionInfo report this user as the author.
            /// </summary>
            public EncryptionInfo EncryptDocument(DocumentEncryptionMsg objEncryptionMsg)
            {
                if (!this.isLocalCall())
                    return new EncryptionInfo();
                
                EncryptionInfo info = new EncryptionInfo();
                WSClient.WSClient wsclient = new WSClient.WSClient();
                info = wsclient.EncryptFile(User.GetInstance().usermarker, User.GetInstance().token,
                                   objEncryptionMsg.docName, objEncryptionMsg.docCreateDate, objEncryptionMsg.docSize,
                                   objEncryptionMsg.docKeywords, objEncryptionMsg.docComment);

                sqlite_monitor.OpenConnection();
                sqlite_monitor.InsertOwnerDocument(info.documentMarker, User.GetInstance().usermarker,
                    info.encryptionKey, info.documentType, info.encryptionType,info.encryptionVersion);
                sqlite_monitor.CloseConnection();

                return info;
                    
            }

            /// <summary>
            /// Forwards the marker to the server along with the fixed arguments 0 and true.
            /// </summary>
            public String SyncEncryptDocument(string strEncryptMarker)
            {
                if (!this.isLocalCall())
                    return "";

                WSClient.WSClient wsclient = new WSClient.WSClient();
                return wsclient.SyncEncrytpStatus(User.GetInstance().usermarker, User.GetInstance().token,
                                         strEncryptMarker,0,true);
            }

            /// <summary>
            /// Reads the templates registered for the given extension from the application store.
            /// </summary>
            public ArrayList GetDocTemplate(String strExtName)
            {
                if (!this.isLocalCall())
                    return new ArrayList();

                ArrayList objList = new ArrayList(); 
                sysAppDB.OpenConnection();
                objList = sysAppDB.GetExtTemplate(strExtName);
                sysAppDB.CloseConnection();

                return objList;
            }

            /// <summary>
            /// Authorization is built entirely by ReaderAuthorizationMgr from the two markers.
            /// </summary>
            public ReaderAuthorization GetAuthorization(String strDocumentMarker, String strEncryptionMarker)
            {
                if (!this.isLocalCall())
                    return new ReaderAuthorization();

                ReaderAuthorizationMgr AuthorizationMgr = new ReaderAuthorizationMgr(strDocumentMarker,strEncryptionMarker);
                return AuthorizationMgr.getAuthorization(); 
            }
            
            /// <summary>
            /// Returns -1 for non-local callers; otherwise it returns whatever InsertUserOptLog
            /// returns, since the initial 0 is always overwritten.
            /// </summary>
            public int SyncUserOptLog(UserOperationLog log)
            {
                if (!this.isLocalCall())
                    return -1;

                int iRetCode = 0;
                storageSystem.OpenConnection();
                iRetCode =storageSystem.InsertUserOptLog(log);
                storageSystem.CloseConnection();

                return iRetCode;

                
            }

            /// <summary>
            /// Lists the stored document-control entries of the given control type.
            /// </summary>
            public ArrayList GetRight(string strControlType)
            {
                if (!this.isLocalCall())
                    return new ArrayList();
                
                sqlite_monitor.OpenConnection();
                ArrayList objList = sqlite_monitor.GetDocumentControl(strControlType);
                sqlite_monitor.CloseConnection();
                return objList;
              
            }

            /// <summary>
            /// True only when the store reports the exact string "DocumentExit" for the marker and
            /// type.
            /// </summary>
            public Boolean GetDocumentRight(String strDocumentMarker, String strControlType)
            {
                if (!this.isLocalCall())
                    return false;
                
                sqlite_monitor.OpenConnection();
                string strMonitorState = sqlite_monitor.GetDocumentControl(strDocumentMarker, strControlType);
                sqlite_monitor.CloseConnection();

                if (strMonitorState == "DocumentExit")
                    return true;

                return false;

            }

            /// <summary>
            /// Returns true after the delete whether or not a matching row existed.
            /// </summary>
            public Boolean ReleaseDocumentRight(String strDocumentMarker)
            {
                if (!this.isLocalCall())
                    return false;

                sqlite_monitor.OpenConnection();
                sqlite_monitor.DeleteDocumentControl(strDocumentMarker);
                sqlite_monitor.CloseConnection();

                return true;
            }

            /// <summary>
            /// Adds a control row stamped with the current time, cast to int, and a final argument
            /// of 1; success means AddDocumentControl returned exactly 1.
            /// </summary>
            public Boolean SetDocumentRight(String strDocumentMarker, String strControlType)
            {
                if (!this.isLocalCall())
                    return false;

                sqlite_monitor.OpenConnection();
                int curtime=(int)TimeTool.CurrentTimeStamp();
                int iRetCode = sqlite_monitor.AddDocumentControl(strDocumentMarker, curtime, strControlType, 1);
                sqlite_monitor.CloseConnection();

                if (iRetCode == 1)
                    return true;

                return false;
                
            }


            /// <summary>
            /// Returns null to non-local callers, unlike other operations, which return empty
            /// objects.
            /// </summary>
            public UpgradeInfo GetUpgradeInfo()
            {
                if (!this.isLocalCall())
                    return null;

                WSClient.WSClient wsclient = new WSClient.WSClient();
                return wsclient.GetUpdate();
            }

            /// <summary>
            /// Login status is judged only by a non-empty token in the User singleton, without
            /// asking the server.
            /// </summary>
            public Boolean CheckLoginStatus()
            {
                if (!this.isLocalCall())
                    return false;

                if (User.GetInstance().token.Length == 0)
                    return false;
                else
                    return true;

            }





            #endregion

        }

    
}
