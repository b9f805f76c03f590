/*
 * Plain field bag for a document's name, size, dates, keywords, comment and markers; unset strings
 * stay null.
 */
namespace com.mellara.entity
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
