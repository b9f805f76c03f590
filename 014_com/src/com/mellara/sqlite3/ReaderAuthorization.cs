/*
 * Plain record of one reader authorization, with public fields and no behaviour. String fields
 * start empty instead of null, and numeric fields start at zero.
 */
namespace com.mellara.sqlite3
{
	public class ReaderAuthorization
	{
		public int ID;

		public string DocumentMarker = string.Empty;

		public string DocumentType = string.Empty;

		public string EncryptionKey = string.Empty;

		public string EncryptionType = string.Empty;

		public string EncryptionVersion = string.Empty;

		public string OperationDateTime = string.Empty;

		public string OperationType = string.Empty;

		public int PermissionRead;

		public int PermissionClipboard;

		public int PermissionScreenCapture;

		public int PermissionModify;

		public int PermissionPrint;

		public string OwnerMarker = string.Empty;

		public string ReaderMarker = string.Empty;

		public string AuthorFirstName = string.Empty;

		public string AuthorLastName = string.Empty;

		public string AuthorizationMarker = string.Empty;

		/// <summary>
		/// The only field whose default is not zero, empty or false.
		/// </summary>
		public bool AuthorizationEnabled = true;

		public long ValidFrom;

		public long ExpireTo;
	}
}
