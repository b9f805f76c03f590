/*
 * Static file helpers that detect a protected file by its size and an 11-byte ASCII header, test
 * whether files and folders exist, and pick a file name that is not yet taken, either beside the
 * source or in the temp directory.
 */
namespace com.mellara.common
{
	using System;
	using System.IO;
	using System.Text;
	public class EncryptionFileTools
	{
		public EncryptionFileTools(
			)
		{
		}
		public static bool IsEncryption(
			string FilePath)
		{
			// FileMode.Open throws if the file is missing. The header is read before the size
			// check, so even a tiny file is opened.
			FileStream fs = new FileStream(FilePath, FileMode.Open);
			long fileLength = fs.Length;
			byte[] header = new byte[11];
			fs.Read(header, 0, 11);
			fs.Close();
			// A file under 200 bytes is never treated as protected, whatever its header.
			if(fileLength < 200)
				return false;
			string headerText = Encoding.ASCII.GetString(header);
			if(headerText != App.StringTable.GetString(3161))
				return false;
			return true;
		}
		public static bool CheckFileExist(
			string strFilename)
		{
			FileInfo fileInfo = new FileInfo(strFilename);
			return fileInfo.Exists;
		}
		public static bool CheckDirectoryExist(
			string strDirectory)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(strDirectory);
			return directoryInfo.Exists;
		}
		public static string GenerateEncryptionFilename(
			string strPath, string strFilenameWithoutExe, string strExtname)
		{
			string strDesFileName = strPath +
				App.StringTable.GetString(3184) + strFilenameWithoutExe + App.StringTable.GetString(3187) + strExtname;
			// On a clash, a counter starting at 1 is inserted before the extension and raised
			// until a free name is found.
			if(CheckFileExist(strDesFileName))
			{
				int iPreNo = 1;
				while(CheckFileExist(strDesFileName))
				{
					strDesFileName = strPath +
						App.StringTable.GetString(3184) + strFilenameWithoutExe +
						App.StringTable.GetString(3200) + Convert.ToString(iPreNo) +
						App.StringTable.GetString(3215) + strExtname;
					iPreNo++;
				}
				if(iPreNo == 20000)
					return "";
			}
			return strDesFileName;
		}
		#region 生成临时文件名
		/// <summary>
		/// 生成临时文件名
		/// </summary>
		/// <param name="strFileName">文件名</param>
		/// <returns>临时目录下的文件路径</returns>
		public static string GenerateTempFilename(string strFileName)
		{
			//通过api获取Temp目录
			string tempPath = System.IO.Path.GetTempPath();
			strFileName = tempPath + System.IO.Path.GetFileName(strFileName);
			string fileWithoutExtName = System.IO.Path.GetFileNameWithoutExtension(strFileName);
			string extName = System.IO.Path.GetExtension(strFileName);
			// 如果文件在文件系统存在则需要生成新的文件名称
			int incCount = 0;
			while (System.IO.File.Exists(strFileName))
			{
				// The first free name wins: if the original is taken, incCount becomes 1, then 2,
				// and so on, each formatted by entry 3218.
				strFileName = tempPath + fileWithoutExtName + string.Format(App.StringTable.GetString(3218), ++incCount) + extName;
			}
			return strFileName;
		}
		#endregion
	}
}
