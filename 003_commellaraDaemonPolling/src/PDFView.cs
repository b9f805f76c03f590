namespace com.mellara.DaemonPolling
{
    /// <summary>
    /// Words exchanged with the remote service by the offline sync: CONFIRM is its answer to an
    /// accepted operation record, OFFLINE_TOKEN is sent when asking for an offline token. The
    /// service's own words are not in the source; these are plain placeholders.
    /// </summary>
    public class PDFView
    {
        public const string CONFIRM = "CONFIRM";

        public const string OFFLINE_TOKEN = "OFFLINE_TOKEN";
    }
}
