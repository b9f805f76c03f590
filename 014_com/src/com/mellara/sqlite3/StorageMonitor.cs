/*
 * Manages a local SQLite database file that holds document owners with their encryption keys,
 * reader authorizations with permission flags and validity bounds, per-document control records,
 * and author and reader user markers. Callers set the file path (a fixed folder under the common
 * application data directory by default) and the password, then call OpenConnection, which builds
 * a fresh connection object. Afterwards each data method opens that shared connection, runs
 * parameterized SQL and closes it again. Writes run inside a transaction and return the affected
 * row count, reads return strings or ArrayLists, and failures are logged through Log4NetInstance
 * instead of being thrown.
 */
using System;
using System.Data.SQLite;
using System.Collections;
using com.mellara.common;

namespace com.mellara.sqlite3
{
	/// <summary>
	/// Each instance holds its own path, password and connection, so separate instances can point
	/// at different database files.
	/// </summary>
	public class StorageMonitor
	{
		/// <summary>
		/// Full path of the database file; the constructor fills in a default.
		/// </summary>
		String FilePath = string.Empty;
		/// <summary>
		/// Password handed to each connection that OpenConnection creates; it stays at its initial
		/// value until SetPassword is called.
		/// </summary>
		String strPassword = "";

		/// <summary>
		/// Only sets the default path; no connection is configured until OpenConnection runs.
		/// </summary>
		public StorageMonitor()
		{
            // CommonApplicationData is the machine-wide folder rather than a per-user one, so
            // every user of the machine resolves the same default database file.
            string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The subpath is joined by plain string concatenation with backslash separators, not
            // through Path.Combine.
            FilePath = applicationData + @"\MELLARA.AES.C2EE.Integration\storage\c2ee.db";
		}


		/// <summary>
		/// Starts as a connection with no connection string; the data methods rely on
		/// OpenConnection having replaced it with a configured one.
		/// </summary>
		SQLiteConnection connection = new SQLiteConnection();

		/// <summary>
		/// 修改当前加密数据库的口令
		/// </summary>
		/// <param name="strPassword"></param>
		public void ChangePassword(String strPassword)
		{
			// Opens the current connection first, because the password can only be changed on an
			// open database; unlike the data methods, this leaves the connection open. The
			// strPassword field is not updated here, so a later OpenConnection still supplies the
			// old password unless SetPassword is also called.
			connection.Open();
			connection.ChangePassword(strPassword);
		}

		/// <summary>
		/// 设置本地配置数据库的口令
		/// </summary>
		/// <param name="strPassword"></param>
        public void SetPassword(String strPassword)
		{
			// Only the field is set here. OpenConnection hands it to the new connection, which
			// uses it when opened.
			this.strPassword = strPassword;
		}

		/// <summary>
		/// 设置本地配置数据库存储路径
		/// </summary>
		/// <param name="strFilePath"></param>
		public void SetFilePath(String strFilePath)
		{
			// Takes effect only on the next OpenConnection, since an existing connection keeps the
			// connection string it was built with.
			this.FilePath = strFilePath;
		}

		/// <summary>
		/// 创建数据库连接并设置连接字符串
		/// </summary>
		public void OpenConnection()
		{
            // Version=3 selects the SQLite 3 file format; with the default path this yields Data
            // Source followed by the path ending in c2ee.db, then Version=3.
            String strConnectionStirng = @"Data Source=" + FilePath + ";Version=3;";

			// A new object is built on each call, so path and password changes made through the
			// setters apply only after calling this again; the connection is not opened here.
			connection = new SQLiteConnection();
			connection.ConnectionString = strConnectionStirng;
			connection.SetPassword(strPassword);
		}

		/// <summary>
		/// 关闭数据库连接
		/// </summary>
		public void CloseConnection()
		{
			// Only closes; the next data method opens the same connection object again.
			connection.Close();
		}





