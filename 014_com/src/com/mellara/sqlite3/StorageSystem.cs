/*
 * Keeps login records and user operation logs in a local SQLite database file that may be
 * password-protected. The constructor sets a default file path; SetFilePath and SetPassword only
 * record values, and OpenConnection builds the shared connection object from them. Each data
 * method then opens that one connection, runs SQL text taken from StringTable with named
 * parameters, and closes it again. Errors are written to the Log4Net logger and not rethrown, so
 * callers get 0, false or a default-filled object instead. Every SQL statement and parameter name
 * lives in the string table, so an edit there must keep placeholder names matching on both sides.
 */
namespace com.mellara.sqlite3
{
using System;
using System.Globalization;
using System.Data.SQLite;
using com.mellara.common;
using Resources;

    /// <summary>
    /// 用户操作日志
    /// </summary>
    public class UserOperationLog
    {
        public int          ID              ;//本地数据库log id
        /// <summary>
        /// Bound as an integer column on insert and read back with Convert.ToInt32.
        /// </summary>
        public int          DataSync        ;
        public string       OptTime         = string.Empty ;
        public string       OptType         = string.Empty ;
        public string       DocMarker       = string.Empty ;
        public string       OptDetail       = string.Empty ;
        public string       OptException    = string.Empty ;
        public string       LogMarker       = string.Empty ;
        public string       UserMarker      = string.Empty ;
        /// <summary>
        /// Held as text here, but GetUserOptLog4Sync reads it from the database as a 64-bit integer
        /// and turns it into its decimal string.
        /// </summary>
        public string       SyncTime        = string.Empty ;
    }
    /// <summary>
    /// All data methods share dbConnection, so one instance should not be used from several threads
    /// at once: a second Open on an already open connection throws and is only logged.
    /// </summary>
    public class StorageSystem
    {
        /// <summary>
        /// Read only by OpenConnection, so a new path affects only connections built after it is
        /// set.
        /// </summary>
        private string                      dbFilePath           = string.Empty;
        private string                      dbPassword           = "";
        /// <summary>
        /// Until OpenConnection runs, this connection has no connection string and Open fails
        /// inside every data method's catch.
        /// </summary>
        private SQLiteConnection            dbConnection         = new SQLiteConnection();
        public StorageSystem()
        {
            string applicationData      = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The string-table suffix is appended with no separator added, so it must begin with
            // its own path separator.
            this.dbFilePath      = applicationData + StringTable.ReadString(3727) ;
        }

