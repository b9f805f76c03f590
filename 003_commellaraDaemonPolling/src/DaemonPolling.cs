using System;
using System.Collections;
using System.Threading;

using com.mellara.@global;
using com.mellara.common;
using com.mellara.WSClient;
using com.mellara.sqlite3;
namespace com.mellara.DaemonPolling
{
    /// <summary>
    /// 守护进程之定时轮询类
    /// </summary>
    public class DaemonPolling
    {
        /// <summary>
        /// Instances come only from GetInstance, which creates one on the first call and returns it
        /// afterwards.
        /// </summary>
        private DaemonPolling() { }
        private static DaemonPolling instance = null;
        /// <summary>
        /// True until the first online run of ReGetRecentchange; mark_Clear2 plays the same part
        /// for ResetReaderMarker.
        /// </summary>
        private static bool mark_Clear = true;
        private static bool mark_Clear2 = true;
        /// <summary>
        /// Consecutive CheckToken failures; at 3 the user is cleared. Zeroed by a successful check,
        /// StartOnlineThread, StopOnlineThread and ResetOfflineToken.
        /// </summary>
        private static int token_time = 0;
        /// <summary>
        /// True from StartOnlineThread until StopOnlineThread; a CheckToken run that ends after the
        /// stop makes no new timer.
        /// </summary>
        private volatile bool onlineRunning = false;

        /// <summary>
        /// Periods as passed to the timers: CheckToken every
        /// 300000 ms (5 min), OnToken every 600000 ms (10 min), ResetReaderMarker and
        /// RefreshUserLeft every 120000 ms (2 min), Reacquire every 300000 ms, and
        /// ReGetRecentUseful, ReGetRecentchange and ResetOfflineToken every 1200000 ms (20 min).
        /// </summary>
        private System.Threading.Timer CheckIsOnline_Timer =null;//对应CheckToken
        private System.Threading.Timer reacquire_Timer = null;//对应Reacquire
        private System.Threading.Timer GetRecentUseful_Timer = null;//对应ReGetRecentUseful,GetRecentUsefulAuthorizationOffline
        private System.Threading.Timer GetRecentchange_Timer = null;//对应ReGetRecentchange
        private System.Threading.Timer ResetReaderMarker_Timer = null;//对应ResetReaderMarker
        private System.Threading.Timer ResetToken_Timer = null;//对应OnToken
        private System.Threading.Timer ResetOfflineToken_Timer = null;
        private System.Threading.Timer RefreshUserLeft_Timer = null;

        /// <summary>
        /// 定时器执行方法
        /// </summary>
        private System.Threading.TimerCallback timerDelegate_FreshToken = new TimerCallback(OnToken);
        private System.Threading.TimerCallback timerDelegate_reacquire = new TimerCallback(Reacquire);
        private System.Threading.TimerCallback timerDelegate_GetRecentUseful = new TimerCallback(ReGetRecentUseful);
        private System.Threading.TimerCallback timerDelegate_GetRecentchange = new TimerCallback(ReGetRecentchange);
        private System.Threading.TimerCallback timerDelegate_ResetReaderMarker = new TimerCallback(ResetReaderMarker);
        private System.Threading.TimerCallback timerDelegate_ResetOfflineToken = new TimerCallback(ResetOfflineToken);
        private System.Threading.TimerCallback timerDelegate_RefreshUserLeft = new TimerCallback(RefreshUserLeft);
        private System.Threading.TimerCallback timerDelegate_CheckToken = new TimerCallback(CheckToken);

        //定时时间
        private static int period_Reacquire = 300000;
        private static int period_GetRecentUseful = 1200000;
        private static int period_GetRecentchange = 1200000;
        private static int period_ResetOfflineToken = 1200000;
        private static int period_ResetReaderMarker = 120000;
        private static int period_CheckIsOnline = 300000;
        private static int period_RefreshUserLeft = 120000;
        private static int period_ResetToken = 600000;

