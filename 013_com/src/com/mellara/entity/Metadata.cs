/*
 * Mutable record for one document's state, held as public fields that start as false, empty
 * strings or freshly created nested objects, so a new instance never holds null.
 */
namespace com.mellara.entity
{
    public class Metadata
    {

        public bool IsAuthor = false;
        public bool IsProtected = false;
        public string strDocumentMarker = string.Empty;
        public string strFilePath = string.Empty;
        /// <summary>
        /// Nested objects are created with each instance, so their fields can be set directly
        /// unless a caller replaces them.
        /// </summary>
        public ReaderAuthorization ReaderAuth = new ReaderAuthorization();
        public EncryptionInfo EncryptInfo = new EncryptionInfo();
        public DocumentEncryptionMsg DocumentMsg = new DocumentEncryptionMsg();

        public string strCreateDate = string.Empty;

        public string AuthorFirstName = string.Empty;
        public string AuthorLastName = string.Empty;

        public string strTempFilePath = string.Empty;
        public string strFileType = string.Empty;
    }
}
