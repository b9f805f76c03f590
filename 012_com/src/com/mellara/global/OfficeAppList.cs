/*
 * Holds one shared registry of opened Office application objects, one entry per original file
 * path, which can also be looked up by temporary path or title. Lookups return a new empty
 * OfficeApp when nothing matches, and callers test strFilePath for emptiness. Adding a path that
 * is already listed goes through UpdateOfficeApp, which deletes and then re-adds. Closing casts
 * the stored application to the Word, Excel or PowerPoint interop type, quits it, forces a garbage
 * collection and deletes the temporary copy. If that deletion throws, the path is queued in
 * AsynDeleteOfficeDocumentList.
 */
using System;
using System.Collections;
using System.IO;
using com.mellara.entity;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using com.mellara.common;

namespace com.mellara.@global
{
    public class OfficeAppList
    {
        private static OfficeAppList instance = null;
        private ArrayList list = new ArrayList();

        private OfficeAppList()
        { }

        public static OfficeAppList GetInstance()
        {
            if (instance == null)
                instance = new OfficeAppList(); ;//列表为空则创建，否则返回原列表

            return instance;
        }

        public void AddOfficeApp(OfficeApp objOfficeApp)
        {
            OfficeApp obj = GetOfficeAppByFilePath(objOfficeApp.strFilePath);
            if (obj.strFilePath.Length == 0)
            {//根据FilePath确认不存在，添加
                list.Add(objOfficeApp);
            }
            else
            {//根据FilePath确认已经存在，更新
                // The update deletes the existing entry before calling back into this method, so
                // the second call finds nothing and appends, which ends the recursion.
                UpdateOfficeApp(objOfficeApp);

            }
        }

        /// <summary>
        /// Fills the file's entry with its application, temporary copy and protection metadata,
        /// adds or updates it, and returns it.
        /// </summary>
        public OfficeApp AddOfficeApp(string strFilePath, object objApp, string strTempFilePath, Metadata metadata)
        {
            // An existing entry is modified in place, or a fresh one is filled when none exists.
            // Only four metadata fields are copied, and the print permission is taken from the
            // reader authorization.
            OfficeApp officeApp = GetOfficeAppByFilePath(strFilePath);
            officeApp.strFilePath = strFilePath;
            officeApp.objApp = objApp;
            officeApp.strTempFilePath = strTempFilePath;
            officeApp.metadata.IsProtected = metadata.IsProtected;
            officeApp.metadata.IsAuthor = metadata.IsAuthor;
            officeApp.metadata.DocumentMarker = metadata.strDocumentMarker;
            officeApp.metadata.PermissionPrint = metadata.ReaderAuth.PermissionPrint;
            AddOfficeApp(officeApp);
            return officeApp;
        }

        /// <summary>
        /// The search is linear and the first match wins. A cast failure on a non-OfficeApp item is
        /// swallowed and gives the empty result.
        /// </summary>
        public OfficeApp GetOfficeAppByFilePath(string strFilePath)
        {
            try
            {
                OfficeApp obj = new OfficeApp();
                for (int i = 0; i < list.Count; i++)
                {
                    obj = (OfficeApp)list[i];
                    if (obj.strFilePath == strFilePath)
                    {

                        return obj;
                    }
                }
            }
            catch (System.Exception Ex)
            {
            }
            return new OfficeApp();
        }

        public OfficeApp GetOfficeAppByTitle(string strTitle)
        {
            try
            {
                OfficeApp obj = new OfficeApp();
                for (int i = 0; i < list.Count; i++)
                {
                    obj = (OfficeApp)list[i];
                    if (obj.PresTitle == strTitle)
                    {

                        return obj;
                    }
                }
            }
            catch (System.Exception Ex)
            {
            }
            return new OfficeApp();
        }


        public OfficeApp GetOfficeAppByTempFilePath(string strTempFilePath)
        {
            // Unlike the other lookups, this one has no try, so a cast failure reaches the caller.
            OfficeApp obj = new OfficeApp();
            for (int i = 0; i < list.Count; i++)
            {
                obj = (OfficeApp)list[i];
                if (obj.strTempFilePath == strTempFilePath)
                {

                    return obj;
                }
            }
            return new OfficeApp();
        }