        /// <summary>
        /// 获取DaemonPolling实例
        /// </summary>
        /// <returns></returns>
        public static DaemonPolling GetInstance()
        {
            if (instance == null)
            {
                instance = new DaemonPolling();
            }
            return instance;
        }

        /// <summary>
        /// 开启离线线程
        /// </summary>
        public void StartOfflineThread()
        {
            /*********
             * Reacquire
            */
            reacquire_Timer = new Timer(timerDelegate_reacquire, null, 3000, period_Reacquire);


            /*********
             * GetRecentUseful
            */
            GetRecentUseful_Timer = new Timer(timerDelegate_GetRecentUseful, null, 5000, period_GetRecentUseful);

            /*********
            * GetRecentchange 线程
           */
            GetRecentchange_Timer = new System.Threading.Timer(timerDelegate_GetRecentchange,
                          null, 1000, period_GetRecentchange);


            /*********
             * ResetOfflineToken
            */

            ResetOfflineToken_Timer = new Timer(timerDelegate_ResetOfflineToken, null, 300, period_ResetOfflineToken);

            
        }

        /// <summary>
        /// 关闭离线线程
        /// </summary>
        public void StopOfflineThread()
        {
            try
            {

                if (reacquire_Timer != null)
                {
                    reacquire_Timer.Dispose();
                }
                reacquire_Timer = null;




                if (GetRecentUseful_Timer != null)
                {
                    GetRecentUseful_Timer.Dispose();
                }
                GetRecentUseful_Timer = null;


                if (GetRecentchange_Timer != null)
                {
                    GetRecentchange_Timer.Dispose();
                }
                GetRecentchange_Timer = null;

                if (ResetOfflineToken_Timer != null)
                {
                    ResetOfflineToken_Timer.Dispose();
                }

                ResetOfflineToken_Timer = null;


            }
            catch (Exception)
            {
                // On an exception all four fields are nulled anyway, so a later start creates
                // fresh timers.
                reacquire_Timer = null;
                GetRecentUseful_Timer = null;
                GetRecentchange_Timer = null;
                ResetOfflineToken_Timer = null;

            }
        }

        /// <summary>
        /// 线程开启
        /// </summary>
        public void StartOnlineThread()
        {
            onlineRunning = true;
            /*********
      * RefreshUserLeft ,更新文档秘钥
     */

            RefreshUserLeft_Timer = new Timer(timerDelegate_RefreshUserLeft, null, 500, period_RefreshUserLeft);

            /*********
            * FreshToken
           */
            ResetToken_Timer = new Timer(timerDelegate_FreshToken, null, 6000, period_ResetToken);


            /*********
             * ResetReaderMarker
            */
            ResetReaderMarker_Timer = new Timer(timerDelegate_ResetReaderMarker, null, 200, period_ResetReaderMarker);

            /*********
          * CheckToken
         */
            CheckIsOnline_Timer = new Timer(timerDelegate_CheckToken, null, period_CheckIsOnline, period_CheckIsOnline);

            // The new session starts its failure count at zero.
            token_time = 0;
        }


        /// <summary>
        /// 关闭守护线程
        /// </summary>
        public void StopOnlineThread()
        {
            // Setting both flags makes the next start fetch the two-year and five-year
            // authorization history again.
            mark_Clear = true;
            mark_Clear2 = true;
            token_time = 0;
            onlineRunning = false;
            try
            {

                if (RefreshUserLeft_Timer != null)
                {
                    RefreshUserLeft_Timer.Dispose();
                }
                RefreshUserLeft_Timer = null;


                if (ResetToken_Timer != null)
                {
                    ResetToken_Timer.Dispose();
                }
                ResetToken_Timer = null;


                if (ResetReaderMarker_Timer != null)
                {
                    ResetReaderMarker_Timer.Dispose();
                }
                ResetReaderMarker_Timer = null;

                if (CheckIsOnline_Timer != null)
                {
                    CheckIsOnline_Timer.Dispose();
                }
                CheckIsOnline_Timer = null;
            }
            catch (Exception e)
            {

                RefreshUserLeft_Timer = null;
                ResetToken_Timer = null;
                ResetReaderMarker_Timer = null;
                CheckIsOnline_Timer = null;

                Log4NetInstance.GetInstance().Error("Krisy-DaemonPolling:" + e.ToString() + e.StackTrace.ToString());


            }
        }


