/*
 * Finds where an Office program is installed and which major version it is. GetComponentPath looks
 * up the program's executable name in the App Paths registry key, first under the current user and
 * then under the local machine. GetMajorVersion then reads the version from the file at that path.
 */
using System.IO;
using Microsoft.Win32;
using Embedded;
using System.Diagnostics;
namespace com.mellara.common
{
	public class OfficeTool
	{
		public OfficeTool()
		{
		}

		/// <summary>
		/// The executable names come from the string table. If the enum value matches no case, the
		/// name stays empty and the App Paths key itself is read.
		/// </summary>
		public static string GetComponentPath(OfficeComponent _component)
		{
			string result = string.Empty;
			string name = string.Empty;
		    switch (_component)
		    {
		        case OfficeComponent.Word:
		            name = StringTable.GetString(628);
		            break;
		        case OfficeComponent.Excel:
		            name = StringTable.GetString(651);
		            break;
		        case OfficeComponent.PowerPoint:
		            name = StringTable.GetString(670);
		            break;
		        case OfficeComponent.Outlook:
		            name = StringTable.GetString(695);
		            break;
		    }
		    RegistryKey key = Registry.CurrentUser;
			try
			{
				key = key.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + name, false);
				if (key != null)
				{
					// A key with no default value makes ToString throw. The catch swallows that,
					// so the result stays empty.
					result = key.GetValue(string.Empty).ToString();
				}
			}
			catch
			{
			}
			// The current-user key is closed before the local-machine key is read.
			if (key != null)
			{
				key.Close();
			}
			key = Registry.LocalMachine;
			// The local-machine lookup runs only when the current-user lookup gave nothing.
			if (string.IsNullOrEmpty(result))
			{
				try
				{
					key = key.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + name, false);
					if (key != null)
					{
						result = key.GetValue(string.Empty).ToString();
					}
				}
				catch
				{
				}
			}
			if (key != null)
			{
				key.Close();
			}
			return result;
		}

		/// <summary>
		/// Returns 0 for a missing file or when version info can't be read. Otherwise it returns
		/// the first part of the file version, so 16.0.1234.1000 gives 16.
		/// </summary>
		public static int GetMajorVersion(string _path)
		{
			int result = 0;
			if (!File.Exists(_path))
			{
				return result;
			}
			try
			{
				FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(_path);
				result = versionInfo.FileMajorPart;
			}
			catch
			{
			}
			return result;
		}
	}
}