        public int DeleteOfficeAppByFilePath(string strFilePath)
        {
            OfficeApp obj = new OfficeApp();
            int j = 0;
            for (int i = 0; i < list.Count; i++)
            {
                obj = (OfficeApp)list[i];
                if (obj.strFilePath == strFilePath)
                {
                    // RemoveAt(i--) re-checks the index that the next item shifts into. With three
                    // matching entries in a row, all three go and 3 is returned.
                    list.RemoveAt(i--);
                    j = j + 1;
                }
            }

            return j;
        }

        public bool CloseOfficeAppByFilePath(string strFilePath)
        {
            OfficeApp obj = OfficeAppList.GetInstance().GetOfficeAppByFilePath(strFilePath);
            string strTempFileName = string.Empty;

            try
            {
                // An unrecognised type quits nothing, but its temporary copy is still deleted
                // below.
                if (obj.strOfficeType == "Word")
                {
                    Microsoft.Office.Interop.Word.Application oApp = (Microsoft.Office.Interop.Word.Application)obj.objApp;
                    if (oApp != null)
                    {
                        // Word quits without saving, so edits to the temporary copy are discarded.
                        object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                        object originalFormat = Microsoft.Office.Interop.Word.WdOriginalFormat.wdWordDocument;
                        object routeDocument = true;

                        oApp.Quit(ref saveChanges, ref originalFormat, ref routeDocument);


                    }

                }
                else if (obj.strOfficeType == "Excel")
                {
                    Microsoft.Office.Interop.Excel.Application oApp1 = (Microsoft.Office.Interop.Excel.Application)obj.objApp;
                    // A null application throws here; the catch then returns false without
                    // deleting or queueing the temporary file.
                    oApp1.Quit();

                }
                else if (obj.strOfficeType == "PowerPoint")
                {
                    Microsoft.Office.Interop.PowerPoint.Application oApp2 = (Microsoft.Office.Interop.PowerPoint.Application)obj.objApp;
                    oApp2.Quit();

                }
                // The entry itself stays in the list; closing does not remove it.
                strTempFileName = obj.strTempFilePath;
                // Collecting and running finalizers releases the runtime's COM references, so the
                // Office process can exit and free the file.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

            }
            catch (System.Exception E)
            {
                return false;
            }
            // The pause gives the quitting process time to release the temporary file before it is
            // deleted.
            System.Threading.Thread.Sleep(300);
            try
            {
                FileInfo fi = new FileInfo(strTempFileName);
                if (fi.Exists)
                {
                    fi.Delete();
                }
            }
            catch (System.Exception E)
            {
                // A file still locked by the closing Office process is left to MELLARA's deletion timer.
                InternalServices.Office.AsynDeleteOfficeDocumentList.GetInstance().Add(strTempFileName);
                return false;
            }

            return true;
        }

        public int DeleteOfficeAppByTempFilePath(string strTempFilePath)
        {
            OfficeApp obj = new OfficeApp();
            int j = 0;
            for (int i = 0; i < list.Count; i++)
            {
                obj = (OfficeApp)list[i];
                if (obj.strTempFilePath == strTempFilePath)
                {
                    list.RemoveAt(i--);
                    j = j + 1;
                }
            }

            return j;
        }

        public bool CloseOfficeAppByTempFilePath(string strTempFilePath)
        {

            // If no entry matches, the empty file path is passed on and closing proceeds with an
            // empty entry.
            OfficeApp obj = OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(strTempFilePath);
            return CloseOfficeAppByFilePath(obj.strFilePath);



        }

        private bool ReCreateList()
        {
            list = new ArrayList();
            return true;
        }

        public bool UpdateOfficeApp(OfficeApp objOfficeApp)
        {
            // Entries without a file path are refused, since the path is the key.
            if (objOfficeApp.strFilePath.Length == 0)
            {
                return false;
            }
            DeleteOfficeAppByFilePath(objOfficeApp.strFilePath);
            AddOfficeApp(objOfficeApp);

            return true;
        }

        public ArrayList GetAll()
        {//返回列表中所有信息
            // The live list is returned, not a copy, so changes by the caller alter the registry.
            return list;
        }

        public bool CloseAll()
        {


            string strFilePath = string.Empty;
            // Closing does not shrink the list, so plain index iteration visits every entry;
            // individual failures are ignored and the list is replaced afterwards.
            for (int i = 0; i < list.Count; i++)
            {
                strFilePath = ((OfficeApp)list[i]).strFilePath;
                CloseOfficeAppByFilePath(strFilePath);
            }

            ReCreateList();

            return true;
        }



    }
}
