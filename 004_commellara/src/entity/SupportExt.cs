/*
 * Builds the filter string for a file-open dialog from description and pattern pairs joined by
 * '|'. The first pair matches every listed extension at once, and further filter text from a
 * string table follows the fixed entries.
 */
using System.Text;

namespace com.mellara.entity
{
    /// <summary>
    /// 支持的文件类型，新加支持请在此添加过滤类型
    /// </summary>
    public class SupportExt
    {
        /// <summary>
        /// 支持文件类型
        /// </summary>
        private string strFilter = string.Empty;
       
        public SupportExt() { }
        public string GetFilter() 
        {
            string filter = string.Empty;

            filter += "支持文件(*.xls,*.doc,*.ppt,*.txt,*.avi,*.ogg)|*.xls;*.doc;*.ppt;*.txt;*.avi;*.ogg";
        
            filter += "|Excel文档(*.xls)|*.xls";

            filter += "|Word文档(*.doc)|*.doc";

            filter += "|PowerPoint文档(*.ppt)|*.ppt";

            filter += "|文本文档(*.txt)|*.txt";

            filter += "|视频文件(*.avi)|*.avi";

            filter += "|音频文件(*.ogg)|*.ogg";

            filter += Embedded.StringTable.GetString(3521);

            return filter;
        }
    }
}
