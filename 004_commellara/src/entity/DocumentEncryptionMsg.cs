/*
 * Plain public-field record of per-document values: user marker, sign, name, creation date and
 * size as longs, keywords, comment and message number.
 */
namespace com.mellara.entity
{
    /// <summary>
    /// 文档加密信息
    /// </summary>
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
