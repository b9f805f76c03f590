/*
 * Opens a document and produces its plain bytes along with its entry in the MetadataList registry.
 * ReadDocument reads the whole file and, for protected files, splits it at a marker into header
 * text and cipher bytes. It asks the internal service for key and authorization data, records
 * author or reader state, and then either decrypts with AES or rejects the read and asks Office to
 * close the file. GenerateTempDocument reuses a temporary plain copy recorded in the metadata, or
 * calls ReadDocument and writes the decrypted bytes to a new temporary file. Both methods treat an
 * entry whose strFilePath is empty as unregistered.
 */
using System;
using System.Text;
using com.mellara.entity;
using com.mellara.common;
using com.mellara.rightcontrol;
using System.IO;
using com.mellara.adaptor;
using com.mellara.@global;

namespace com.mellara.encryption.parse
{
  public class EncryptionFileParse
  {
    public EncryptionFileParse()
    {
    }

    public static DecryptMsg ReadDocument(string FileName)
    {
      DecryptMsg objDecryptMsg = new DecryptMsg();
      string strTempFilePath = string.Empty;

      Metadata objMetaData = MetadataList.GetInstance().GetMetadataByFilePath(FileName);

      if (objMetaData.strFilePath == "")
      {
        objMetaData.strFilePath = FileName;
      }
      // The registry is queried again, not objMetaData, whose path was just filled in; the entry
      // is added only when the list still has none for this path.
      if (MetadataList.GetInstance().GetMetadataByFilePath(FileName).strFilePath.Length == 0)
      {
        MetadataList.GetInstance().AddMetadata(objMetaData);
      }
      if (ProtectedFileTools.IsProtected(FileName))
      {
        // The whole file is read into memory; lengths are converted to Int32, so a file beyond
        // int.MaxValue bytes throws there.
        FileStream FS = new FileStream(FileName, FileMode.Open);
        long lTotalFile = FS.Length;
        FS.Seek(0, SeekOrigin.Begin);
        byte[] byteRead = new byte[lTotalFile];

        FS.Read(byteRead, 0, Convert.ToInt32(lTotalFile));
        // The cipher text starts right after the marker; its offset is the byte length of the text
        // up to and including the marker, not the index of the marker in the decoded text.
        string strRead = System.Text.Encoding.Default.GetString(byteRead);
        int iCipherOffset = System.Text.Encoding.Default.GetByteCount(strRead.Substring(0, strRead.IndexOf("<CryptoMarker>") + "<CryptoMarker>".Length));
        // For a 1130-byte file whose text through the marker encodes to 130 bytes, the cipher text
        // is the last 1000 bytes.
        int iTotalLength = Convert.ToInt32(lTotalFile) - iCipherOffset;
        string DocumentMarker = StrTool.Findstring(strRead, "DocumentMarker");//文档签名
        string strEncryptionMarker = StrTool.Findstring(strRead, "EncryptionMarker");//加解密KEY签名
        InternalServiceClient isc = new InternalServiceClient();
       
        // strUserType in the returned info decides below whether this user is treated as the
        // reader or the author.
        EncryptionInfo objEncryptionInfo = isc.GetAuthorEncryptionInfo(DocumentMarker, strEncryptionMarker);
        objMetaData.EncryptInfo = objEncryptionInfo;

        objMetaData.IsProtected = true;
        objMetaData.strDocumentMarker = DocumentMarker;
        // The markers parsed from the file overwrite whatever the service or an earlier registry
        // entry carried.
        objMetaData.EncryptInfo.EncryptionMarker = strEncryptionMarker;
        objMetaData.ReaderAuth.DocumentMarker = DocumentMarker;
        objMetaData.EncryptInfo.DocumentMarker = DocumentMarker;
        FileInfo fi = new FileInfo(objMetaData.strFilePath);

        // The shown date is the file's last write time, formatted with the current culture's short
        // date and time.
        objMetaData.strCreateDate = fi.LastWriteTime.ToShortDateString() + " " + fi.LastWriteTime.ToShortTimeString();

        // An author keeps this empty authorization, because the assignment after the branch
        // replaces the one that received DocumentMarker earlier.
        ReaderAuthorization objReaderAuthorization = new ReaderAuthorization();
        if (objEncryptionInfo.strUserType == "reader")
        {
          objMetaData.IsAuthor = false;
          objReaderAuthorization = isc.GetAuthorization(DocumentMarker, strEncryptionMarker);
          objMetaData.ReaderAuth = objReaderAuthorization;
          // For readers, the key comes from the authorization and replaces the one in the
          // encryption info; an empty key means the read is refused below.
          objMetaData.EncryptInfo.EncryptionKey = objReaderAuthorization.EncryptionKey;


          objMetaData.AuthorFirstName = objReaderAuthorization.AuthorFirstName;
          objMetaData.AuthorLastName = objReaderAuthorization.AuthorLastName;
        }
        else
        {//作者
          objMetaData.EncryptInfo = objEncryptionInfo;
          objMetaData.AuthorFirstName = User.GetInstance().firstname;
          objMetaData.AuthorLastName = User.GetInstance().lastname;
          objMetaData.IsAuthor = true;
        }

        objMetaData.ReaderAuth = objReaderAuthorization;
        // The registry is updated before decryption; on refusal the entry is then removed again.
        MetadataList.GetInstance().UpdateMetadata(objMetaData);
        byte[] byteBeforeCommit = new byte[iTotalLength];
        FS.Seek(iCipherOffset, SeekOrigin.Begin);
        FS.Read(byteBeforeCommit, 0, byteBeforeCommit.Length);
        FS.Close();
        // A missing key means the read is refused: it is logged, the metadata is dropped, and a
        // close command is sent for the file. The undecrypted bytes come back with the code that
        // GenerateTempDocument does not accept.
        if (objMetaData.EncryptInfo.EncryptionKey.Length == 0)
        {
          SyncUserOperationLog objLog = new SyncUserOperationLog(objMetaData.strDocumentMarker, objMetaData.strFilePath);
          objLog.RejectRead();
          MetadataList.GetInstance().DeleteMetadataByFilePath(FileName);
          string OfficeAppParameter = StrTool.BuildParameter("message", "closetempfile");
          OfficeAppParameter += StrTool.BuildParameter(FileName, "close");
          MsgDef.SendCommandMessage(OfficeAppParameter);
          objDecryptMsg.byteDecrypt = byteBeforeCommit;
          objDecryptMsg.MessageNO = "9610003";
          return objDecryptMsg;
        }
        else
        {
          // Only non-authors produce a read log entry.
          if (objMetaData.IsAuthor == false)
          {//非作者
            SyncUserOperationLog objLog = new SyncUserOperationLog(objMetaData.strDocumentMarker, objMetaData.strFilePath);
            objLog.PermittedRead();
          }

          byte[] Buf = AES.Decrypt(byteBeforeCommit, objMetaData.EncryptInfo.EncryptionKey);

          objDecryptMsg.byteDecrypt = Buf;
          objDecryptMsg.MessageNO = "9610001";
          return objDecryptMsg;
        }
      }
      else
      {
        objMetaData.IsProtected = false;
        MetadataList.GetInstance().UpdateMetadata(objMetaData);
        // An unprotected file is returned unchanged, with the same code as a successful
        // decryption.
        objDecryptMsg.byteDecrypt = System.IO.File.ReadAllBytes(FileName);
        objDecryptMsg.MessageNO = "9610001";
        return objDecryptMsg;
      }
    }

