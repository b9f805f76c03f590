using System.Collections;
using com.mellara.sqlite3;

namespace com.mellara.global
{
    /// <summary>
    /// The offline token from the remote service and the readers known to the local database.
    /// </summary>
    public class OfflineToken
    {
        private static OfflineToken offlineToken = null;

        private OfflineToken() { }

        public static OfflineToken getInstance()
        {
            if (offlineToken == null)
            {
                offlineToken = new OfflineToken();
            }
            return offlineToken;
        }

        public string strToken = string.Empty;

        public string strHostName = string.Empty;

        public int iStatus;

        public ArrayList alReaderMarker = new ArrayList();

        /// <summary>
        /// Reloads the reader markers from the local database.
        /// </summary>
        public void SetReaderMarker()
        {
            StorageMonitor storageMonitor = new StorageMonitor();
            storageMonitor.OpenConnection();
            alReaderMarker = storageMonitor.GetReaderMarker();
            storageMonitor.CloseConnection();
        }
    }
}
