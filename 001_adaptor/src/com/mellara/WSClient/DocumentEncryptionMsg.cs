/*
 * Plain data holder of eight public fields about a document; with no methods or checks, callers
 * set and read each field directly.
 */
namespace com.mellara.WSClient
{
    public class DocumentEncryptionMsg
    {
        public string UserMarker;
        
        public string sign;
        
        public string docName;
        
        public long docCreateDate;
        
        public long docSize;
        
        public string docKeywords;
        
        public string docComment;
        
        public string messageNO;
    }
}