    public static string GenerateTempDocument(string FilePath)
    {
      Metadata objMetaData = MetadataList.GetInstance().GetMetadataByFilePath(FilePath);
      if (objMetaData.strFilePath == "")
      {
        objMetaData.strFilePath = FilePath;
      }
      if (MetadataList.GetInstance().GetMetadataByFilePath(FilePath).strFilePath.Length == 0)
      {
        MetadataList.GetInstance().AddMetadata(objMetaData);
      }
      try
      {
        // A recorded temporary copy that still exists is returned without decrypting again;
        // non-authors get a read log on each reuse.
        if (objMetaData.strTempFilePath.Length > 3)
        {
          FileInfo fi = new FileInfo(objMetaData.strTempFilePath);

          if (fi.Exists)
          {
            if (objMetaData.IsAuthor == false)
            {//非作者
              SyncUserOperationLog objLog = new SyncUserOperationLog(objMetaData.strDocumentMarker, objMetaData.strFilePath);
              objLog.PermittedRead();
            }
            return objMetaData.strTempFilePath;
          }
        }
        DecryptMsg Dm = ReadDocument(FilePath);
        if (Dm.MessageNO == "9610001")
        {
          // FileMode.Create overwrites any existing file with the generated name.
          string strTempFileName = EncryptionFileTools.GenerateTempFilename(FilePath);
          FileStream writeStream = new FileStream(strTempFileName, FileMode.Create);
          writeStream.Write(Dm.byteDecrypt, 0, Dm.byteDecrypt.Length);
          writeStream.Close();
          // Storing the path lets the next call take the reuse branch above.
          objMetaData.strTempFilePath = strTempFileName;
          MetadataList.GetInstance().UpdateMetadata(objMetaData);
          return strTempFileName;
        }
        else
        {
          // ReadDocument has already logged this refusal; this second record passes through the
          // same duplicate and time-window checks in SyncUserOperationLog.
          SyncUserOperationLog objLog = new SyncUserOperationLog(objMetaData.strDocumentMarker, objMetaData.strFilePath);
          objLog.RejectRead();
          return string.Empty;
        }
      }
      catch (Exception E)
      {
        // Any exception, including I/O and service failures, gives the same empty result as a
        // refusal.
        return string.Empty;
      }
    }
  }
}
