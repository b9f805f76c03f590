// Stand-in for Microsoft Excel's interop types (Microsoft.Office.Interop.Excel): an application that
// opens workbooks from disk, saves them with a password and raises its save and close events.
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void WorkbookCancelEventHandler(Workbook Wb, ref bool Cancel);

    public delegate void WorkbookBeforeSaveEventHandler(Workbook Wb, bool SaveAsUI, ref bool Cancel);

    public class XmlMap { }

    public class ApplicationClass : Application { }

    public class Application
    {
        public Application() { Workbooks = new Workbooks(this); }

        public Workbooks Workbooks { get; }

        public bool Visible { get; set; }

        public Workbook ActiveWorkbook => Workbooks.Count > 0 ? Workbooks.list[Workbooks.Count - 1] : null;

        public event WorkbookCancelEventHandler WorkbookBeforePrint;
        public event WorkbookBeforeSaveEventHandler WorkbookBeforeSave;
        public event WorkbookCancelEventHandler WorkbookBeforeClose;

        internal bool BeforeSave(Workbook wb)
        {
            bool cancel = false;
            WorkbookBeforeSave?.Invoke(wb, false, ref cancel);
            return !cancel;
        }

        internal bool BeforeClose(Workbook wb)
        {
            bool cancel = false;
            WorkbookBeforeClose?.Invoke(wb, ref cancel);
            return !cancel;
        }

        /// <summary>Closes the open workbooks without saving them.</summary>
        public void Quit()
        {
            foreach (Workbook wb in Workbooks.list.ToArray())
                wb.Close(false, null, null);
        }
    }

    public class Workbooks
    {
        private readonly Application app;
        internal readonly List<Workbook> list = new List<Workbook>();

        internal Workbooks(Application app) { this.app = app; }

        public int Count => list.Count;

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Workbook wb = new Workbook(app, Filename);
            list.Add(wb);
            return wb;
        }
    }

    public class Workbook : StandInDocument
    {
        private readonly Application app;
        private bool closing;

        internal Workbook(Application app, string fileName) : base(fileName) { this.app = app; }

        public bool Saved { get { return saved; } set { saved = value; } }

        public void Save()
        {
            if (app.BeforeSave(this))
                Write();
        }

        /// <summary>
        /// Saves first when SaveChanges is true; any other value closes without saving. A close
        /// asked for while the workbook's close event runs is part of that close.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (closing)
                return;
            closing = true;
            bool go = app.BeforeClose(this);
            closing = false;
            if (!go)
                return;
            if (!saved && SaveChanges is bool save && save)
                Save();
            app.Workbooks.list.Remove(this);
        }
    }
}
