/*
 * Holds one reader's authorization for a document. It has integer permission values, a validity
 * range held as longs, and the document, owner, reader, encryption and author details as strings.
 */
using System;
namespace com.mellara.entity
{
	public class ReaderAuthorization
	{
		public int ID;

		public int PermissionRead;

		public int PermissionClipboard;

		public int PermissionScreenCapture;

		public int PermissionModify;

		public int PermissionPrint;

		public long ValidFrom;

		public long ExpireTo;

		/// <summary>
		/// String fields start as String.Empty, so reading them before they are set gives empty
		/// text rather than null.
		/// </summary>
		public string DocumentMarker = String.Empty;

		public string DocumentType = String.Empty;

		public string EncryptionKey = String.Empty;

		public string EncryptionType = String.Empty;

		public string EncryptionVersion = String.Empty;

		public string OperationDateTime = String.Empty;

		public string OperationType = String.Empty;

		public string OwnerMarker = String.Empty;

		public string ReaderMarker = String.Empty;

		public string AuthorFirstName = String.Empty;

		public string AuthorLastName = String.Empty;
	}
}
