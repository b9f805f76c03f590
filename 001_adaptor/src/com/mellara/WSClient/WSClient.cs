/*
 * Wraps each operation of the service proxy AppBizDelegateClient in a method that creates a fresh
 * client on the "HttpsBinding_IAppBizDelegate" endpoint, makes one request, closes the client and
 * maps the reply onto the program's own types: User, EncryptionInfo, AuthorizationDesc and
 * UpgradeInfo. Most failures are caught, logged through Log4NetInstance and turned into empty or
 * default return values rather than rethrown. Login fills the shared User singleton, which
 * EncryptFile and CheckToken read afterwards. GetOfflineToken fills the shared OfflineToken
 * singleton, which ValidateOfflineToken and the Offline methods read, so it has to succeed before
 * them. Those Offline methods derive request parameters from the stored token through RC4 and
 * EncodingMode, and SyncUserOptOffline adds an MD5 digest.
 */
using System;
using System.Text;
using System.Collections;
using com.mellara.common;
using com.mellara.global;
using com.mellara.encryption;
using System.Net;
using System.Net.Sockets;


namespace com.mellara.WSClient
{
    /// <summary>
    /// Keeps no connection between calls: every public method constructs its own
    /// AppBizDelegateClient and closes it itself, so the only instance state is the key string
    /// below.
    /// </summary>
    public class WSClient
    {
        /// <summary>
        /// Passed as the second constructor argument of every AppBizDelegateClient created in this
        /// class, and never reassigned.
        /// </summary>
        private String _secKey = "SECRET_KEY_PLACEHOLDER";



        /// <summary>
        /// Adds CheckValidationResult to ServicePointManager's static callback, which applies
        /// process-wide; because it is combined with +=, each new WSClient adds one more copy of
        /// the same handler.
        /// </summary>
        public WSClient()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
        }


        /// <summary>
        /// Certificate callback for HTTPS connections: a server certificate is accepted only when
        /// the platform reported SslPolicyErrors.None, so a name mismatch, a chain error or a
        /// missing certificate makes it return false and the connection is refused.
        /// </summary>
        private static bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        #region User Management

        /// <summary>
        /// Authenticates and, on success, copies every field of the returned user into the User
        /// singleton, then sets its MessageNO to the success number. Nothing is returned, so
        /// callers read the outcome from User.GetInstance().MessageNO.
        /// </summary>
        public void Login(String login, String password)
        {
            // Preset to an empty user so that after a thrown service call the login checks below
            // still have an object to inspect instead of a null reference.
            adaptor.WSServiceReference.user loginUser = new adaptor.WSServiceReference.user();
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);

            try
            {
                loginUser = port.Login(login, password);
            }
            catch (Exception e)
            {
                // The exception is only logged; control continues to the login checks below with
                // whatever loginUser holds.
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error Login -->" + e.ToString() + e.StackTrace.ToString());
            }
            finally
            {
                port.Close();
            }


            // A reply whose login is null counts as a failed login: MessageNO gets the failure
            // number and the other User fields keep their earlier values.
            if (loginUser.login == null)
            {
                User.GetInstance().MessageNO = "100001407070801";
                return;
            }

            // An empty login string is treated the same as a null one, with the same failure
            // number and an early return.
            if (loginUser.login.Length == 0)
            {
                User.GetInstance().MessageNO = "100001407070801";
                return;

            }


