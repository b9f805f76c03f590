/*
 * Reads, writes and deletes string values under one per-user registry subkey whose name comes from
 * the string table. Every method swallows exceptions.
 */
namespace com.mellara.common
{
	using System;
	using System.Text;
	using Microsoft.Win32;
	public class RegistryTool
	{
		public RegistryTool(
			)
		{
		}
		static string SubKey= App.StringTable.GetString(3265);
		/// <summary>
		/// Value that holds the desktop program's install directory.
		/// </summary>
		public const string InstallDirectory = "InstallDirectory";
		public static void DeleteKey(
			string strKey)
		{
			try
			{
				RegistryKey currentUser = Registry.CurrentUser;
				RegistryKey subkey = currentUser.OpenSubKey(App.StringTable.GetString(3229) +
					SubKey, true);
				// Passing false means a missing value is ignored rather than raising an error.
				subkey.DeleteValue(strKey, false);
			}
			catch(Exception)
			{
			}
		}
		public static void InsertKey(
			string strKey, string strValue)
		{
			try
			{
				RegistryKey currentUser = Registry.CurrentUser;
				// This opens entry 3248 for writing, while reads and deletes open entry 3229 plus
				// SubKey. CreateSubKey creates SubKey if it is absent.
				RegistryKey software = currentUser.OpenSubKey(App.StringTable.GetString(3248), true);
				RegistryKey subkey = software.CreateSubKey(SubKey);
				subkey.SetValue(strKey, strValue);
			}
			catch(Exception)
			{
			}
		}
		public static string ReadKey(
			string strKey)
		{
			try
			{
				RegistryKey currentUser = Registry.CurrentUser;
				RegistryKey subkey = currentUser.OpenSubKey(App.StringTable.GetString(3229) +
					SubKey);
				// A missing subkey gives null here, so the catch turns that case into an empty
				// string as well.
				return subkey.GetValue(strKey, string.Empty).ToString();
			}
			catch(Exception)
			{
				return string.Empty;
			}
		}
	}
}