        /// <summary>
        /// 更新token函数
        /// </summary>
        private static void OnToken(Object stateInfo)
        {
            WSClient.WSClient wsclient = new WSClient.WSClient();
            try
            {

                // Both must be non-empty; a null one throws inside the try and is only logged.
                if (User.GetInstance().usermarker.Length != 0 &&
                    User.GetInstance().token.Length != 0)
                {
                    // The token is replaced before the confirm call, so confirmNewToken is sent
                    // the new token. If ChangeToken throws, the old token stays; if the confirm
                    // throws, the new one is kept and the error only logged.
                    User.GetInstance().token = wsclient.ChangeToken(User.GetInstance().usermarker, User.GetInstance().token);



                    string ret_confirmNewToken = wsclient.confirmNewToken(User.GetInstance().usermarker, User.GetInstance().token);

                }
            }
            catch (Exception e)
            {
                Log4NetInstance.GetInstance().Error("Krisy-ResetToken:" + e.ToString() + e.StackTrace.ToString());
            }

        }


        /// <summary>
        /// 恢复在线后同步离线操作记录
        /// </summary>
        /// <param name="stateInfo"></param>
        private static void Reacquire(Object stateInfo)
        {
            bool IsOnline = CheckOnline();
            if (!IsOnline)
            {
                return;
            }

            // While offline the method returns before this point and the 5 min timer keeps
            // running. Once online the timer is disposed for the whole upload and recreated at the
            // end, also when the upload throws, so a slow sync does not overlap the next tick.
            if (GetInstance().reacquire_Timer != null)
            {
                GetInstance().reacquire_Timer.Dispose();
                GetInstance().reacquire_Timer = null;
            }

            WSClient.WSClient wsclient = new WSClient.WSClient();
            //sqllite创建一个操作记录表，在离线状态下，用户对owner文档进行操作时就将这些数据插入数据库
            //联机状态下对他们发同步包
            StorageSystem storageSystem = new StorageSystem();
            UserOperationLog operationLog = new UserOperationLog();

            storageSystem.OpenConnection();
            try
            {
                storageSystem.UpdateUserOptLogUnsync();
                operationLog = storageSystem.GetUserOptLog4Sync();


                // The loop ends only when GetUserOptLog4Sync returns a log whose LogMarker is empty; a
                // record is deleted only when the server answers PDFView.CONFIRM.
                while (operationLog.LogMarker != "")
                {
                    // Convert.ToInt64 throws FormatException if OptTime is not a whole number; the
                    // catch below logs it and the rest waits for the next run.
                    string ret = wsclient.SyncUserOptOffline(
                        operationLog.UserMarker,
                        Convert.ToInt64(operationLog.OptTime),
                        operationLog.OptType,
                        operationLog.DocMarker,
                        operationLog.LogMarker,
                        operationLog.OptException,
                        operationLog.OptDetail);

                    if (ret == PDFView.CONFIRM)
                    {
                        storageSystem.DeleteUserOptLog(operationLog);
                    }

                    //重新获取下一条记录
                    operationLog = storageSystem.GetUserOptLog4Sync();
                }
            }
            catch (Exception e)
            {
                Log4NetInstance.GetInstance().Error("Krisy-Reacquire:" + e.ToString() + e.StackTrace.ToString());
            }
            finally
            {
                storageSystem.CloseConnection();


                //线程开始
                DaemonPolling.GetInstance().reacquire_Timer = new Timer(DaemonPolling.GetInstance().timerDelegate_reacquire, null, DaemonPolling.period_Reacquire, DaemonPolling.period_Reacquire);
            }
        }

