/*
 * Keeps one shared, lazily created list of temporary file paths whose deletion is still pending.
 * Callers queue a path with Add. DeleteDocument removes the file and then its entries, and
 * DeleteAllDocument does this for every queued path. A path stays queued whenever deleting its
 * file throws, so a later pass can retry it.
 */
using System.Collections;
using System.IO;
using com.mellara.entity;
namespace InternalServices.Office
{
    public class AsynDeleteOfficeDocumentList
    {
        private static AsynDeleteOfficeDocumentList instance = null;
        private ArrayList list = new ArrayList();

        private AsynDeleteOfficeDocumentList()
        { }

        public static AsynDeleteOfficeDocumentList GetInstance()
        {
            if (instance == null)
                instance = new AsynDeleteOfficeDocumentList(); ;//列表为空则创建，否则返回原列表

            return instance;
        }

        public void Add( string strTempFilePath )
        {
        
            list.Add(strTempFilePath);
        }


        /// <summary>
        /// Removes every entry equal to the path, including duplicates. After a removal, i--
        /// re-examines the same index, so with [a, a, b] both a entries go and b remains.
        /// </summary>
        public void DeleteRecord(string strTempFilePath)
        {
            string strTest = string.Empty;
            int iCount = 0;
            for (int i = 0; i < list.Count; i++)
            {
                strTest = (string)list[i];
                if (strTest == strTempFilePath)
                {
                    list.RemoveAt(i);
                    iCount++;
                    i--;
                }
            }
        }


        public void DeleteDocument(string strTempFilePath)
        {
            try
            {
                FileInfo fi = new FileInfo(strTempFilePath);
                if (fi.Exists)
                { fi.Delete(); }
            
                // Runs only after the file is gone or absent; if Delete throws, this is skipped
                // and the path stays queued.
                DeleteRecord(strTempFilePath);
            }
            catch
            { 
            
            }
        }


        public void DeleteAllDocument()
        {
            // Iterates over a snapshot because each DeleteDocument call removes entries from the
            // live list.
            object[] items = list.ToArray();
            for (int i = 0; i < items.Length; i++)
            {
                string strTempFilePath = (string)items[i];
                DeleteDocument(strTempFilePath);
            }
            
        }

        public int GetListLength()
        {
            return list.Count;
        }
       
    }




   
}
