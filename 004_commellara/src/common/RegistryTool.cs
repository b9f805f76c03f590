/*
 * Stores, reads and deletes string values under HKEY_CURRENT_USER\Software\ReadExpress. Each
 * method swallows every exception, so callers cannot tell a failed write or delete from a
 * successful one, and a failed read looks the same as an empty value.
 */
using System;
using Microsoft.Win32;

namespace com.mellara.common
{
    /// <summary>
    /// 用户注册表操作
    /// </summary>
    public class RegistryTool
    {
        public RegistryTool()
        {
        }

        static string folder = "ReadExpress";

        /// <summary>
        /// 删除一个注册表信息
        /// </summary>
        /// <param name="strKey"></param>
        public static void DeleteKey(string strKey)
        {
            try
            {
                RegistryKey RootKey = Registry.CurrentUser;
                // If the ReadExpress key does not exist, OpenSubKey returns null and the next line
                // throws, which the catch turns into a silent no-op. A missing value is also
                // ignored because of the false argument.
                RegistryKey regSubKey = RootKey.OpenSubKey(@"Software\"+folder, true);
                regSubKey.DeleteValue(strKey, false);
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// 插入一个注册表
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        public static void InsertKey(string strKey, string strValue)
        {
            try 
            { 
                RegistryKey RootKey = Registry.CurrentUser ;
                RegistryKey SubKey = RootKey.OpenSubKey(@"Software",true);
                // CreateSubKey opens the key when it already exists, so repeated inserts overwrite
                // the value rather than fail.
                RegistryKey regSubKey = SubKey.CreateSubKey(folder);
                regSubKey.SetValue(strKey, strValue) ;
            }
            catch (Exception){}
        }

        /// <summary>
        /// 读取一个注册表信息
        /// </summary>
        /// <param name="strKey"></param>
        public static string ReadKey(string strKey)
        {
            try
            {
                RegistryKey RootKey = Registry.CurrentUser;
                RegistryKey regSubKey = RootKey.OpenSubKey(@"Software\" + folder);
                string strValue = regSubKey.GetValue(strKey, string.Empty).ToString();
                return strValue;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

    }
}