		/// <summary>
		/// Looks up the encryption key stored for one owner and document pair and returns it as a
		/// string.
		/// </summary>
		public String GetOwnerDocumentKey(string userMarker, string DocumentMarker)
		{
			string EncryptionKey = "";

			try
			{
				connection.Open();
				// If several rows match, ExecuteScalar yields the key from the first row returned.
				string strSQLString = "select EncryptionKey from OwnerDocument where UserMarker = @ppUserMarker and DocumentMarker = @ppDocumentMarker";
				SQLiteCommand command = new SQLiteCommand(strSQLString , connection);
				command.Parameters.Add(new SQLiteParameter("@ppUserMarker", userMarker));
				command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", DocumentMarker));
				// Convert.ToString turns a null result (no matching row) or DBNull (a NULL key
				// column) into an empty string, so an empty return covers a missing row, a NULL
				// key and a failed query alike.
				EncryptionKey = Convert.ToString(command.ExecuteScalar());
				connection.Close();
			}
			catch (Exception e)
			{
				// Every method in this class follows the same pattern: it logs the exception,
				// closes the connection and returns its default value instead of rethrowing.
				Log4NetInstance.GetInstance().Error("GetOwnerDocumentKey error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return EncryptionKey;
		}



		/// <summary>
		/// 获取文档作者
		/// </summary>
		/// <returns></returns>
		public ArrayList GetOwnerMarker()
		{
			ArrayList wInfoArray = new ArrayList();

			try
			{
				connection.Open();				
				// distinct removes duplicate markers, but a NULL UserMarker still appears once,
				// and Convert.ToString turns it into an empty string.
				string strSQLString = "Select distinct UserMarker from AuthorInfo";
				SQLiteCommand command = new SQLiteCommand(strSQLString , connection);
				// If a read throws partway, the catch still returns the markers added so far.
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						wInfoArray.Add(Convert.ToString(reader["UserMarker"]));
					}
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("GetOwnerMarker error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}
			
			return wInfoArray;
		}



		/// <summary>
		/// 插入文档所属信息
		/// </summary>
		public int InsertOwnerDocument(String strDocumentMarker, String strUserMarker, String strEncryptionKey, String strDocumentType, String strEncryptionType, String strEncryptionVersion)
		{
			int iResult = 0;

			try
			{
				connection.Open();
				// The single insert runs in an explicit transaction; if ExecuteNonQuery throws,
				// Commit is skipped and disposing the transaction at the end of the using block
				// rolls it back.
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					string strSQLString = "insert into OwnerDocument (DocumentMarker, UserMarker, EncryptionKey, DocumentType, EncryptionType, EncryptionVersion) " +
						"values " +
						"(@ppDocumentMarker, @ppUserMarker, @ppEncryptionKey, @ppDocumentType, @ppEncryptionType, @ppEncryptionVersion);";

					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", strDocumentMarker));
					command.Parameters.Add(new SQLiteParameter("@ppUserMarker", strUserMarker));
					command.Parameters.Add(new SQLiteParameter("@ppEncryptionKey", strEncryptionKey));
					command.Parameters.Add(new SQLiteParameter("@ppDocumentType", strDocumentType));
					command.Parameters.Add(new SQLiteParameter("@ppEncryptionType", strEncryptionType));
					command.Parameters.Add(new SQLiteParameter("@ppEncryptionVersion", strEncryptionVersion));
					// ExecuteNonQuery returns the inserted row count, 1 on success, which becomes
					// the return value; 0 means the insert failed and was logged.
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("InsertOwnerDocument error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}




		/// <summary>
		/// 删除文档Owner，需要根据传入的 DocumentMarker 进行删除
		/// </summary>
		/// <param name="strDocumentMarker"></param>
		public int DeleteOwnerDocument(String strDocumentMarker)
		{
			int iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					// Deletes every owner row for the document whatever its UserMarker; the return
					// value is the number removed, so 0 means either no match or an error.
					String strSQLString = "delete from OwnerDocument where DocumentMarker = @ppDocumentMarker;";
					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", strDocumentMarker));
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("DeleteOwnerDocument error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}





		/// <summary>
		/// 列出所有的读者信息
		/// </summary>
		/// <returns></returns>
		public ArrayList GetReaderMarker()
		{
			ArrayList wInfoArray = new ArrayList();

			try
			{
				connection.Open();
				// Same as GetOwnerMarker but reads ReaderInfo, the table that
				// DeleteReaderDocumentControl removes rows from.
				string strSQLString = "Select distinct UserMarker from ReaderInfo";
				SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						wInfoArray.Add(Convert.ToString(reader["UserMarker"]));
					}
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("GetReaderMarker error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return wInfoArray;
		}




		/// <summary>
		/// 根据授权标识列出文档信息
		/// </summary>
		/// <returns></returns>
		public ArrayList GetAuthorization(String AuthorizationMarker)
		{
			ArrayList wInfoArray = new ArrayList();

			try
			{
				connection.Open();
				ReaderAuthorization wReaderAuthorization = new ReaderAuthorization();
				// The columns of select * are read by name below, so the table must provide every
				// column mapped here, ID included.
				string strSQLString = "select * from ReaderAuthorization where AuthorizationMarker = @ppAuthorizationMarker;";
				SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
				command.Parameters.Add(new SQLiteParameter("@ppAuthorizationMarker", AuthorizationMarker));
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// A new object per row keeps each list entry independent; reusing one
						// instance would leave every entry pointing at the values of the last row.
						wReaderAuthorization = new ReaderAuthorization();

						// Convert.ToInt32 and Convert.ToInt64 throw on a NULL column, which leaves
						// the loop through the catch and returns only the rows mapped before it.
						wReaderAuthorization.ID = Convert.ToInt32(reader["ID"]);
						wReaderAuthorization.PermissionRead = Convert.ToInt32(reader["PermissionRead"]);
						wReaderAuthorization.PermissionClipboard = Convert.ToInt32(reader["PermissionClipboard"]);
						wReaderAuthorization.PermissionScreenCapture = Convert.ToInt32(reader["PermissionScreenCapture"]);
						wReaderAuthorization.PermissionModify = Convert.ToInt32(reader["PermissionModify"]);
						wReaderAuthorization.PermissionPrint = Convert.ToInt32(reader["PermissionPrint"]);
						wReaderAuthorization.DocumentMarker = Convert.ToString(reader["DocumentMarker"]);
						wReaderAuthorization.EncryptionKey = Convert.ToString(reader["EncryptionKey"]);
						wReaderAuthorization.EncryptionType = Convert.ToString(reader["EncryptionType"]);
						wReaderAuthorization.EncryptionVersion = Convert.ToString(reader["EncryptionVersion"]);
						wReaderAuthorization.OperationDateTime = Convert.ToString(reader["OperationDateTime"]);
						wReaderAuthorization.OperationType = Convert.ToString(reader["OperationType"]);
						wReaderAuthorization.AuthorFirstName = Convert.ToString(reader["AuthorFirstName"]);
						wReaderAuthorization.AuthorLastName = Convert.ToString(reader["AuthorLastName"]);
						// ValidFrom and ExpireTo are read as 64-bit integers, while the filter,
						// insert and delete methods bind them as their decimal string form.
						Int64 wExpireTo = Convert.ToInt64(reader["ExpireTo"]);
						Int64 wValidFrom = Convert.ToInt64(reader["ValidFrom"]);
						wReaderAuthorization.ValidFrom = wValidFrom;
						wReaderAuthorization.ExpireTo = wExpireTo;
						// The table's UserMarker column holds the owner and is exposed as
						// OwnerMarker; InsertAuthorization writes OwnerMarker back into that
						// column.
						wReaderAuthorization.OwnerMarker = Convert.ToString(reader["UserMarker"]);
						wReaderAuthorization.ReaderMarker = Convert.ToString(reader["ReaderMarker"]);
						wReaderAuthorization.AuthorizationMarker = Convert.ToString(reader["AuthorizationMarker"]);
						wInfoArray.Add(wReaderAuthorization);
					}
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("GetAuthorization by AuthorizationMarker error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return wInfoArray;
		}

		/// <summary>
		/// 根据授权类型查找文档
		/// </summary>
		/// <returns></returns>
		public ArrayList GetAuthorization(String DocumentMarker, String ReaderMarker, Int64 ValidFrom, Int64 ExpireTo)
		{
			ArrayList wInfoArray = new ArrayList();

			try
			{
				connection.Open();
				ReaderAuthorization wReaderAuthorization = new ReaderAuthorization();
				// Returns only authorizations whose whole validity window lies inside the
				// requested one; with ValidFrom 100 and ExpireTo 200, a row spanning 120 to 180
				// matches, while rows spanning 90 to 180 or 120 to 210 do not.
				string strSQLString = "select * from ReaderAuthorization where DocumentMarker = @ppDocumentMarker and " +
					"ReaderMarker = @ppReaderMarker " +
					"and ValidFrom >= @ppValidFrom and ExpireTo <= @ppExpireTo;";
				SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
				command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", DocumentMarker));
				command.Parameters.Add(new SQLiteParameter("@ppReaderMarker", ReaderMarker));
				// Bounds are bound as strings from Int64.ToString, the same form used by
				// InsertAuthorization and DeleteAuthorization.
				command.Parameters.Add(new SQLiteParameter("@ppValidFrom", ValidFrom.ToString()));
				command.Parameters.Add(new SQLiteParameter("@ppExpireTo", ExpireTo.ToString()));
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						wReaderAuthorization = new ReaderAuthorization();

						// This mapping mirrors the other GetAuthorization overload, so a column
						// change has to be made in both.
						wReaderAuthorization.ID = Convert.ToInt32(reader["ID"]);
						wReaderAuthorization.PermissionRead = Convert.ToInt32(reader["PermissionRead"]);
						wReaderAuthorization.PermissionClipboard = Convert.ToInt32(reader["PermissionClipboard"]);
						wReaderAuthorization.PermissionScreenCapture = Convert.ToInt32(reader["PermissionScreenCapture"]);
						wReaderAuthorization.PermissionModify = Convert.ToInt32(reader["PermissionModify"]);
						wReaderAuthorization.PermissionPrint = Convert.ToInt32(reader["PermissionPrint"]);
						wReaderAuthorization.DocumentMarker = Convert.ToString(reader["DocumentMarker"]);
						wReaderAuthorization.EncryptionKey = Convert.ToString(reader["EncryptionKey"]);
						wReaderAuthorization.EncryptionType = Convert.ToString(reader["EncryptionType"]);
						wReaderAuthorization.EncryptionVersion = Convert.ToString(reader["EncryptionVersion"]);
						wReaderAuthorization.OperationDateTime = Convert.ToString(reader["OperationDateTime"]);
						wReaderAuthorization.OperationType = Convert.ToString(reader["OperationType"]);
						wReaderAuthorization.AuthorFirstName = Convert.ToString(reader["AuthorFirstName"]);
						wReaderAuthorization.AuthorLastName = Convert.ToString(reader["AuthorLastName"]);
						Int64 wExpireTo = Convert.ToInt64(reader["ExpireTo"]);
						Int64 wValidFrom = Convert.ToInt64(reader["ValidFrom"]);
						wReaderAuthorization.ValidFrom = wValidFrom;
						wReaderAuthorization.ExpireTo = wExpireTo;
						wReaderAuthorization.OwnerMarker = Convert.ToString(reader["UserMarker"]);
						wReaderAuthorization.ReaderMarker = Convert.ToString(reader["ReaderMarker"]);
						wReaderAuthorization.AuthorizationMarker = Convert.ToString(reader["AuthorizationMarker"]);
						wInfoArray.Add(wReaderAuthorization);
					}
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("GetAuthorization by ValidFrom, ExpireTo error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return wInfoArray;
		}



		/// <summary>
		/// 插入授权
		/// </summary>
		public int InsertAuthorization(ReaderAuthorization authorization)
		{

			int iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					// Eighteen columns are written; ID is not in the list, and the owner marker
					// goes into the UserMarker column.
					String strSQLString = "insert into ReaderAuthorization (PermissionRead,PermissionClipboard,PermissionScreenCapture,PermissionModify,PermissionPrint,DocumentMarker,EncryptionKey,EncryptionType,EncryptionVersion,OperationDateTime,OperationType,ExpireTo,ValidFrom,UserMarker,ReaderMarker,AuthorFirstName,AuthorLastName, AuthorizationMarker) " +
					"values " +
					"( @ppPermissionRead, @ppPermissionClipboard, @ppPermissionScreenCapture, @ppPermissionModify, @ppPermissionPrint, @ppDocumentMarker, @ppEncryptionKey, " +
					"@ppEncryptionType, @ppEncryptionVersion, @ppOperationDateTime, @ppOperationType, " +
					"@ppExpireTo, @ppValidFrom, @ppOwnerMarker, @ppReaderMarker, @ppAuthorFirstName, @ppAuthorLastName, " +
					"@ppAuthorizationMarker);";

					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					// Parameters are matched by name, so the order of these Add calls need not
					// follow the column order, as ValidFrom and ExpireTo show.
					command.Parameters.Add(new SQLiteParameter("@ppPermissionRead", authorization.PermissionRead));
					command.Parameters.Add(new SQLiteParameter("@ppPermissionClipboard", authorization.PermissionClipboard));
					command.Parameters.Add(new SQLiteParameter("@ppPermissionScreenCapture", authorization.PermissionScreenCapture));
					command.Parameters.Add(new SQLiteParameter("@ppPermissionModify", authorization.PermissionModify));
					command.Parameters.Add(new SQLiteParameter("@ppPermissionPrint", authorization.PermissionPrint));
					command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", authorization.DocumentMarker));
					command.Parameters.Add(new SQLiteParameter("@ppEncryptionKey", authorization.EncryptionKey));
					command.Parameters.Add(new SQLiteParameter("@ppEncryptionType", authorization.EncryptionType));
					command.Parameters.Add(new SQLiteParameter("@ppEncryptionVersion", authorization.EncryptionVersion));
					command.Parameters.Add(new SQLiteParameter("@ppOperationDateTime", authorization.OperationDateTime));
					command.Parameters.Add(new SQLiteParameter("@ppOperationType", authorization.OperationType));
					command.Parameters.Add(new SQLiteParameter("@ppValidFrom", authorization.ValidFrom.ToString()));
					command.Parameters.Add(new SQLiteParameter("@ppExpireTo", authorization.ExpireTo.ToString()));
					command.Parameters.Add(new SQLiteParameter("@ppOwnerMarker", authorization.OwnerMarker));
					command.Parameters.Add(new SQLiteParameter("@ppReaderMarker", authorization.ReaderMarker));
					command.Parameters.Add(new SQLiteParameter("@ppAuthorFirstName", authorization.AuthorFirstName));
					command.Parameters.Add(new SQLiteParameter("@ppAuthorLastName", authorization.AuthorLastName));
					command.Parameters.Add(new SQLiteParameter("@ppAuthorizationMarker", authorization.AuthorizationMarker));
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("InsertAuthorization error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}



		/// <summary>
		/// 删除授权
		/// </summary>
		/// <param name="authorization"></param>
		public int DeleteAuthorization(ReaderAuthorization authorization)
		{
			int iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					// Matches all four fields exactly, so every row sharing the document, reader
					// and both bounds is removed, and a change to any of them on the passed object
					// makes it match nothing.
					String strSQLString = "delete from ReaderAuthorization where DocumentMarker = @ppDocumentMarker and ReaderMarker = @ppReaderMarker and ValidFrom = @ppValidFrom and ExpireTo = @ppExpireTo;";
					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", authorization.DocumentMarker));
					command.Parameters.Add(new SQLiteParameter("@ppReaderMarker", authorization.ReaderMarker));
					command.Parameters.Add(new SQLiteParameter("@ppValidFrom", authorization.ValidFrom.ToString()));
					command.Parameters.Add(new SQLiteParameter("@ppExpireTo", authorization.ExpireTo.ToString()));
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("DeleteAuthorization by authorization error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}

		/// <summary>
		/// Deletes by AuthorizationMarker alone, unlike the overload that matches document, reader
		/// and validity bounds.
		/// </summary>
		public int DeleteAuthorization(String AuthorizationMarker)
		{
			int iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					// Removes every row carrying this marker, which is more than one if the marker
					// was inserted repeatedly; returns the number removed.
					String strSQLString = "delete from ReaderAuthorization where AuthorizationMarker = @ppAuthorizationMarker;";
					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					command.Parameters.Add(new SQLiteParameter("@ppAuthorizationMarker", AuthorizationMarker));
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("DeleteAuthorization by AuthorizationMarker error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}



































		/// <summary>
		///根据有效期删除过期的授权
		/// </summary>
		public int DeleteOverdueAuthorization()
		{
			int iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					String strSQLString = "delete from ReaderAuthorization where ExpireTo <= @ppExpireTo";
					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					// The cutoff is the local time 48 hours before now; a call at 10:00 uses 10:00
					// two days earlier.
					DateTime wDateTime = System.DateTime.Now;
					// DateTime.ToString without a format uses the current culture's default date
					// and time pattern, so the text of the cutoff depends on the machine's culture
					// settings.
					String wtimenow = wDateTime.AddHours(-48).ToString();
					command.Parameters.Add(new SQLiteParameter("@ppExpireTo", wtimenow));
					// Returns how many rows were deleted; 0 when none fell at or before the cutoff
					// or when the delete failed.
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("DeleteOverdueAuthorization error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}

		/// <summary>
		/// 添加文档访问控制记录
		/// </summary>
		/// <param name="DocumentMarker"></param>
		/// <param name="VisitTime"></param>
		/// <param name="ControlType"></param>
		/// <param name="Status"></param>
		/// <returns></returns>
		public Int32 AddDocumentControl(String DocumentMarker, Int32 VisitTime, String ControlType, Int32 Status)
		{
			Int32 iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					SQLiteCommand command = new SQLiteCommand();
					String strSQLString = string.Empty;

					// The existence check looks only at DocumentMarker, so a document already
					// present under one ControlType is not added under another; adding marker D
					// with type print after D with type read inserts nothing and returns 0.
					strSQLString = "select count(DocumentMarker) from DocumentControl where DocumentMarker = @ppDocumentMarker";
					command = new SQLiteCommand(strSQLString, connection);
					command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", DocumentMarker));
					command.Parameters.Add(new SQLiteParameter("@ppVisitTime", VisitTime));
					command.Parameters.Add(new SQLiteParameter("@ppControlType", ControlType.ToLower()));
					command.Parameters.Add(new SQLiteParameter("@ppStatus", Status));
					int existingCount = Convert.ToInt32(command.ExecuteScalar());

					// Only when no row exists is the insert run and committed; otherwise the
					// transaction is disposed uncommitted and the method returns 0, the same value
					// as on error.
					if (existingCount == 0)
					{
						strSQLString = "insert into DocumentControl(DocumentMarker,VisitTime,ControlType,Status) " +
							"values " +
							"(@ppDocumentMarker, @ppVisitTime, @ppControlType, @ppStatus);";
						command = new SQLiteCommand(strSQLString, connection);
						command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", DocumentMarker));
						command.Parameters.Add(new SQLiteParameter("@ppVisitTime", VisitTime));
						// ControlType is stored lowercased, while both GetDocumentControl
						// overloads bind the caller's ControlType as given.
						command.Parameters.Add(new SQLiteParameter("@ppControlType", ControlType.ToLower()));
						command.Parameters.Add(new SQLiteParameter("@ppStatus", Status));
						iResult = command.ExecuteNonQuery();
						wTransaction.Commit(); //提交事务						
					}										
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("AddDocumentControl by DocumentMarker VisitTime ControlType Status error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}

		/// <summary>
		/// 删除文档访问控制记录
		/// </summary>
		/// <param name="DocumentMarker"></param>
		/// <returns></returns>
		public int DeleteDocumentControl(String DocumentMarker)
		{
			int iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					// Removes the document's control rows of every ControlType and returns the
					// number removed.
					String strSQLString = "delete from DocumentControl where  DocumentMarker = @ppDocumentMarker;";
					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", DocumentMarker));
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("DeleteDocumentControl by DocumentMarker error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}



		/// <summary>
		/// 根据文档控制类型获取文档标识
		/// </summary>
		/// <param name="ControlType"></param>
		/// <returns></returns>
		public ArrayList GetDocumentControl(String ControlType)
		{
			ArrayList wInfoArray = new ArrayList();

			try
			{
				connection.Open();
				// Returns every marker with this ControlType; AddDocumentControl adds at most one
				// row per marker, so markers added through it appear once.
				string strSQLString = "select DocumentMarker from DocumentControl where  ControlType = @ppControlType;";
				SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
				command.Parameters.Add(new SQLiteParameter("@ppControlType", ControlType));
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						String wDocumentMarker = Convert.ToString(reader["DocumentMarker"]);
						wInfoArray.Add(wDocumentMarker);
					}
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("GetDocumentControl by ControlType error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}
			return wInfoArray;
		}

		/// <summary>
		/// 读取控制数据
		/// </summary>
		/// <param name="ControlType"></param>
		/// <returns></returns>
		public string GetDocumentControl(String DocumentMarker, String ControlType)
		{
			int iResult = 0;

			try
			{
				connection.Open();
				// Counts rows instead of fetching them, since only existence matters here; any
				// count above zero, such as 2, is treated as present.
				string strSQLString = "select count(DocumentMarker) from DocumentControl where  ControlType = @ppControlType and DocumentMarker = @ppDocumentMarker;";
				SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
				command.Parameters.Add(new SQLiteParameter("@ppControlType", ControlType));
				command.Parameters.Add(new SQLiteParameter("@ppDocumentMarker", DocumentMarker));
				iResult = Convert.ToInt32(command.ExecuteScalar());
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("GetDocumentControl by ControlType error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			// A failed query leaves iResult at 0, so an error reports the same string as a missing
			// document.
			if (iResult == 0)
			{
				return "DocumentNotExit";
			}
			else
			{
				return "DocumentExit";
			}
		}




		/// <summary>
		/// 删除所有文档访问控制记录
		/// </summary>
		/// <returns></returns>
		public int DeleteDocumentControl()
		{
			int iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					// With no WHERE clause this clears the whole DocumentControl table and returns
					// how many rows were removed.
					String strSQLString = "delete from DocumentControl;";
					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("DeleteDocumentControl by DocumentMarker error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}

		/// <summary>
		/// 删除指定用户的 ReaderInfo 记录
		/// </summary>
		/// <returns></returns>
		public int DeleteReaderDocumentControl(string strUserMarker)
		{
			int iResult = 0;

			try
			{
				connection.Open();
				using (SQLiteTransaction wTransaction = connection.BeginTransaction())
				{
					// Works on ReaderInfo, the table GetReaderMarker lists, not on
					// DocumentControl; removes every row for the user marker and returns the
					// count.
					String strSQLString = "DELETE FROM ReaderInfo where UserMarker = @ppUserMarker;";
					SQLiteCommand command = new SQLiteCommand(strSQLString, connection);
					command.Parameters.Add(new SQLiteParameter("@ppUserMarker", strUserMarker));
					iResult = command.ExecuteNonQuery();
					wTransaction.Commit(); //提交事务
				}
				connection.Close();
			}
			catch (Exception e)
			{
				Log4NetInstance.GetInstance().Error("DeleteReaderDocumentControl by DocumentMarker error:" + e.ToString() + e.StackTrace.ToString());
				connection.Close();
			}

			return iResult;
		}

	}
}
