/*
 * Plain data carrier for the strings that describe one encrypted document, its key and the user
 * opening it; every field starts empty except the user-type label.
 */
namespace com.mellara.entity
{
    /// <summary>
    /// 加密文档信息传输实体类
    /// </summary>
    public class EncryptionInfo
    {
        public string DocumentMarker = string.Empty;
        public string DocumentType = string.Empty;
        public string EncryptionKey = string.Empty;
        public string EncryptionType = string.Empty;
        public string EncryptionVersion = string.Empty;
        public string EncryptionMarker = string.Empty;
        public string UserMarker = string.Empty;
        public string strMessageNO = string.Empty;
        public string strUserType = "通过WS途径打开加密文档";
    }
}
