/*
 * Gathers everything known about one opened document: author and protection flags, document
 * marker, decrypted and temporary file paths, file extension, creation date, and author names. It
 * also holds nested authorization, encryption and message records.
 */
using System.Xml.Serialization;

namespace com.mellara.entity
{
    /// <summary>
    /// 文档实体
    /// </summary>
    public class Metadata
    {
        //1、如果用户是作者做参考
        //2、如果解密失败，也就是该文件是用户是作者但不是本机的，IsProte为false,
        //3、如果该文件中记录的作者名是相同的，也当做本机。

        /// <summary>
        /// 是否是自己的文档，解密文档头时确定文档是自己的，以后和保护文件比较
        /// </summary>
        public bool IsAuthor = false;

        /// <summary>
        /// 是否为保护文件realart文件，wfe是保护，九是否是一密文
        /// </summary>
        public bool IsProtected = false;

        /// <summary>
        /// 文档的唯一标识
        /// </summary>
        public string strDocumentMarker    = string.Empty;
        /// <summary>
        ///  解密后保护文件路径
        /// </summary>
        public string strFilePath          = string.Empty;

        /// <summary>
        /// These nested objects are created together with each Metadata instance, so they are
        /// non-null unless code later assigns null.
        /// </summary>
        public ReaderAuthorization ReaderAuth = new ReaderAuthorization();

        public EncryptionInfo EncryptInfo = new EncryptionInfo();

        public DocumentEncryptionMsg DocumentMsg = new DocumentEncryptionMsg();

        public string strCreateDate   = string.Empty;

        public string AuthorFirstName = string.Empty;

        public string AuthorLastName  = string.Empty;

        /// <summary>
        /// 临时文档存放路径
        /// </summary>
        public string strTempFilePath = string.Empty;

        /// <summary>
        /// 文档的后缀名
        /// </summary>
        public string strFileType = string.Empty; 
        
     
    }
}
