/*
 * Inspects and names files on disk for the encryption workflow: IsEncryption reads a fixed ASCII
 * header to classify a file, the existence checks wrap FileInfo and DirectoryInfo, and the two
 * name generators use those checks to probe for a path that does not yet exist. Every member is
 * static and keeps no state. The generators only compute a free name and do not create the file,
 * so another writer could take that name before the caller uses it.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
namespace com.mellara.common
{
    /// <summary>
    /// 文件加密工具
    /// </summary>
    public class EncryptionFileTools
    {
        public EncryptionFileTools()
        {
        }

        /// <summary>
        /// 判断文件是否进行加密
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <returns></returns>
        public static int IsEncryption(string FilePath)
        {
            // Returns 1 when the file is at least 200 bytes long and its first ten bytes read as
            // the ASCII marker text. Returns 0 when either test fails. Returns -1 when opening or
            // reading throws, such as for a missing file or denied access, after logging the
            // exception through the shared logger.
            try
            {
                FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
                long len = fs.Length;
                byte[] Bytes = new byte[10];
                fs.Read(Bytes,0,10);
                fs.Close();
                // The length check runs after the header read, so a file shorter than ten bytes
                // still reaches this point and returns 0 before its partly filled buffer is
                // compared.
                if (len < 200)
                { 
                    return 0; 
                }
                string strDoc = System.Text.Encoding.ASCII.GetString(Bytes);
                if (strDoc != "DOCUMENT: ") 
                { 
                    return 0; 
                }
            }
            catch (Exception e) 
            {
                Log4NetInstance.GetInstance().Warn(e.ToString());
                return -1; 
            }
            
            return 1;//是加密文件
        }

        /// <summary>
        /// 检查文件是否存在
        /// </summary>
        /// <param name="strFilename"></param>
        /// <returns></returns>
        public static bool CheckFileExist(string strFilename)
        {
            FileInfo info = new FileInfo(strFilename);
            return info.Exists;
        }

        /// <summary>
        /// 检查文件夹是否存在
        /// </summary>
        /// <param name="strDirectory"></param>
        /// <returns></returns>
        public static bool CheckDirectoryExist(string strDirectory)
        {
            DirectoryInfo info = new DirectoryInfo(strDirectory);
            return info.Exists;
        }

        /// <summary>
        /// 生成指定文件夹下不重名的文件名稱"strPath\strFilenameWithoutExe.strExtname"，后缀变成"strPath\strFilenameWithoutExe(n).strExtname"
        /// </summary>
        /// <param name="strPath">目录名</param>
        /// <param name="strFilenameWithoutExe">文件名</param>
        /// <param name="strExtname">扩展名</param>
        /// <returns>拼接文件名称</returns>
        public static string GenerateEncryptionFilename(string strPath, string strFilenameWithoutExe, string strExtname)
        {
            // Example: ("C:\out", "a", "txt") first tries C:\out\a.txt; if that exists it tries
            // a(1).txt, a(2).txt and so on, and returns the first name with no file behind it.
            string strDesFileName = strPath + "\\" + strFilenameWithoutExe + "." + strExtname;
            if (CheckFileExist(strDesFileName) )
            {
                
                int count = 1;
                do
                {
                    strDesFileName = strPath + "\\" + strFilenameWithoutExe + "(" + Convert.ToString(count) + ")." + strExtname;
                    count++;
                } while (CheckFileExist(strDesFileName));
                if (count == 20000)
                {
                    return "";
                }

            }
           
            return strDesFileName;
        }

        /// <summary>
        /// 生成指定文件夹下不重名的文件名稱"strFileName"，后缀变成strFileName+(i)
        /// path是用户的temp路径+文档名
        /// 判断是否存在,d:\aa\bb\cc\FileName
        /// 生成FileName_1,FileName_2直到目标文件夹下没有重名的
        /// </summary>
        /// <param name="strFileName">文件名</param>
        /// <returns>拼接文件路径</returns>
        public static string GenerateTempFilename(string strFileName)
        {
            string folderName = System.IO.Path.GetTempPath();
            strFileName = folderName + System.IO.Path.GetFileName(strFileName);
            string fileWithoutExtName = System.IO.Path.GetFileNameWithoutExtension(strFileName);
            string ext = System.IO.Path.GetExtension(strFileName);//.wfd
            int i = 0;
            // Example: "d:\aa\report.wfd" becomes <temp>\report.wfd; if that is taken it tries
            // report_1.wfd, then report_2.wfd, until a free name is found. Only the file-name part
            // of the input is kept.
            while (System.IO.File.Exists(strFileName))
            {
                strFileName = folderName + fileWithoutExtName + string.Format("_{0}", ++i) + ext;
            }
            return strFileName;
        }
    }
}