            // Each field is copied separately, token and user marker included, because CheckToken
            // and EncryptFile later read them from User rather than from the service reply.
            User.GetInstance().firstname = loginUser.firstname;
            User.GetInstance().lastname = loginUser.lastname;
            User.GetInstance().login = loginUser.login;
            User.GetInstance().loginDate = loginUser.loginDate;
            User.GetInstance().loginDateSpecified = loginUser.loginDateSpecified;
            User.GetInstance().password = loginUser.password;
            User.GetInstance().token = loginUser.token;
            User.GetInstance().usermarker = loginUser.usermarker;
            User.GetInstance().userType = loginUser.userType;
            User.GetInstance().MessageNO = "100001407070500";
        }

        /// <summary>
        /// Asks the server for a replacement token for this user marker and returns it. After a
        /// logged exception the result is an empty string, which callers cannot tell apart from an
        /// empty reply.
        /// </summary>
        public String ChangeToken(String userMarker, String token)
        {
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            String newToken = string.Empty;
            try
            {
                newToken = port.ChangeToken(userMarker, token);
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error ChangeToken -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return newToken;
        }

        /// <summary>
        /// Same pattern as ChangeToken but calls the service's ConfirmeNewToken; returns its reply,
        /// or an empty string after a logged exception.
        /// </summary>
        public String confirmNewToken(String userMarker, String token)
        {
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            String newToken = string.Empty;
            try
            {
                newToken = port.ConfirmeNewToken(userMarker, token);
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error ConfirmeNewToken -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return newToken;
        }
        /// <summary>
        /// Deletes the specified token.
        /// </summary>
        public String DeleteToken(String userMarker, String token)
        {
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            // Holds the reply of the service's Delete call unchanged; it stays empty if the call
            // throws, and finally closes the port in both cases.
            String result = string.Empty;
            try
            {
                result = port.Delete(userMarker, token);
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error DeleteToken -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return result;
        }

        #endregion

        //加密
        public EncryptionInfo EncryptFile(String userMarker, String token, String docName, long docCreateDate, long docSize, String docKeywords, String docComment)
        {
            // Registers a document's name, creation time, size, keywords and comment with the
            // server and turns the reply into an EncryptionInfo carrying the key, type, version
            // and markers needed for the encryption.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            adaptor.WSServiceReference.documentEncyptionMessage result = new adaptor.WSServiceReference.documentEncyptionMessage();
            // Returned in every path: filled with the success fields for a non-null reply, with
            // only the failure message number for a null reply, and with no field set here when
            // the service call throws.
            EncryptionInfo enInfo = new EncryptionInfo();
            try
            {
                result = port.EncryptFile(userMarker, token, docName, docCreateDate, docSize, docKeywords, docComment);
                if (result != null)
                {
                    enInfo.strMessageNO = "100001407052109";
                    enInfo.documentMarker = result.documentMarker;
                    // documentType is the extension with its dot, cut at the last dot: for
                    // "report.v2.docx" the last dot is at index 9, so Substring(9, 14 - 9) yields
                    // ".docx"; a name with no dot gives an empty string.
                    int lastindex = docName.LastIndexOf(@".");
                    enInfo.documentType = lastindex >= 0 ? docName.Substring(lastindex, docName.Length - lastindex) : string.Empty;
                    enInfo.encryptionKey = result.encryptionKey;
                    enInfo.encryptionType = result.encryptionType;
                    // The reply's version field is stored as encryptionVersion.
                    enInfo.encryptionVersion = result.version;
                    // The user marker comes from the User singleton filled by Login, not from the
                    // userMarker argument passed to this method.
                    enInfo.userMarker = User.GetInstance().usermarker;
                    enInfo.EncryptionMarker = result.encryptionMarker;
                }
                else
                {
                    enInfo.strMessageNO = "100001407051301";
                    Log4NetInstance.GetInstance().Error("从服务器返回非法数据");
                }
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error EncryptFile -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return enInfo;
        }


        /// <summary>
        /// Logouts the specified user marker.
        /// </summary>
        /// <param name="userMarker">The user marker.</param>
        /// <param name="token">The token.</param>
        public String logout(String userMarker, String token)
        {
            // Sends the logout and returns the server's reply, or an empty string after a logged
            // exception; the User singleton is left as it was.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            String result = string.Empty;
            try
            {
                result = port.Logout(userMarker, token);
            }

            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error Logout -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return result;
        }


        /// <summary>
        /// Fetches the authorizations attached to one encryption marker and converts each reply
        /// entry into an AuthorizationDesc stamped with the online success message number; the list
        /// is empty when the server returns null or the call throws before any entry is added.
        /// </summary>
        public ArrayList RequestDocAuthorization(String UserMarker, String token, String EncryptionMarker)
        {

            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            ArrayList retobject = new ArrayList();
            try
            {

                adaptor.WSServiceReference.authorizationDescription[] result = port.RequestDocAuthorization(UserMarker, token, EncryptionMarker);
                // Returning from inside the try still runs the finally below, so the port is
                // closed on this path too.
                if (result == null)
                    return retobject;

                // Entries are appended one by one, so an exception part way through leaves the
                // ones already added, and that partial list is returned after logging.
                foreach (adaptor.WSServiceReference.authorizationDescription ad in result)
                {
                    AuthorizationDesc rAD = new AuthorizationDesc();
                    rAD.AuthorFirstName = ad.authorFirstName;
                    rAD.AuthorLastName = ad.authorLastName;
                    rAD.clipboardPermission = ad.clipboardPermission;
                    rAD.documentMarker = ad.documentMarker;
                    rAD.encryptionKey = ad.encryptionKey;
                    rAD.encryptionMarker = ad.encryptionMarker;
                    rAD.encryptionType = ad.encryptionType;
                    rAD.encryptionVersion = ad.encryptionVersion;
                    rAD.exipreTo = ad.exipreTo;
                    rAD.messageNO = "100001407110401";
                    rAD.operationDateTime = ad.operationDateTime;
                    rAD.operationType = ad.operationType;
                    rAD.ownerMarker = ad.ownerMarker;
                    rAD.printPermission = ad.printPermission;
                    rAD.readerMarker = ad.readerMarker;
                    rAD.readPermission = ad.readPermission;
                    rAD.screenCapturePermission = ad.screenCapturePermission;
                    rAD.validFrom = ad.validFrom;
                    // The service's authMarker becomes AuthorizationMarker; authEnable is not
                    // copied here, so AuthorizationEnabled keeps its default for these entries.
                    rAD.AuthorizationMarker = ad.authMarker;
                    retobject.Add(rAD);
                }

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error RequestDocAuthorization -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return retobject;

        }
        /// <summary>
        /// Syncs the encrytp status.
        /// </summary>
        /// <param name="userMarker">The user marker.</param>
        /// <param name="token">The token.</param>
        /// <param name="EncryptionMarker">The encryption marker.</param>
        /// <param name="EncryptStatus">The encrypt status.</param>
        public String SyncEncrytpStatus(String userMarker, String token, String EncryptionMarker, int EncryptStatus, bool encryptResult)
        {


            // Reports the outcome of an encryption for one encryption marker; the status code and
            // the boolean result are forwarded unchanged, and the reply string is returned or
            // empty after a logged exception.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            String result = string.Empty;
            try
            {


                result = port.SyncEncryptionStatus(userMarker, token, EncryptionMarker, EncryptStatus, encryptResult);


            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error SyncEncryptionStatus -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return result;



        }



        public String SyncLanguage(String userMarker, String token, String language)
        {


            // Forwards the language string unchanged to the service and returns its reply, or an
            // empty string after a logged exception.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            String result = string.Empty;

            try
            {


                result = port.SyncLanguage(userMarker, token, language);


            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error SyncLanguage -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return result;



        }

        public String SyncTimeZone(String userMarker, String token, float TimeZone)
        {
            // The time zone arrives as a float but the service takes an int, see the cast below.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            String result = string.Empty;

            try
            {
                // The cast truncates toward zero: 8.0 becomes 8, 5.5 becomes 5 and -3.5 becomes
                // -3, so the fractional part of an offset is not sent.
                result = port.SyncTimeZone(userMarker, token, (int)TimeZone);
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error SyncTimeZone -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return result;
        }

        public String SyncUserOpt(String userMarker, String token, long LocalTime, String OptType, String DocumentMarker, String OptDetail, String Exception, String LogMarker)
        {
            // Forwards one user operation record with its local time, type, document marker,
            // detail, exception text and log marker, all passed unchanged.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            String result = string.Empty;
            try
            {

                result = port.SyncUserOpt(userMarker, token, LocalTime, OptType, DocumentMarker, OptDetail, Exception, LogMarker);
            }
            catch (Exception e)
            {
                // Unlike the other methods, an exception is not logged; its message is returned in
                // place of the reply, so callers receive server replies and error text through the
                // same string. finally still closes the port.
                return e.Message;
            }
            finally
            {
                port.Close();
            }
            return result;
        }
        public String GetFunctionDispatchToken(String userMarker, String token)
        {
            // Returns the server's dispatch token for this user and token, or an empty string
            // after a logged exception.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            String result = string.Empty;

            try
            {
                result = port.GetFunctionDispatchToken(userMarker, token);
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetFunctionDispatchToken -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return result;
        }

        /// <summary>
        /// Probes the service and returns its TestServer reply as is; on any failure it returns a
        /// fixed string that starts with "0|", logged at Info level rather than Error.
        /// </summary>
        public string TestServer()
        {

            try
            {
                // Creating the client inside the try means a failing constructor also ends in the
                // fixed failure reply instead of an exception.
                adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
                string result = port.TestServer();
                port.Close();
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                com.mellara.common.Log4NetInstance.GetInstance().Info("devuser: Service Instantiation:" + e.ToString() + e.StackTrace.ToString());
                return "0|Server no response";
            }


        }
        public ArrayList GetMostUsefulAuthorization(String userMarker, String token)
        {
            // Fetches the user's most-used authorizations and maps each to an AuthorizationDesc
            // with the online success message number.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            // This empty array is always replaced by the service reply before use.
            adaptor.WSServiceReference.authorizationDescription[] result = new adaptor.WSServiceReference.authorizationDescription[0];


            ArrayList retobject = new ArrayList();
            try
            {

                result = port.GetMostUsefulAuthorization(userMarker, token);
                // There is no finally block in this method, so the null-reply path closes the port
                // itself before returning the empty list.
                if (result == null)
                {
                    port.Close();
                    return retobject;
                }
                // As in the other mapping loops, entries added before an exception remain in the
                // list returned after logging.
                for (int i = 0; i < result.Length; i++)
                {
                    AuthorizationDesc rAD = new AuthorizationDesc();
                    rAD.AuthorFirstName = result[i].authorFirstName;
                    rAD.AuthorLastName = result[i].authorLastName;
                    rAD.clipboardPermission = result[i].clipboardPermission;
                    rAD.documentMarker = result[i].documentMarker;
                    rAD.encryptionKey = result[i].encryptionKey;
                    rAD.encryptionMarker = result[i].encryptionMarker;
                    rAD.encryptionType = result[i].encryptionType;
                    rAD.encryptionVersion = result[i].encryptionVersion;
                    rAD.exipreTo = result[i].exipreTo;
                    rAD.messageNO = "100001407110401";
                    rAD.operationDateTime = result[i].operationDateTime;
                    rAD.operationType = result[i].operationType;
                    rAD.ownerMarker = result[i].ownerMarker;
                    rAD.printPermission = result[i].printPermission;
                    rAD.readerMarker = result[i].readerMarker;
                    rAD.readPermission = result[i].readPermission;
                    rAD.screenCapturePermission = result[i].screenCapturePermission;
                    rAD.validFrom = result[i].validFrom;
                    rAD.AuthorizationMarker = result[i].authMarker;
                    retobject.Add(rAD);
                }
                // Reached only after every entry has been mapped; this is where the success path
                // closes the port.
                port.Close();

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetMostUsefulAuthorization -->" + e.ToString() + e.StackTrace.ToString());

            }

            return retobject;
        }

        public ArrayList GetRecentUsefulAuthorization(String userMarker, String token)
        {
            // Same mapping as GetMostUsefulAuthorization but for the recently used authorizations;
            // a null reply returns an empty list after closing the port.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            ArrayList ArrayRetObj = new ArrayList();


            try
            {
                adaptor.WSServiceReference.authorizationDescription[] result = port.GetRecentUsefulAuthorization(userMarker, token);
                if (result == null)
                {
                    port.Close();
                    return ArrayRetObj;
                }

                foreach (adaptor.WSServiceReference.authorizationDescription ad in result)
                {
                    AuthorizationDesc rAD = new AuthorizationDesc();
                    rAD.AuthorFirstName = ad.authorFirstName;
                    rAD.AuthorLastName = ad.authorLastName;
                    rAD.clipboardPermission = ad.clipboardPermission;
                    rAD.documentMarker = ad.documentMarker;
                    rAD.encryptionKey = ad.encryptionKey;
                    rAD.encryptionMarker = ad.encryptionMarker;
                    rAD.encryptionType = ad.encryptionType;
                    rAD.encryptionVersion = ad.encryptionVersion;
                    rAD.exipreTo = ad.exipreTo;
                    rAD.messageNO = "100001407110401";
                    rAD.operationDateTime = ad.operationDateTime;
                    rAD.operationType = ad.operationType;
                    rAD.ownerMarker = ad.ownerMarker;
                    rAD.printPermission = ad.printPermission;
                    rAD.readerMarker = ad.readerMarker;
                    rAD.readPermission = ad.readPermission;
                    rAD.screenCapturePermission = ad.screenCapturePermission;
                    rAD.validFrom = ad.validFrom;
                    rAD.AuthorizationMarker = ad.authMarker;
                    ArrayRetObj.Add(rAD);
                }

                // Closes the port on the success path; the null-reply path above closes it
                // separately before returning.
                port.Close();

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetRecentUsefulAuthorization -->" + e.ToString() + e.StackTrace.ToString());


            }
            return ArrayRetObj;

        }

        /// <summary>
        /// Fetches authorizations changed between lBeginDate and lEndDate, both passed unchanged,
        /// and maps them like the other lists but also copies the enable flag.
        /// </summary>
        public ArrayList GetRecentChangedAuthorization(String userMarker, String token, long lBeginDate, long lEndDate)
        {

            ArrayList ArrayRetObj = new ArrayList();
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);

            try
            {

                adaptor.WSServiceReference.authorizationDescription[] result = port.GetRecentChangedAuthorization(userMarker, token, lBeginDate, lEndDate);

                // The null-reply path closes the port and returns here, so the Close after the
                // catch below is not reached on this path.
                if (result == null)
                {
                    port.Close();
                    return ArrayRetObj;
                }

                foreach (adaptor.WSServiceReference.authorizationDescription ad in result)
                {
                    AuthorizationDesc rAD = new AuthorizationDesc();
                    rAD.AuthorFirstName = ad.authorFirstName;
                    rAD.AuthorLastName = ad.authorLastName;
                    rAD.clipboardPermission = ad.clipboardPermission;
                    rAD.documentMarker = ad.documentMarker;
                    rAD.encryptionKey = ad.encryptionKey;
                    rAD.encryptionMarker = ad.encryptionMarker;
                    rAD.encryptionType = ad.encryptionType;
                    rAD.encryptionVersion = ad.encryptionVersion;
                    rAD.exipreTo = ad.exipreTo;
                    rAD.messageNO = "100001407110401";
                    rAD.operationDateTime = ad.operationDateTime;
                    rAD.operationType = ad.operationType;
                    rAD.ownerMarker = ad.ownerMarker;
                    rAD.printPermission = ad.printPermission;
                    rAD.readerMarker = ad.readerMarker;
                    rAD.readPermission = ad.readPermission;
                    rAD.screenCapturePermission = ad.screenCapturePermission;
                    rAD.validFrom = ad.validFrom;
                    rAD.AuthorizationMarker = ad.authMarker;
                    // Only the change queries, this one and GetRecentChangeAuthorizationOffline,
                    // copy authEnable into AuthorizationEnabled.
                    rAD.AuthorizationEnabled = ad.authEnable;


                    ArrayRetObj.Add(rAD);
                }

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetRecentChangedAuthorization -->" + e.ToString() + e.StackTrace.ToString());

            }
            // Placed after the catch, so it runs both after a full mapping and after a logged
            // exception.
            port.Close();
            return ArrayRetObj;
        }

        public ArrayList GetAuthorDocsKey(String userMarker, String token)
        {
            // Collects the key information for the caller's documents as EncryptionInfo objects,
            // one per reply entry.
            ArrayList ArrayRetObj = new ArrayList();
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);

            try
            {

                adaptor.WSServiceReference.encryptionInformation[] result = port.GetAuthorDocsKey(userMarker, token);
                if (result == null)
                {
                    port.Close();
                    return ArrayRetObj;
                }

                foreach (adaptor.WSServiceReference.encryptionInformation enInfo in result)
                {
                    EncryptionInfo rEnInfo = new EncryptionInfo();
                    rEnInfo.documentMarker = enInfo.documentMarker;
                    rEnInfo.documentType = enInfo.documentType;
                    rEnInfo.encryptionKey = enInfo.encryptionKey;
                    rEnInfo.encryptionType = enInfo.encryptionType;
                    rEnInfo.encryptionVersion = enInfo.encryptionVersion;
                    // The marker is the userMarker argument, whereas EncryptFile takes it from the
                    // User singleton; strMessageNO and EncryptionMarker are not set for these
                    // entries.
                    rEnInfo.userMarker = userMarker;
                    ArrayRetObj.Add(rEnInfo);
                }

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetAuthorDocsKey -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return ArrayRetObj;
        }


        /// <summary>
        /// Requests an offline token for this machine and stores it, with the host name and status,
        /// in the OfflineToken singleton that the Offline methods read. Returns true when that
        /// succeeded and false after a logged exception.
        /// </summary>
        public bool GetOfflineToken(string timeZone)
        {
            try
            {
                adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
                // Sends the local host name, the caller's time zone string, the current timestamp
                // and an empty string.
                adaptor.WSServiceReference.offlineToken result = port.GetOfflineToken(System.Net.Dns.GetHostName(), timeZone, TimeTool.CurrentTimeStamp(), "");
                // A null reply throws on result.token, so it ends in the catch and the method
                // returns false with the singleton left unchanged.
                mellara.global.OfflineToken.getInstance().strToken = result.token;
                // The host name is looked up again rather than reused from the request;
                // ValidateOfflineToken and the Offline methods send this stored value back to the
                // server.
                mellara.global.OfflineToken.getInstance().strHostName = System.Net.Dns.GetHostName();
                mellara.global.OfflineToken.getInstance().iStatus = result.status;
                port.Close();
                return true;
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetOfflineToken -->" + e.ToString() + e.StackTrace.ToString());
                return false;
            }
        }

        /// <summary>
        /// Asks the server whether the stored offline token is still valid for the stored host
        /// name; returns false when no token is stored or the call throws.
        /// </summary>
        public bool ValidateOfflineToken()
        {
            // An empty stored token returns false without contacting the server; strToken must not
            // be null because its Length is read outside the try.
            if (mellara.global.OfflineToken.getInstance().strToken.Length == 0)
                return false;

            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            Boolean retobj = false;
            try
            {

                // The service's reply is returned as is; the second argument is always an empty
                // string.
                retobj = port.ValidateOfflineToken(mellara.global.OfflineToken.getInstance().strToken, "", mellara.global.OfflineToken.getInstance().strHostName);

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error ValidateOfflineToken -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return retobj;
        }


        /// <summary>
        /// Offline counterpart of GetMostUsefulAuthorization: instead of the user token it
        /// authenticates with values derived from the stored offline token, host name and current
        /// time, and stamps the entries with a different message number.
        /// </summary>
        public ArrayList GetMostUsefulAuthorizationOffline(string UserMarker)
        {
            ArrayList ArrayRetObj = new ArrayList();
            try
            {
                adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
                String strRC4 = string.Empty;

                // Concatenates the stored token, the stored host name and the current timestamp,
                // then passes that text and the user marker as character arrays to RC4.RC4Encrypt
                // and turns the resulting characters back into a string.
                strRC4 = new string(RC4.RC4Encrypt((mellara.global.OfflineToken.getInstance().strToken + mellara.global.OfflineToken.getInstance().strHostName + Convert.ToString(TimeTool.CurrentTimeStamp())).ToCharArray(), UserMarker.ToCharArray()));
                // The RC4 output is passed through EncodingMode so it travels as Base64 text.
                String parameter = EncodingMode(strRC4);

                // The encoded value is sent together with the plain stored token, host name, a
                // fresh timestamp and an empty string.
                adaptor.WSServiceReference.authorizationDescription[] result = port.GetMostUsefulAuthorizationOffline(parameter, mellara.global.OfflineToken.getInstance().strToken, mellara.global.OfflineToken.getInstance().strHostName, TimeTool.CurrentTimeStamp(), "");


                // A null reply returns a new empty list after closing the port.
                if (result == null)
                {

                    port.Close();
                    return new ArrayList();

                }
                // This first instance is replaced at the start of every iteration, so each list
                // entry is a distinct object.
                AuthorizationDesc rAD = new AuthorizationDesc();
                for (int i = 0; i < result.Length; i++)
                {

                    rAD = new AuthorizationDesc();
                    rAD.AuthorFirstName = result[i].authorFirstName;
                    rAD.AuthorLastName = result[i].authorLastName;
                    rAD.clipboardPermission = result[i].clipboardPermission;
                    rAD.documentMarker = result[i].documentMarker;
                    rAD.encryptionKey = result[i].encryptionKey;
                    rAD.encryptionMarker = result[i].encryptionMarker;
                    rAD.encryptionType = result[i].encryptionType;
                    rAD.encryptionVersion = result[i].encryptionVersion;
                    rAD.exipreTo = result[i].exipreTo;
                    // Offline entries carry this number, different from the one the online
                    // authorization queries use.
                    rAD.messageNO = "100001407070500";
                    rAD.operationDateTime = result[i].operationDateTime;
                    rAD.operationType = result[i].operationType;
                    rAD.ownerMarker = result[i].ownerMarker;
                    rAD.printPermission = result[i].printPermission;
                    rAD.readerMarker = result[i].readerMarker;
                    rAD.readPermission = result[i].readPermission;
                    rAD.screenCapturePermission = result[i].screenCapturePermission;
                    rAD.validFrom = result[i].validFrom;
                    rAD.AuthorizationMarker = result[i].authMarker;
                    ArrayRetObj.Add(rAD);
                }
                // Closes the port on the success path; after an exception only the log entry is
                // written and whatever the list holds is returned.
                port.Close();

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetMostUsefulAuthorizationOffline -->" + e.ToString() + e.StackTrace.ToString());

            }
            return ArrayRetObj;


        }

        public ArrayList GetRecentUsefulAuthorizationOffline(string UserMarker)
        {
            // Same derivation and mapping as GetMostUsefulAuthorizationOffline, applied to the
            // service's recently used offline query.
            ArrayList ArrayRetObj = new ArrayList();
            try
            {
                adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
                String strRC4 = string.Empty;
                // Same token, host name and timestamp concatenation and RC4 step as in
                // GetMostUsefulAuthorizationOffline.
                strRC4 = new string(RC4.RC4Encrypt((mellara.global.OfflineToken.getInstance().strToken + mellara.global.OfflineToken.getInstance().strHostName + Convert.ToString(TimeTool.CurrentTimeStamp())).ToCharArray(), UserMarker.ToCharArray()));
                String parameter = EncodingMode(strRC4);

                adaptor.WSServiceReference.authorizationDescription[] result = port.GetRecentUsefulAuthorizationOffline(parameter, mellara.global.OfflineToken.getInstance().strToken, mellara.global.OfflineToken.getInstance().strHostName, TimeTool.CurrentTimeStamp(), "");


                // A null reply returns a new empty list after closing the port.
                if (result == null)
                {

                    port.Close();
                    return new ArrayList();

                }
                AuthorizationDesc rAD = new AuthorizationDesc();

                for (int i = 0; i < result.Length; i++)
                {

                    rAD = new AuthorizationDesc();
                    rAD.AuthorFirstName = result[i].authorFirstName;
                    rAD.AuthorLastName = result[i].authorLastName;
                    rAD.clipboardPermission = result[i].clipboardPermission;
                    rAD.documentMarker = result[i].documentMarker;
                    rAD.encryptionKey = result[i].encryptionKey;
                    rAD.encryptionMarker = result[i].encryptionMarker;
                    rAD.encryptionType = result[i].encryptionType;
                    rAD.encryptionVersion = result[i].encryptionVersion;
                    rAD.exipreTo = result[i].exipreTo;
                    rAD.messageNO = "100001407070500";
                    rAD.operationDateTime = result[i].operationDateTime;
                    rAD.operationType = result[i].operationType;
                    rAD.ownerMarker = result[i].ownerMarker;
                    rAD.printPermission = result[i].printPermission;
                    rAD.readerMarker = result[i].readerMarker;
                    rAD.readPermission = result[i].readPermission;
                    rAD.screenCapturePermission = result[i].screenCapturePermission;
                    rAD.validFrom = result[i].validFrom;
                    rAD.AuthorizationMarker = result[i].authMarker;
                    ArrayRetObj.Add(rAD);
                }



                port.Close();

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetRecentUsefulAuthorizationOffline -->" + e.ToString() + e.StackTrace.ToString());

            }
            return ArrayRetObj;
        }

        public ArrayList GetRecentChangeAuthorizationOffline(string UserMarker, long ValidFrom, long ExpireTo)
        {

            // Offline query for authorizations changed between ValidFrom and ExpireTo, using the
            // same RC4 and EncodingMode parameter as the other Offline queries.
            ArrayList ArrayRetObj = new ArrayList();
            try
            {
                adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
                String strRC4 = string.Empty;

                strRC4 = new string(RC4.RC4Encrypt((mellara.global.OfflineToken.getInstance().strToken + mellara.global.OfflineToken.getInstance().strHostName + Convert.ToString(TimeTool.CurrentTimeStamp())).ToCharArray(), UserMarker.ToCharArray()));
               

                
                String parameter = EncodingMode(strRC4);

                // The two range bounds are passed after the timestamp and before the trailing
                // empty string.
                adaptor.WSServiceReference.authorizationDescription[] result = port.GetRecentChangeAuthorizationOffline(parameter, mellara.global.OfflineToken.getInstance().strToken, mellara.global.OfflineToken.getInstance().strHostName, TimeTool.CurrentTimeStamp(), ValidFrom, ExpireTo, "");


                if (result == null)
                {

                    port.Close();
                    return new ArrayList();

                }
                AuthorizationDesc rAD = new AuthorizationDesc();
                for (int i = 0; i < result.Length; i++)
                {

                    rAD = new AuthorizationDesc();
                    rAD.AuthorFirstName = result[i].authorFirstName;
                    rAD.AuthorLastName = result[i].authorLastName;
                    rAD.clipboardPermission = result[i].clipboardPermission;
                    rAD.documentMarker = result[i].documentMarker;
                    rAD.encryptionKey = result[i].encryptionKey;
                    rAD.encryptionMarker = result[i].encryptionMarker;
                    rAD.encryptionType = result[i].encryptionType;
                    rAD.encryptionVersion = result[i].encryptionVersion;
                    rAD.exipreTo = result[i].exipreTo;
                    rAD.messageNO = "100001407070500";
                    rAD.operationDateTime = result[i].operationDateTime;
                    rAD.operationType = result[i].operationType;
                    rAD.ownerMarker = result[i].ownerMarker;
                    rAD.printPermission = result[i].printPermission;
                    rAD.readerMarker = result[i].readerMarker;
                    rAD.readPermission = result[i].readPermission;
                    rAD.screenCapturePermission = result[i].screenCapturePermission;
                    rAD.validFrom = result[i].validFrom;
                    rAD.AuthorizationMarker = result[i].authMarker;
                    // As in the online change query, the enable flag is copied here.
                    rAD.AuthorizationEnabled = result[i].authEnable;
                    ArrayRetObj.Add(rAD);
                }
                port.Close();

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetRecentChangeAuthorizationOffline -->" + e.ToString() + e.StackTrace.ToString());

            }
            return ArrayRetObj;


        }

        /// <summary>
        /// Sends one user operation to the server in offline mode, protected by values derived from
        /// the stored offline token, and returns the server's reply or an empty string after a
        /// logged exception.
        /// </summary>
        public String SyncUserOptOffline(string UserMarker, long optTime, string optType, string docMarker, string logMarker, string optException, string optDetail)
        {
            string resultMessage = string.Empty;
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            // Computed before the try from the local clock and sent as the current time,
            // separately from optTime.
            long currentTime = TimeTool.ConvertDateTimeInt(DateTime.Now);
            try
            {


                // The document marker is not sent raw: it and the stored token go through RC4, and
                // the result through EncodingMode.
                string DMTemp = new string(RC4.RC4Encrypt((mellara.global.OfflineToken.getInstance().strToken).ToCharArray(), docMarker.ToCharArray()));

                string DocumentMarkerTemp = EncodingMode(DMTemp);
                // Order matters: user marker, optTime in decimal, optType, the encoded document
                // marker and logMarker are joined without separators, and any change in order or
                // value changes the digest below.
                string temp = UserMarker + Convert.ToString(optTime) + optType + DocumentMarkerTemp + logMarker;
                string RC4Info = new string(RC4.RC4Encrypt((mellara.global.OfflineToken.getInstance().strToken).ToCharArray(), temp.ToCharArray()));
                string RC4InfoTemp = EncodingMode(RC4Info);
                // The RC4 and EncodingMode output of that string is hashed with MD5Hashing and
                // upper-cased, then sent as a separate argument next to the plain fields.
                string strPara2 = mellara.encryption.MD5Hashing.HashString(RC4InfoTemp).ToUpper();
                // optException and optDetail are sent but not included in the digest; the encoded
                // marker, not docMarker itself, goes in the document marker position.
                resultMessage = port.SyncUserBehaviorOffline(UserMarker, mellara.global.OfflineToken.getInstance().strToken, mellara.global.OfflineToken.getInstance().strHostName, currentTime, optTime, optType, DocumentMarkerTemp, logMarker, strPara2, "", optException, optDetail);
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error SyncUserOptOffline -->" + e.ToString() + e.StackTrace.ToString());
            }
            finally
            {
                port.Close();
            }
            return resultMessage;

        }


        public UpgradeInfo GetUpdate()
        {
            // Fetches the update description and copies its comment, download URL, compatibility
            // and download version into an UpgradeInfo.
            adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
            UpgradeInfo rValue = new UpgradeInfo();
            try
            {
                // If the service returns null, the first field access throws, the error is logged
                // and rValue is returned with none of the four fields set.
                adaptor.WSServiceReference.updateInfo updateInfo = port.GetUpdateInfo();
                rValue.comment = updateInfo.comment;
                rValue.downloadURL = updateInfo.downloadUrl;
                rValue.versionCompatibility = updateInfo.compatibility;
                rValue.versionDownload = updateInfo.downloadVersion;
            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error GetUpdate -->" + e.ToString() + e.StackTrace.ToString());

            }
            finally
            {
                port.Close();
            }
            return rValue;
        }
        /// <summary>
        /// 针对进行转换的字符串进行hex－>byte->base64转换
        /// </summary>
        /// <param name="hexStr">参数字符串</param>
        /// <returns>转换后的字符串</returns>
        private string EncodingMode(String hexStr)
        {
            // Turns the string into hex with StrTool.StringToHex, encodes that hex text as UTF-8
            // bytes and Base64-encodes them; if StringToHex returned "4142", the bytes 0x34 0x31
            // 0x34 0x32 would give "NDE0Mg==".
            String hexEncodedTemp = StrTool.StringToHex(hexStr);
            byte[] bytesToEncode = Encoding.UTF8.GetBytes(hexEncodedTemp);
            return Convert.ToBase64String(bytesToEncode);
        }

        /// <summary>
        /// Checks with the server whether the user marker and token held in the User singleton are
        /// still valid; returns false when the call throws.
        /// </summary>
        public bool CheckToken()
        {
            bool result = false;
            try
            {
                adaptor.WSServiceReference.AppBizDelegateClient port = new adaptor.WSServiceReference.AppBizDelegateClient("HttpsBinding_IAppBizDelegate", this._secKey);
                // The values come from the User singleton, so Login has to have filled it first
                // for this check to use the current session.
                result = port.CheckToken(User.GetInstance().usermarker, User.GetInstance().token);
                port.Close();

            }
            catch (Exception e)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error("Error CheckToken -->" + e.ToString() + e.StackTrace.ToString());
            }
            return result;
        }
    }
}
