/*
 * Holds per-document state: file and temp paths, protection and author flags, encryption key,
 * author name, permission values, validity range, and the marker and window-title strings.
 */
namespace com.mellara.entity
{
	public class OfficeMetadata
	{
		public string strFilePath = string.Empty;

		public string strTempFilePath = string.Empty;

		public string strCreateDate = string.Empty;

		public bool IsProtected;

		public bool IsAuthor;

		public string EncryptKey = string.Empty;

		public string AuthorFirstName = string.Empty;

		public string AuthorLastName = string.Empty;

		/// <summary>
		/// MessageNO starts as an empty XML root element, not as an empty string.
		/// </summary>
		public string MessageNO = "<root></root>";

		public int PermissionClipboard;

		public int PermissionModify;

		public int PermissionPrint;

		public int PermissionRead;

		public int PermissionScreenCapture;

		public long ValidFrom;

		public long ExpireTo;

		public string DocumentMarker = string.Empty;

		public string EncryptionMarker = string.Empty;

		public string WindowsTitle = string.Empty;
	}
}