        /// <summary>
        /// Opens the current connection and re-keys the database with the new password. The
        /// connection is left open afterwards, so CloseConnection is needed before any other data
        /// method can Open it again.
        /// </summary>
        public void ChangePassword(string strPassword)
        {
            try
            {
                this.dbConnection.Open();

                this.dbConnection.ChangePassword(strPassword);
            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(1) + ex.ToString() + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Stored here; OpenConnection hands it to the new connection, which uses it when opened.
        /// </summary>
        public void SetPassword(string strPassword)
        {
            this.dbPassword = strPassword;
        }

        /// <summary>
        /// Takes effect only when OpenConnection next builds the connection string.
        /// </summary>
        public void SetFilePath(string strFilePath)
        {
            this.dbFilePath = strFilePath;
        }

        public void OpenConnection()
        {
            // Connection string is a string-table prefix, the file path and a string-table suffix,
            // joined directly.
            string strConnection        = StringTable.ReadString(64) + this.dbFilePath + StringTable.ReadString(89);

            // Replaces the shared connection, so every later data method uses this one.
            this.dbConnection      = new SQLiteConnection();
            this.dbConnection.ConnectionString = strConnection;
            this.dbConnection.SetPassword(this.dbPassword);

        }

        public void CloseConnection()
        {
            this.dbConnection.Close();
        }

        #region 登陆锁定
        /// <summary>
        /// 插入登陆记录
        /// </summary>
        public int InsertLogin( string LoginAccount, string LoginStatus, int LocalTime, int ServerTime, int TimeDiffer, string LoginMarker)
        {
            // Stays 0 when anything throws; otherwise holds the number of rows the statement
            // changed.
            int                             nResult                 = 0;

            string                          strSQL                  = string.Empty;
            try
            {
                this.dbConnection.Open();

                strSQL                      = StringTable.ReadString(112);

                SQLiteCommand cmd           = new SQLiteCommand(strSQL, this.dbConnection);

                // Six named parameters bound by name, so their names must match the placeholders
                // in the SQL text read just above.
                cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(480), LoginAccount));
                cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(507), LoginStatus));
                cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(532), LocalTime));
                cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(553), ServerTime));
                cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(576), TimeDiffer));
                cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(601), LoginMarker));

                nResult                     = cmd.ExecuteNonQuery();

                this.dbConnection.Close();
            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(626) + ex.ToString() + ex.StackTrace.ToString());
                // Closing here as well lets the next method's Open succeed after a failure.
                this.dbConnection.Close();
            }

            return nResult;
        }

        /// <summary>
        /// Returns true only when the first count over the last 10 minutes is above zero and the
        /// second count over that same window is at least 5. Any exception is logged and yields
        /// false. The connection is closed on every return.
        /// </summary>
        public bool ValidLoginLock()
        {
            bool                            bResult                 = false;

            string                          strSQL                  = string.Empty;
            try
            {
                this.dbConnection.Open();

                SQLiteCommand               cmd                     = new SQLiteCommand();



                // The timestamp is narrowed to int before the window arithmetic.
                int                         nCurTime                = (int)TimeTool.CurrentTimeStamp();

                // Window start is 600 below the current stamp; for example 1000000 gives 999400.
                int                         nFromTime               = nCurTime - 10 * 60 ;



                strSQL                      = StringTable.ReadString(683);



                cmd                         = new SQLiteCommand(strSQL, this.dbConnection);

                // Both queries use the same parameter name and the same window start.
                cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(979), nFromTime));

                int                         nFailCount              = Convert.ToInt32(cmd.ExecuteScalar());



                // The second query runs only when the first count is positive; a count of 0 goes
                // straight to false.
                if (nFailCount > 0)
                {
                    strSQL                  = StringTable.ReadString(1002);

                    cmd                     = new SQLiteCommand(strSQL, this.dbConnection);
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(979), nFromTime));

                    int                     nSuccessCount           = Convert.ToInt32(cmd.ExecuteScalar());



                    // Example: a second count of 4 returns false, 5 or more returns true.
                    if (nSuccessCount >= 5)
                    {
                        return true ;
                    }
                }



                return false ;

            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(1298) + ex.ToString() + ex.StackTrace.ToString());
            }
            finally
            {
                this.dbConnection.Close();
            }



            return bResult;
        }

        public bool DetectTamperingSystemTimer( string LocalTime, string ServerTime )
        {
            try
            {
                this.dbConnection.Open();



                // Runs a single-value query that takes no parameters; its result is the stored
                // offset compared below.
                string                      strSQL                  = StringTable.ReadString(1361);

                SQLiteCommand               cmd                     = new SQLiteCommand(strSQL, this.dbConnection);

                // A null scalar (no row) converts to 0; a database NULL throws, and the catch then
                // yields false.
                int                         nTime                   = Convert.ToInt32(cmd.ExecuteScalar());



                DateTimeFormatInfo          myDTFI                  = new DateTimeFormatInfo();

                // Both strings are parsed with this pattern as the long date pattern of the format
                // provider.
                myDTFI.LongDatePattern      = StringTable.ReadString(1711);

                DateTime                    dtLocal                 = DateTime.Parse(LocalTime, myDTFI);

                DateTime                    dtServer                = DateTime.Parse(ServerTime, myDTFI);



                // Positive when the server time is later than the local time.
                TimeSpan                    tsDifferLocal2Server    = dtServer - dtLocal;



                // Converting the double seconds to int rounds to the nearest whole second.
                int                         nDifferLocal2Server     = Convert.ToInt32(tsDifferLocal2Server.TotalSeconds);



                // Example: local 10:00:00 and server 10:15:00 give 900; with a stored offset of 0,
                // |900 − 0| = 900 ≥ 600, so true. With a stored offset of 500, |900 − 500| = 400,
                // so false.
                if (Math.Abs(nDifferLocal2Server - nTime) >= 600)
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(1750) + ex.ToString() + ex.StackTrace.ToString());
            }



            // Reached when the gap is under 600 and also after any logged exception, including a
            // date string that fails to parse.
            return false;
        }

        public int DeleteExpireLogin()
        {
            int                             nResult                 = 0;

            try
            {
                this.dbConnection.Open();



                // If the delete throws, the using block disposes the transaction without Commit,
                // so the change is rolled back before the catch logs it.
                using (SQLiteTransaction dbTransaction = this.dbConnection.BeginTransaction())
                {
                    // Two days in seconds: 2 × 24 × 3600 = 172800.
                    int                     nDifferTime             = 2 * 24 * 3600 ;

                    // Example: a current stamp of 1000000 gives a cutoff of 827200.
                    int                     nFromTime               = (int)TimeTool.CurrentTimeStamp() - nDifferTime;

                    string                  strSQL                  = StringTable.ReadString(1837);

                    SQLiteCommand           cmd                     = new SQLiteCommand(strSQL, this.dbConnection);

                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(1940), nFromTime));

                    nResult                     = cmd.ExecuteNonQuery();

                    dbTransaction.Commit();

                }

                this.dbConnection.Close();

            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(1965) + ex.ToString() + ex.StackTrace.ToString());
                this.dbConnection.Close();
            }

            return nResult;
        }
        #endregion
        #region 用户操作记录
        /// <summary>
        /// 插入用户操作记录
        /// </summary>
        /// <param name="log"></param>
        public int InsertUserOptLog( UserOperationLog log )
        {
            // Stays 0 on failure; otherwise it is the row count reported by the insert.
            int                             nResult                 = 0;
            try
            {
                this.dbConnection.Open();

                using (SQLiteTransaction dbTransaction = this.dbConnection.BeginTransaction())
                {

                    string                          strSQL                  = StringTable.ReadString(2034);

                    SQLiteCommand                   cmd                     = new SQLiteCommand(strSQL, this.dbConnection);

                    // Nine named parameters, one per UserOperationLog field except ID; DataSync is
                    // the only integer among them. Names must match the placeholders in the SQL
                    // text above.
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2510),  log.OptTime         ));
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2527),  log.OptType         ));
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2544),  log.DocMarker       ));
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2565),  log.OptDetail       ));
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2586),  log.OptException    ));
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2613),  log.LogMarker       ));
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2634),  log.DataSync        ));
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2653),  log.UserMarker      ));
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(2676),  log.SyncTime        ));

                    // The count is taken before Commit; a throw before this line leaves nResult at
                    // 0 and the transaction uncommitted.
                    nResult                     = cmd.ExecuteNonQuery();


                    dbTransaction.Commit();
                }

                this.dbConnection.Close();
            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(2695) + ex.ToString() + ex.StackTrace.ToString());
                this.dbConnection.Close();
            }
            return nResult;
        }

        public UserOperationLog GetUserOptLog4Sync()
        {
            // Returned as is when no row comes back, with ID 0 and empty strings.
            UserOperationLog                    UserOptLog              = new UserOperationLog();
            try
            {
                this.dbConnection.Open();

                string                          strSQL                  = StringTable.ReadString(2762);

                SQLiteCommand                   cmd                     = new SQLiteCommand(strSQL, this.dbConnection);
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    // Every row read overwrites the same object, so with several rows the result
                    // holds the last one read.
                    while (reader.Read())
                    {
                        UserOptLog.ID                   = Convert.ToInt32(reader[StringTable.ReadString(3070)]);
                        UserOptLog.OptTime              = Convert.ToString(reader[StringTable.ReadString(3075)]);
                        UserOptLog.OptType              = Convert.ToString(reader[StringTable.ReadString(3090)]);
                        UserOptLog.DocMarker            = Convert.ToString(reader[StringTable.ReadString(3105)]);
                        UserOptLog.OptDetail            = Convert.ToString(reader[StringTable.ReadString(3124)]);
                        UserOptLog.OptException         = Convert.ToString(reader[StringTable.ReadString(3143)]);
                        UserOptLog.LogMarker            = Convert.ToString(reader[StringTable.ReadString(3168)]);
                        UserOptLog.DataSync             = Convert.ToInt32(reader[StringTable.ReadString(3187)]);
                        UserOptLog.UserMarker           = Convert.ToString(reader[StringTable.ReadString(3204)]);
                        // A NULL in this column makes Convert.ToInt64 throw; the catch then
                        // returns the object with whatever fields were already filled.
                        UserOptLog.SyncTime             = Convert.ToInt64(reader[StringTable.ReadString(3225)]).ToString();
                    }

                }
                // The reader has been disposed by its using block before this transaction begins.
                using (SQLiteTransaction dbTransaction = this.dbConnection.BeginTransaction())
                {

                    strSQL                              = StringTable.ReadString(3242);

                    cmd                                 = new SQLiteCommand(strSQL, this.dbConnection);

                    // Uses the ID just read, or 0 when no row was read; the parameter name is the
                    // same one DeleteUserOptLog binds.
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(3347),  UserOptLog.ID       ));

                    // The row count from this statement is not kept; the method returns only the
                    // log object.
                    cmd.ExecuteNonQuery();

                    dbTransaction.Commit();

                }

                this.dbConnection.Close();
            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(3354) + ex.ToString() + ex.StackTrace.ToString());
                this.dbConnection.Close();
            }

            return UserOptLog;
        }

        public int UpdateUserOptLogUnsync()
        {
            int                             nResult                 = 0;

            try
            {
                this.dbConnection.Open();

                using (SQLiteTransaction dbTransaction = this.dbConnection.BeginTransaction())
                {

                    // A statement with no parameters; its changed-row count becomes the return
                    // value.
                    string                          strSQL                  = StringTable.ReadString(3425);

                    SQLiteCommand                   cmd                     = new SQLiteCommand(strSQL, this.dbConnection);

                    nResult                             = cmd.ExecuteNonQuery();
                    dbTransaction.Commit();
                }
                this.dbConnection.Close();
            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(3500) + ex.ToString() + ex.StackTrace.ToString());
                this.dbConnection.Close();

            }

            return nResult;
        }

        /// <summary>
        /// Passes only the ID and drops the row count. A null log throws NullReferenceException to
        /// the caller, because the dereference happens outside any try.
        /// </summary>
        public void DeleteUserOptLog( UserOperationLog log )
        {
            DeleteUserOptLog(log.ID);
        }

        /// <summary>
        /// Returns the number of rows the statement changed for this ID, or 0 on failure or when
        /// nothing matched.
        /// </summary>
        public int DeleteUserOptLog( int LogID )
        {
            int                             nResult                 = 0;
            try
            {
                this.dbConnection.Open();

                using (SQLiteTransaction dbTransaction = this.dbConnection.BeginTransaction())
                {
                    string                          strSQL                  = StringTable.ReadString(3579);

                    SQLiteCommand                   cmd                     = new SQLiteCommand(strSQL, this.dbConnection);

                    cmd.Parameters.Add(new SQLiteParameter(StringTable.ReadString(3347), LogID));

                    nResult                         = cmd.ExecuteNonQuery();

                    dbTransaction.Commit();
                }

                this.dbConnection.Close();
            }
            catch (Exception ex)
            {
                com.mellara.common.Log4NetInstance.GetInstance().Error(StringTable.ReadString(3660) + ex.ToString() + ex.StackTrace.ToString());
                this.dbConnection.Close();

            }

            return nResult;
        }
        #endregion
    }
}
