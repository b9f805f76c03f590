/*
 * Wraps one password-protected SQLite file, by default under the common application data folder.
 * SetFilePath and SetPassword only store values, so they must come before OpenConnection, which
 * builds a fresh connection from them without opening it. The query methods then open and close
 * that connection on each call, logging failures instead of throwing.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using com.mellara.common;
using Resources;

namespace com.mellara.sqlite3
{
	public class StorageSysApp
	{
		private string m_strFilePath = string.Empty;

		private string m_strPassword = "";

		/// <summary>
		/// Has no connection string until OpenConnection replaces it.
		/// </summary>
		private SQLiteConnection m_SQLiteConnection = new SQLiteConnection();

		public StorageSysApp()
		{
			string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			this.m_strFilePath = folderPath + StringTable.ReadString(11902);
		}

		/// <summary>
		/// Opens the current connection with the stored password and re-keys the file to
		/// strPassword, leaving the connection open. m_strPassword keeps the old value, so call
		/// SetPassword before the next OpenConnection.
		/// </summary>
		public void ChangePassword(string strPassword)
		{
			this.m_SQLiteConnection.SetPassword(this.m_strPassword);
			this.m_SQLiteConnection.Open();
			this.m_SQLiteConnection.ChangePassword(strPassword);
		}

		public void SetPassword(string strPassword)
		{
			this.m_strPassword = strPassword;
		}

		public void SetFilePath(string strFilePath)
		{
			this.m_strFilePath = strFilePath;
		}

		public void OpenConnection()
		{
			// The file path sits between two fixed parts of the connection string.
			string connectionString = StringTable.ReadString(64) + this.m_strFilePath + StringTable.ReadString(89);
			this.m_SQLiteConnection = new SQLiteConnection();
			this.m_SQLiteConnection.ConnectionString = connectionString;
			this.m_SQLiteConnection.SetPassword(this.m_strPassword);
		}

		public void CloseConnection()
		{
			this.m_SQLiteConnection.Close();
		}

		/// <summary>
		/// Opens and closes the connection for each call. Any exception is logged, the connection
		/// closed, and the method returns the rows read so far, which may be none.
		/// </summary>
		public ArrayList GetAllExtName()
		{
			ArrayList arrayList = new ArrayList();
			try
			{
				ExtName extName = new ExtName();
				this.m_SQLiteConnection.Open();
				string commandText = StringTable.ReadString(11481);
				SQLiteCommand command = new SQLiteCommand(commandText, this.m_SQLiteConnection);
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						extName = new ExtName();
						extName.m_ExtName = Convert.ToString(reader[StringTable.ReadString(11578)]);
						extName.m_CDocumentTemplate = Convert.ToString(reader[StringTable.ReadString(11593)]);
						arrayList.Add(extName);
					}
				}
				this.m_SQLiteConnection.Close();
			}
			catch (Exception ex)
			{
				// The message joins a fixed prefix, the exception text and its stack trace.
				Log4NetInstance.GetInstance().Error(StringTable.ReadString(11628) + ex.ToString() + ex.StackTrace.ToString());
				this.m_SQLiteConnection.Close();
			}
			return arrayList;
		}

		public ArrayList GetExtTemplate(string strExtName)
		{
			ArrayList arrayList = new ArrayList();
			try
			{
				this.m_SQLiteConnection.Open();
				string commandText = StringTable.ReadString(11689);
				SQLiteCommand command = new SQLiteCommand(commandText, this.m_SQLiteConnection);
				// strExtName is passed as a bound parameter rather than spliced into the SQL text.
				command.Parameters.Add(new SQLiteParameter(StringTable.ReadString(11816), strExtName));
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// Reads the same column that GetAllExtName stores in m_CDocumentTemplate.
						arrayList.Add(Convert.ToString(reader[StringTable.ReadString(11593)]));
					}
				}
				this.m_SQLiteConnection.Close();
			}
			catch (Exception ex)
			{
				Log4NetInstance.GetInstance().Error(StringTable.ReadString(11833) + ex.ToString() + ex.StackTrace.ToString());
				this.m_SQLiteConnection.Close();
			}
			return arrayList;
		}
	}
}