        /// <summary>
        /// 更新文档秘钥
        /// </summary>
        private static void RefreshUserLeft(Object stateInfo)
        {
            if(User.GetInstance().token.Length == 0)
            {
                return;
            }
            //取得密钥列表
            EncryptionInfo encryptionInfo = new EncryptionInfo();

            WSClient.WSClient wsclient = new WSClient.WSClient();
            ArrayList alDocumentKeys = wsclient.GetAuthorDocsKey(User.GetInstance().usermarker, User.GetInstance().token);

            StorageMonitor storageMonitor = new StorageMonitor();
            storageMonitor.OpenConnection();

            foreach (EncryptionInfo documentKey in alDocumentKeys)
            {
                // encryptionInfo is one object reused for every entry; all six fields are overwritten before
                // each use.
                encryptionInfo.documentMarker = documentKey.documentMarker;
                encryptionInfo.documentType = documentKey.documentType;
                encryptionInfo.encryptionKey = documentKey.encryptionKey;
                encryptionInfo.encryptionType = documentKey.encryptionType;
                encryptionInfo.encryptionVersion = documentKey.encryptionVersion;
                encryptionInfo.userMarker = documentKey.userMarker;

                // A key already stored for this user and document is kept. Only pairs with no
                // stored key ("" from GetOwnerDocumentKey) are inserted, so a changed key from the
                // server does not replace a stored one.
                if (storageMonitor.GetOwnerDocumentKey(encryptionInfo.userMarker, encryptionInfo.documentMarker) == "")
                {

                    int ret = storageMonitor.InsertOwnerDocument(encryptionInfo.documentMarker, encryptionInfo.userMarker, encryptionInfo.encryptionKey, encryptionInfo.documentType, encryptionInfo.encryptionType, encryptionInfo.encryptionVersion);
                }
            }
            storageMonitor.CloseConnection();

            // The running timer is replaced, not joined by another; after StopOnlineThread the
            // field is null and no timer is made.
            Timer refreshTimer = DaemonPolling.GetInstance().RefreshUserLeft_Timer;
            if (refreshTimer != null)
            {
                refreshTimer.Dispose();
                DaemonPolling.GetInstance().RefreshUserLeft_Timer = new Timer(DaemonPolling.GetInstance().timerDelegate_RefreshUserLeft, null, DaemonPolling.period_RefreshUserLeft, DaemonPolling.period_RefreshUserLeft);
            }
        }

        #region 重取授权 离线后重新上线时进行重取最近有效的离线授权
        private static void ReGetRecentUseful(Object stateInfo)
        {
            bool IsOnline = CheckOnline();
            if (!IsOnline)
            {
                return;
            }
            // Same pattern as Reacquire: the timer is disposed only once online and recreated
            // after all readers are processed.
            if (GetInstance().GetRecentUseful_Timer != null)
            {
                GetInstance().GetRecentUseful_Timer.Dispose();
                GetInstance().GetRecentUseful_Timer = null;
            }
            //离线令牌容器中获取有效的读者ID，令牌表与用户表连接起来做的一个表
            OfflineToken.getInstance().SetReaderMarker();//读者ID

            //最近授权文档

            WSClient.WSClient wsclient = new WSClient.WSClient();
            for (int i = 0; i < OfflineToken.getInstance().alReaderMarker.Count; i++)
            {
                String reader_marker = (String)OfflineToken.getInstance().alReaderMarker[i];
                
                // Both lists go through the same replace logic, so an authorization returned by
                // both calls ends as the copy from GetMostUsefulAuthorizationOffline.
                ArrayList recentUsefullAuthorizationlist = wsclient.GetRecentUsefulAuthorizationOffline(reader_marker);
                InsertAuthorizationToLocalDB(recentUsefullAuthorizationlist);

                ArrayList usefullAuthorizationList = wsclient.GetMostUsefulAuthorizationOffline(reader_marker);
                InsertAuthorizationToLocalDB(usefullAuthorizationList);
            }

            //线程开始
            DaemonPolling.GetInstance().GetRecentUseful_Timer = new Timer(DaemonPolling.GetInstance().timerDelegate_GetRecentUseful, null, DaemonPolling.period_GetRecentUseful, DaemonPolling.period_GetRecentUseful);
        }

