/*
 * Starts PowerPoint viewing on a worker thread and makes password-protected copies of
 * presentations. Open hands the path to a new MSPowerPointOptThread and returns at once. Encrypt
 * copies the target into TEMP and sets a password through a hidden PowerPoint instance. It returns
 * the copy's path, or an empty string if any step throws.
 */
extern alias shared;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using com.mellara.adaptor;
using com.mellara.common;
using com.mellara.entity;
using com.mellara.@global;
using com.mellara.rightcontrol;
using shared::com.mellara.WSClient;
using shared::common.ui;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace com.mellara.MSOffice
{
	public class MSPowerPointOpt
	{
		[DllImport("User32.dll")]
		public static extern bool SetForegroundWindow(IntPtr hwnd);

		public void Open(string strFilePath)
		{
			MSPowerPointOptThread msPowerPointOptThread = new MSPowerPointOptThread();
			msPowerPointOptThread.SetFilePath(strFilePath);
			Thread thread = new Thread(new ThreadStart(msPowerPointOptThread.Open));
			thread.Start();
		}

		public string Encrypt(string strTargetFile, string strEncryptionKey)
		{
			string copyFilePath = string.Empty;
			string directoryName = Path.GetDirectoryName(strTargetFile);
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(strTargetFile);
			string extension = Path.GetExtension(strTargetFile);
			Microsoft.Office.Interop.PowerPoint.Application application = new Microsoft.Office.Interop.PowerPoint.Application();
			try
			{
				copyFilePath = string.Concat(new string[]
				{
					Environment.GetEnvironmentVariable("TEMP"),
					"\\",
					fileNameWithoutExtension,
					"-temp",
					extension
				});
				// Any earlier copy is deleted first so File.Copy does not meet an existing file.
				// For example, C:\docs\a.pptx is always copied to TEMP\a-temp.pptx.
				File.Delete(copyFilePath);
				File.Copy(strTargetFile, copyFilePath);
				Microsoft.Office.Interop.PowerPoint.Presentation presentation = application.Presentations.Open(copyFilePath, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);
				// The key's ANSI bytes are reread as UTF-16, so a 4-byte key becomes a 2-character
				// password. TypePassword applies the same conversion when the copy is reopened.
				byte[] bytes = Encoding.Default.GetBytes(strEncryptionKey);
				string password = Encoding.Unicode.GetString(bytes);
				presentation.Password = password;
				presentation.Save();
				presentation.Close();
			}
			catch (Exception)
			{
				copyFilePath = string.Empty;
			}
			finally
			{
				// PowerPoint is quit on both success and failure. The forced collection afterwards
				// runs finalizers of unreachable COM wrappers before the method returns.
				application.Quit();
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
			return copyFilePath;
		}

		private object missing = Missing.Value;
	}
}
