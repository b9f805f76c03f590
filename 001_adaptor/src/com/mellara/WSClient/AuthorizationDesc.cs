namespace com.mellara.WSClient
{
    /// <summary>
    /// One reader authorization as WSClient copies it from the remote service's answer.
    /// </summary>
    public class AuthorizationDesc
    {
        public string AuthorFirstName;

        public string AuthorLastName;

        public string AuthorizationMarker;

        /// <summary>
        /// Only the calls for changed authorizations set it; the others leave it enabled.
        /// </summary>
        public bool AuthorizationEnabled = true;

        public bool clipboardPermission;

        public string documentMarker;

        public string encryptionKey;

        public string encryptionMarker;

        public string encryptionType;

        public string encryptionVersion;

        public long exipreTo;

        public string messageNO;

        public long operationDateTime;

        public int operationType;

        public string ownerMarker;

        public bool printPermission;

        public string readerMarker;

        public bool readPermission;

        public bool screenCapturePermission;

        public long validFrom;
    }
}