        /// <summary>
        /// 获取最近过期的授权
        /// </summary>
        /// <param name="stateInfo"></param>
        private static void ReGetRecentchange(Object stateInfo)
        {
            bool IsOnline = CheckOnline();
            if (!IsOnline)
            {
                return;
            }
            OfflineToken.getInstance().SetReaderMarker();//读者ID

            WSClient.WSClient wsclient = new WSClient.WSClient();
            DateTime leftTime = DateTime.Now;
            long fromTime = TimeTool.ConvertDateTimeInt(leftTime.AddMinutes(-15)); //过去的十五分钟
            long toTime = TimeTool.CurrentTimeStamp();

            // The first run after start, or after StopOnlineThread sets mark_Clear again, asks for
            // two years of changes instead of the last 15 minutes.
            if (mark_Clear) //第一次启动清理
            {
                fromTime = TimeTool.ConvertDateTimeInt((System.DateTime.Now.AddYears(-2)));
                mark_Clear = false;
            }
            for (int i = 0; i < OfflineToken.getInstance().alReaderMarker.Count; i++)
            {
                string reader_marker = (string)OfflineToken.getInstance().alReaderMarker[i];
                ArrayList alRecentChangeAuthorizationOffline = wsclient.GetRecentChangeAuthorizationOffline(reader_marker, fromTime, toTime);
                InsertAuthorizationToLocalDB(alRecentChangeAuthorizationOffline);
            }
        }

        /// <summary>
        /// 重新获取最新授权
        /// </summary>
        /// <param name="stateInfo"></param>
        private static void ResetReaderMarker(Object stateInfo)
        {
            if (User.GetInstance().token.Length == 0)
            {
                return;
            }

            WSClient.WSClient wsclient = new WSClient.WSClient();
            long fromTime;

            // The first run asks for five years. Later runs come every 2 min but ask for 15 min,
            // so each change is fetched about seven times (15 / 2), which the replace logic
            // absorbs.
            if (mark_Clear2) //第一次启动清理
            {
                fromTime = TimeTool.ConvertDateTimeInt((System.DateTime.Now.AddYears(-5)));
                mark_Clear2 = false;
            }
            else
            {
                fromTime = TimeTool.ConvertDateTimeInt((System.DateTime.Now.AddMinutes(-15))); //过去的15分钟
            }
            long toTime = TimeTool.CurrentTimeStamp();
            try
            {


                ArrayList alRecentChangeAuthorization = wsclient.GetRecentChangedAuthorization(User.GetInstance().usermarker, User.GetInstance().token, fromTime, toTime);
                InsertAuthorizationToLocalDB(alRecentChangeAuthorization);
            }
            catch (Exception e)
            {
                Log4NetInstance.GetInstance().Error("Krisy-ResetReaderMarker:" + e.ToString() + e.StackTrace.ToString());
            }
            // Expired logins are purged in their own try, so a failed download does not skip the
            // purge.
            try
            {
                StorageSystem sttest = new StorageSystem();
                sttest.OpenConnection();
                int num_delete = sttest.DeleteExpireLogin();
                sttest.CloseConnection();
            }
            catch (Exception e)
            {
                Log4NetInstance.GetInstance().Error("Krisy-ResetReaderMarker:" + e.ToString() + e.StackTrace.ToString());
            }
        }
        #endregion


