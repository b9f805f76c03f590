/*
 * Public-field record of one reader's rights to one document: identifiers, encryption settings,
 * operation details, author names, permission values and a validity window.
 */
namespace com.mellara.entity
{
    public class ReaderAuthorization
    {

        public int ID=0;
        public string DocumentMarker = string.Empty;
        public string DocumentType=string.Empty;

        public string EncryptionKey = string.Empty;
        public string EncryptionType = string.Empty;
        public string EncryptionVersion = string.Empty;

        public string OperationDateTime = string.Empty;
        public string OperationType = string.Empty;

        public string OwnerMarker = string.Empty;
        public string ReaderMarker = string.Empty;

        public string AuthorFirstName = string.Empty;
        public string AuthorLastName = string.Empty;

        /// <summary>
        /// Permissions are ints that start at 0; which other values grant a right is decided by the
        /// code that reads them.
        /// </summary>
        public int PermissionRead=0;
        public int PermissionClipboard=0;
        public int PermissionScreenCapture=0;
        public int PermissionModify=0;
        public int PermissionPrint = 0;

        /// <summary>
        /// Both window bounds start at 0.
        /// </summary>
        public long ValidFrom = 0;
        public long ExpireTo = 0;

    }
}
