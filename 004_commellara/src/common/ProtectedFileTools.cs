/*
 * Reports whether a file starts with the same ten-byte ASCII marker that
 * EncryptionFileTools.IsEncryption checks. It requires more than 100 bytes instead of at least
 * 200, and it lets open or read exceptions reach the caller.
 */
using System.IO;
using System.Text;
namespace com.mellara.common
{
    /// <summary>
    /// 保护类型文件判断FRA/FRE
    /// </summary>
    public class ProtectedFileTools
    {
        public ProtectedFileTools()
        { }

        public static bool IsProtected(string strFilePath)
        {

            FileStream fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
            long len = fs.Length;
            byte[] Bytes = new byte[10];
            fs.Read(Bytes, 0, 10);
            fs.Close();
            string strDoc = System.Text.Encoding.ASCII.GetString(Bytes);
            if (len > 100 && strDoc == "DOCUMENT: ")
            {
                return true;
            }
            else
               return false;
        }
    }
}
