/*
 * Turns a parameter string into a Metadata object by looking up named fields through
 * StrTool.FindParameter, with every field name taken from the string table. The author name is
 * stored both under ReaderAuth and on the object itself. Permissions and the validity period are
 * parsed only when the type field marks a reader document.
 */
namespace com.mellara.SharedAddIn.common
{
	using System;
	using System.Text;
	using com.mellara.entity;
	using com.mellara.common;
	public class TempDocument
	{
		public TempDocument(
			)
		{
		}
		public static Metadata ParseMetadata(
			string strEncryptionInfo)
		{
			Metadata m = new Metadata();
			m.EncryptInfo.EncryptionKey = StrTool.FindParameter(strEncryptionInfo, App.StringTable.GetString(1));
			// This is set unconditionally, whatever the input holds.
			m.IsProtected = true;
			m.ReaderAuth.AuthorFirstName = StrTool.FindParameter(strEncryptionInfo, App.StringTable.GetString(22));
			m.ReaderAuth.AuthorLastName = StrTool.FindParameter(strEncryptionInfo, App.StringTable.GetString(53));
			m.AuthorFirstName = m.ReaderAuth.AuthorFirstName;
			m.AuthorLastName = m.ReaderAuth.AuthorLastName;
			string istype = StrTool.FindParameter(strEncryptionInfo,App.StringTable.GetString(82));
			// Any type value other than entry 99, including an absent one, marks the document as
			// the author's and leaves the permission fields unset.
			if(istype == App.StringTable.GetString(99))
			{
				m.IsAuthor = false;
				// A null parameter converts to 0, but non-numeric text throws a FormatException
				// out of this method.
				m.ReaderAuth.PermissionClipboard = Convert.ToInt32(StrTool.FindParameter(strEncryptionInfo,App.StringTable.GetString(110)));
				m.ReaderAuth.PermissionModify = Convert.ToInt32(StrTool.FindParameter(strEncryptionInfo,App.StringTable.GetString(149)));
				m.ReaderAuth.PermissionPrint = Convert.ToInt32(StrTool.FindParameter(strEncryptionInfo,App.StringTable.GetString(182)));
				m.ReaderAuth.PermissionRead = Convert.ToInt32(StrTool.FindParameter(strEncryptionInfo,App.StringTable.GetString(213)));
				m.ReaderAuth.PermissionScreenCapture = Convert.ToInt32(StrTool.FindParameter(strEncryptionInfo,App.StringTable.GetString(242)));
				m.ReaderAuth.ValidFrom = Convert.ToInt64(StrTool.FindParameter(strEncryptionInfo,App.StringTable.GetString(289)));
				m.ReaderAuth.ExpireTo = Convert.ToInt64(StrTool.FindParameter(strEncryptionInfo,App.StringTable.GetString(308)));
			}
			else
			{
				m.IsAuthor = true;
			}
			return m;
		}
		public static bool OpenDocument(
			string strTempFilePath, string strFileType)
		{
			return true;
		}
	}
}
