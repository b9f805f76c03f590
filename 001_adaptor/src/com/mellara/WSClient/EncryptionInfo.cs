namespace com.mellara.WSClient
{
    /// <summary>
    /// Key of one encrypted document as WSClient hands it to the local service and its callers.
    /// </summary>
    public class EncryptionInfo
    {
        public string EncryptionMarker;

        public string documentMarker;

        public string documentType;

        public string encryptionKey;

        public string encryptionType;

        public string encryptionVersion;

        public string strMessageNO;

        public string strUserType;

        public string userMarker;
    }
}