        #region 离线Token生成
        /// <summary>
        /// 判断是否在线
        /// </summary>
        private static bool CheckOnline()
        {
            try
            {
                WSClient.WSClient wsclient = new WSClient.WSClient();
                // Online means an offline token is held and validates, or a new one can be
                // fetched; the GetOfflineToken result decides it, and any exception counts as
                // offline.
                if (OfflineToken.getInstance().strToken.Length == 0)
                {
                    return wsclient.GetOfflineToken(PDFView.OFFLINE_TOKEN);
                }
                else if (!wsclient.ValidateOfflineToken())
                {
                    return wsclient.GetOfflineToken(PDFView.OFFLINE_TOKEN);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static void ResetOfflineToken(Object state)
        {
            try
            {
                WSClient.WSClient wsclient = new WSClient.WSClient();
                bool getToken = wsclient.GetOfflineToken(PDFView.OFFLINE_TOKEN);
                // token_time is also the CheckToken failure count, and it is zeroed here every 20
                // min whether or not GetOfflineToken succeeded, so a run that falls between
                // failures restarts the count of three.
                token_time = 0;
            }
            catch (Exception e)
            {
                Log4NetInstance.GetInstance().Error("Krisy-ResetOfflineToken:" + e.ToString() + e.StackTrace.ToString());
            }
        }

        #endregion


        #region 将下载的有效授权insert到数据库中
        /// <summary>
        /// 将下载的有效授权insert到数据库中
        /// </summary>
        /// <param name="readerAuthorization"></param>
        private static void InsertAuthorizationToLocalDB(com.mellara.sqlite3.ReaderAuthorization readerAuthorization)
        {
            StorageMonitor sm = new StorageMonitor();
            sm.OpenConnection(); int num_exist = sm.GetAuthorization(readerAuthorization.AuthorizationMarker).Count;
            // Outcome by stored count and enabled flag: absent and enabled inserts, present and
            // enabled replaces by delete then insert, present and disabled deletes, absent and
            // disabled does nothing. So a record downloaded twice leaves one row.
            if (num_exist == 0 && readerAuthorization.AuthorizationEnabled == true)
            {
                int insert_result = sm.InsertAuthorization(readerAuthorization);
            }
            else if (num_exist > 0 && readerAuthorization.AuthorizationEnabled == true)
            {
                int delete_result = sm.DeleteAuthorization(readerAuthorization.AuthorizationMarker);
                int insert_result = sm.InsertAuthorization(readerAuthorization);
            }
            else if (num_exist > 0 && readerAuthorization.AuthorizationEnabled == false)
            {
                sm.DeleteAuthorization(readerAuthorization.AuthorizationMarker);
            }
            sm.CloseConnection();

        }
        #endregion



        /// <summary>
        /// 将arraylist中授权插入本地数据库中
        /// </summary>
        /// <param name="alAuthorizationDesc"></param>
        private static void InsertAuthorizationToLocalDB(ArrayList alAuthorizationDesc)
        {
            // Each element must be an AuthorizationDesc or the cast throws, and a null list throws
            // before any row is written. Every entry opens and closes its own connection in the
            // single-record overload.
            foreach (AuthorizationDesc authorizationDesc in alAuthorizationDesc)
            {
                ReaderAuthorization readerAuthorization = new ReaderAuthorization();
                readerAuthorization.DocumentMarker = authorizationDesc.documentMarker;
                readerAuthorization.EncryptionKey = authorizationDesc.encryptionKey;
                readerAuthorization.EncryptionVersion = authorizationDesc.encryptionVersion;
                readerAuthorization.EncryptionType = authorizationDesc.encryptionType;
                readerAuthorization.OperationDateTime = authorizationDesc.operationDateTime.ToString();
                readerAuthorization.OperationType = authorizationDesc.operationType.ToString();
                // The local rows keep permissions as 1 or 0, not as bool.
                if (authorizationDesc.readPermission)
                    readerAuthorization.PermissionRead = 1;
                else
                    readerAuthorization.PermissionRead = 0;
                if (authorizationDesc.clipboardPermission)
                    readerAuthorization.PermissionClipboard = 1;
                else
                    readerAuthorization.PermissionClipboard = 0;
                if (authorizationDesc.printPermission)
                    readerAuthorization.PermissionPrint = 1;
                else
                    readerAuthorization.PermissionPrint = 0;
                if (authorizationDesc.screenCapturePermission)
                    readerAuthorization.PermissionScreenCapture = 1;
                else
                    readerAuthorization.PermissionScreenCapture = 0;
                readerAuthorization.ExpireTo = authorizationDesc.exipreTo;
                readerAuthorization.ValidFrom = authorizationDesc.validFrom;
                readerAuthorization.OwnerMarker = authorizationDesc.ownerMarker;
                readerAuthorization.ReaderMarker = authorizationDesc.readerMarker;
                readerAuthorization.AuthorizationMarker = authorizationDesc.AuthorizationMarker;
                readerAuthorization.AuthorFirstName = authorizationDesc.AuthorFirstName;
                readerAuthorization.AuthorLastName = authorizationDesc.AuthorLastName;
                readerAuthorization.AuthorizationEnabled = authorizationDesc.AuthorizationEnabled;
                InsertAuthorizationToLocalDB(readerAuthorization);
            }
        }


        #region 每隔5min校验Token
        private static void CheckToken(Object stateInfo)
        {
            // Each run disposes its own timer and creates a fresh one on the way out, unless
            // StopOnlineThread ran meanwhile, so only one CheckIsOnline_Timer exists at a time.
            Timer timer = DaemonPolling.GetInstance().CheckIsOnline_Timer;
            if (timer != null)
            {
                DaemonPolling.GetInstance().CheckIsOnline_Timer.Dispose();
                DaemonPolling.GetInstance().CheckIsOnline_Timer = null;
            }
            if (User.GetInstance().token == string.Empty || User.GetInstance().token == null)
            {
                return;
            }
            WSClient.WSClient wsclient = new WSClient.WSClient();
            bool TokenFlag = wsclient.CheckToken();
            if (TokenFlag == true)
            {
                token_time = 0;
                if (DaemonPolling.GetInstance().onlineRunning)
                    DaemonPolling.GetInstance().CheckIsOnline_Timer = new Timer(DaemonPolling.GetInstance().timerDelegate_CheckToken, null, DaemonPolling.period_CheckIsOnline, DaemonPolling.period_CheckIsOnline);
                return;
            }
            else
            {
                token_time += 1;
                // Once these fields are cleared the token is empty, so the next run returns at the
                // empty-token check with no timer left, and checking stops until StartOnlineThread
                // runs again.
                if (token_time >= 3)//Token验证失败达3次，清空用户信息
                {

                    User.GetInstance().firstname = string.Empty;
                    User.GetInstance().lastname = string.Empty;
                    User.GetInstance().login = string.Empty;
                    User.GetInstance().MessageNO = string.Empty;
                    User.GetInstance().password = string.Empty;
                    User.GetInstance().token = string.Empty;
                    User.GetInstance().usermarker = string.Empty;
                    User.GetInstance().userType = 0;
                }
                // After a failed check the next one comes after 10 s instead of 5 min, so three
                // failures in a row (at t, t+10 s, t+20 s) clear the user about 20 s after the
                // first.
                if (DaemonPolling.GetInstance().onlineRunning)
                    DaemonPolling.GetInstance().CheckIsOnline_Timer = new Timer(DaemonPolling.GetInstance().timerDelegate_CheckToken, null, 10000, 10000);
                return;
            }
        }
        #endregion
    }
}
