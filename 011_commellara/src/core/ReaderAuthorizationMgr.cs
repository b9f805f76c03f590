/*
 * Works out a reader's permissions for one document from authorization rows held in local storage,
 * topping them up from the web service when needed. getAuthorization first merges the local rows.
 * If none of them grants read, it pulls this user's authorizations from the service, stores each
 * one locally and queries again. SetDocumentControl turns missing clipboard, screen-capture and
 * print permissions into control records for the document. All storage access goes through the one
 * StorageMonitor held by the instance.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using com.mellara.common;
using com.mellara.sqlite3;
using com.mellara.WSClient;
using com.mellara.@global;

namespace com.mellara.core
{
    public class ReaderAuthorizationMgr
    {
        private String strDocumentMarker;
        private String strEncryptionMarker;

        /// <summary>
        /// The document marker keys the local lookups and the control records. The encryption
        /// marker is only sent with the service request.
        /// </summary>
        public ReaderAuthorizationMgr(String strDocumentMarker,String strEncryptionMarker)
        {
            this.strDocumentMarker = strDocumentMarker;
            this.strEncryptionMarker = strEncryptionMarker;
        }


        /// <summary>
        /// The local query and SetDocumentControl each open this monitor's connection before use
        /// and close it afterwards.
        /// </summary>
        StorageMonitor sm = new StorageMonitor();


        /// <summary>
        /// get the authorization of the user for the document
        /// the priority of authorization is:
        /// firstly,pick up the most higher data from local。
        /// secondly,get the new data from service。
        /// </summary>
        public ReaderAuthorization getAuthorization()
        {
            // The service is consulted only when local data does not grant read. The second local
            // query then reflects the rows just stored together with any earlier ones. If read is
            // still not granted, the default object from the local query is returned.
            ReaderAuthorization ra = new ReaderAuthorization();
            ra = queryAuthorizationFromLocal();
            if (ra.PermissionRead == 0)
            {
                SyncAuthorizationFromService();
                ra = queryAuthorizationFromLocal();
            }

            return ra;
        }

        private ReaderAuthorization queryAuthorizationFromLocal()
        {
            ReaderAuthorization ra = new ReaderAuthorization();
            // Rows are looked up by document marker, the singleton user's marker and the current
            // timestamp, which is supplied for both time arguments.
            long time = TimeTool.CurrentTimeStamp();

            ArrayList ar = new ArrayList();

            sm.OpenConnection();
            ar = sm.GetAuthorization(strDocumentMarker, User.GetInstance().usermarker, time, time);
            sm.CloseConnection();

            // Every flag starts at 0, so a permission becomes 1 only if at least one row grants
            // it.
            ra.PermissionClipboard = 0;
            ra.PermissionPrint = 0;
            ra.PermissionScreenCapture = 0;
            ra.PermissionRead = 0;

            if (ar.Count != 0)
            {
                // Descriptive fields are overwritten on each pass, so they end up taken from the
                // last row, while the permission flags are OR-ed across all rows. For example, row
                // A (read 1, print 0) followed by row B (read 0, print 1) gives read 1 and print
                // 1, with the key, dates and author taken from B.
                for (int i = 0; i < ar.Count; i++)
                {
                    ReaderAuthorization aar = new ReaderAuthorization();
                    aar = (ReaderAuthorization)ar[i];

                    ra.EncryptionKey = aar.EncryptionKey;
                    ra.DocumentMarker = aar.DocumentMarker;
                    ra.DocumentType = aar.DocumentType;
                    ra.EncryptionType = aar.EncryptionType;
                    ra.EncryptionVersion = aar.EncryptionVersion;
                    ra.ExpireTo = aar.ExpireTo;
                    ra.ValidFrom = aar.ValidFrom;
                    ra.ReaderMarker = aar.ReaderMarker;
                    ra.OperationDateTime = aar.OperationDateTime;
                    ra.OwnerMarker = aar.OwnerMarker;
                    ra.OperationType = aar.OperationType;

                    ra.AuthorFirstName = aar.AuthorFirstName;
                    ra.AuthorLastName = aar.AuthorLastName;
                    

                    if (aar.PermissionRead == 1)
                    {
                        ra.PermissionRead = 1;
                    }
                    if (aar.PermissionClipboard == 1)
                    {
                        ra.PermissionClipboard = 1;
                    }
                    if (aar.PermissionPrint == 1)
                    {
                        ra.PermissionPrint = 1;
                    }
                    if (aar.PermissionScreenCapture == 1)
                    {
                        ra.PermissionScreenCapture = 1;
                    }
                }
            }

            // Without read, the merged values are discarded, including any print or clipboard
            // grants, and a fresh default object is returned.
            if (ra.PermissionRead == 0)
            {
                return new ReaderAuthorization();
            }
            return ra;
        }


        /// <summary>
        /// query authorization from service
        /// </summary>
        public void SyncAuthorizationFromService()
        {
            // The request is keyed by the user's marker, the user's token and the encryption
            // marker, not by the document marker.
            WSClient.WSClient ws = new WSClient.WSClient();
            ArrayList ar = new ArrayList();

            ar = ws.RequestDocAuthorization(User.GetInstance().usermarker, User.GetInstance().token, 
                                            this.strEncryptionMarker);

            // One object is reused for every returned row, and each field set below is reassigned
            // on every pass before the insert.
            ReaderAuthorization ra = new ReaderAuthorization();

            for (int i = 0; i < ar.Count; i++)
            {

                ra.DocumentMarker = ((AuthorizationDesc)ar[i]).documentMarker;

                ra.EncryptionKey = ((AuthorizationDesc)ar[i]).encryptionKey;

                ra.EncryptionType = ((AuthorizationDesc)ar[i]).encryptionType;

                ra.EncryptionVersion = ((AuthorizationDesc)ar[i]).encryptionVersion;

                ra.ExpireTo = ((AuthorizationDesc)ar[i]).exipreTo;

                ra.OperationDateTime = ((AuthorizationDesc)ar[i]).operationDateTime.ToString();

                ra.OperationType = ((AuthorizationDesc)ar[i]).operationType.ToString();

                ra.OwnerMarker = ((AuthorizationDesc)ar[i]).ownerMarker;

                ra.ReaderMarker = ((AuthorizationDesc)ar[i]).readerMarker;

                ra.ValidFrom = ((AuthorizationDesc)ar[i]).validFrom;

                ra.AuthorFirstName = ((AuthorizationDesc)ar[i]).AuthorFirstName;
                ra.AuthorLastName = ((AuthorizationDesc)ar[i]).AuthorLastName;

                // The service's booleans are stored as 1/0 flags, the form that the local merge
                // tests with "== 1".
                if (((AuthorizationDesc)ar[i]).clipboardPermission)
                {
                    ra.PermissionClipboard = 1;
                }
                else
                {
                    ra.PermissionClipboard = 0;
                }

                // Modify is stored as 0 for every row, whatever the service returned.
                ra.PermissionModify = 0;

                if (((AuthorizationDesc)ar[i]).printPermission)
                {
                    ra.PermissionPrint = 1;
                }
                else
                {
                    ra.PermissionPrint = 0;
                }
                if (((AuthorizationDesc)ar[i]).readPermission)
                {
                    ra.PermissionRead = 1;
                }
                else
                {
                    ra.PermissionRead = 0;
                }
                if (((AuthorizationDesc)ar[i]).screenCapturePermission)
                {
                    ra.PermissionScreenCapture = 1;
                }
                else
                {
                    ra.PermissionScreenCapture = 0;
                }

                ra.AuthorizationMarker = ((AuthorizationDesc)ar[i]).AuthorizationMarker;

                // Each returned row is inserted. An empty response inserts nothing, so
                // getAuthorization's second query returns the same empty result as the first.
                sm.InsertAuthorization(ra);

            }


        }

        /// <summary>
        /// Adds one control record, with value 1, for each of clipboard, screen capture and print
        /// whose flag is not 1. Read is not considered. With print 1 and the others 0, two records
        /// are added: "Clipboard" and "ScreenCapture".
        /// </summary>
        public void SetDocumentControl(sqlite3.ReaderAuthorization authorization)
        {
            // The timestamp is narrowed to int before being passed to AddDocumentControl, and all
            // records from one call share it.
            int ctime = (int)TimeTool.CurrentTimeStamp();

            sm.OpenConnection();

            if (authorization.PermissionClipboard != 1)
            {
                sm.AddDocumentControl(strDocumentMarker,ctime,"Clipboard",1);
            }
            if (authorization.PermissionScreenCapture != 1)
            {
                sm.AddDocumentControl(strDocumentMarker, ctime, "ScreenCapture", 1);
            }
            if (authorization.PermissionPrint != 1)
            {
                sm.AddDocumentControl(strDocumentMarker, ctime, "Print", 1);
            }
            
            sm.CloseConnection();
        }
    }
}
