/*
 * Field-only counterpart of the service's OfficeMetadata contract, plus an EncryptKey field;
 * strings start empty rather than null, and the permission, flag and time fields start at their
 * zero values.
 */
namespace com.mellara.entity
{
    public class OfficeMetadata
    {
        public string strFilePath = string.Empty;
        public string strTempFilePath = string.Empty;
        public string strCreateDate = string.Empty;
        public string EncryptKey = string.Empty;
        public string AuthorFirstName = string.Empty;
        public string AuthorLastName = string.Empty;
        /// <summary>
        /// MessageNO is the one string that defaults to a looked-up table entry instead of empty.
        /// </summary>
        public string MessageNO = App.StringTable.GetString(4537);
        public string DocumentMarker = string.Empty;
        public string EncryptionMarker = string.Empty;
        public string WindowsTitle = string.Empty;

        public bool IsProtected;
        public bool IsAuthor;
        public int PermissionClipboard;
        public int PermissionModify;
        public int PermissionPrint;
        public int PermissionRead;
        public int PermissionScreenCapture;
        public long ValidFrom;
        public long ExpireTo;
    }
}
