namespace com.mellara.entity
{
    /// <summary>
    /// 文档加密解密实体,该类主要用于文档和WLS通信
    /// </summary>
    public class EncryptionInfo
    {
        /// <summary>
        /// 文档标记
        /// </summary>
        public string DocumentMarker = string.Empty;
        /// <summary>
        /// 加密的文档类型
        /// </summary>
        public string DocumentType = string.Empty;
        /// <summary>
        /// 加密的密钥
        /// </summary>
        public string EncryptionKey = string.Empty;
        /// <summary>
        /// 加密的类型 1,EncryptionByRequest,
        /// </summary>
        public string EncryptionType = string.Empty;
        /// <summary>
        /// 加密的版本
        /// </summary>
        public string EncryptionVersion = string.Empty;
        /// <summary>
        /// 加密标记
        /// </summary>
        public string EncryptionMarker = string.Empty;
        /// <summary>
        /// 用户标记
        /// </summary>
        public string UserMarker = string.Empty;
        /// <summary>
        /// 信息标记
        /// </summary>
        public string strMessageNO = string.Empty;
        /// <summary>
        /// 用户类型
        /// </summary>
        public string strUserType = "3";
    }
}
