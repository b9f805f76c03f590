/*
 * Word counterpart of MSPowerPointOpt. Open starts an MSWordOptThread on a new thread. Encrypt
 * makes a password-protected copy of a document under TEMP using a hidden Word instance. It
 * returns the copy's path, or an empty string if any step throws.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using com.mellara.adaptor;
using com.mellara.entity;
using com.mellara.@global;
using com.mellara.rightcontrol;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;

namespace com.mellara.MSOffice
{
	public class MSWordOpt
	{
		public void Open(string strFilePath)
		{
			MSWordOptThread msWordOptThread = new MSWordOptThread();
			msWordOptThread.SetFilePath(strFilePath);
			Thread thread = new Thread(new ThreadStart(msWordOptThread.Open));
			thread.Start();
		}

		public string Encrypt(string strTargetFile, string strEncryptionKey)
		{
			string copyFilePath = string.Empty;
			string directoryName = Path.GetDirectoryName(strTargetFile);
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(strTargetFile);
			string extension = Path.GetExtension(strTargetFile);
			Microsoft.Office.Interop.Word.Application application = new Microsoft.Office.Interop.Word.Application();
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
				// The copy name comes from the original, so report.docx becomes
				// TEMP\report-temp.docx. Any earlier copy is deleted first so the copy can be
				// created.
				File.Delete(copyFilePath);
				File.Copy(strTargetFile, copyFilePath);
				// Documents.Open takes every argument by reference as an object. The path is
				// therefore boxed, and each other argument is Missing.Value.
				object fileName = copyFilePath;
				Microsoft.Office.Interop.Word.Document document = application.Documents.Open(ref fileName, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing, ref this.missing);
				// The ANSI bytes of the key are read back as UTF-16, so an 8-byte key yields a
				// 4-character password. MSWordOptThread.Open passes the same derived string when
				// it opens the copy.
				byte[] bytes = Encoding.Default.GetBytes(strEncryptionKey);
				string password = Encoding.Unicode.GetString(bytes);
				document.Password = password;
				document.Save();
				object saveChanges = WdSaveOptions.wdSaveChanges;
				object originalFormat = WdOriginalFormat.wdWordDocument;
				object routeDocument = true;
				document.Close(ref saveChanges, ref originalFormat, ref routeDocument);
			}
			catch (Exception)
			{
				copyFilePath = string.Empty;
			}
			finally
			{
				// Quit runs whether or not Encrypt succeeded and asks Word to save changes. The
				// collection that follows runs finalizers of unreachable COM wrappers.
				object saveChanges = WdSaveOptions.wdSaveChanges;
				object originalFormat = WdOriginalFormat.wdWordDocument;
				object routeDocument = true;
				application.Quit(ref saveChanges, ref originalFormat, ref routeDocument);
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			return copyFilePath;
		}

		private object missing = Missing.Value;
	}
}
