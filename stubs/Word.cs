// Stand-in for Microsoft Word's interop types (Microsoft.Office.Interop.Word): an application that
// opens documents from disk, saves them with a password and raises its save and close events.
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveOptions { wdDoNotSaveChanges, wdSaveChanges, wdPromptToSaveChanges }

    public enum WdOriginalFormat { wdWordDocument, wdOriginalDocumentFormat, wdPromptUser }

    public delegate void DocumentCancelEventHandler(Document Doc, ref bool Cancel);

    public delegate void DocumentBeforeSaveEventHandler(Document Doc, ref bool SaveAsUI, ref bool Cancel);

    public class Application
    {
        public Application() { Documents = new Documents(this); }

        public Documents Documents { get; }

        public bool Visible { get; set; }

        public Document ActiveDocument => Documents.Count > 0 ? Documents.list[Documents.Count - 1] : null;

        public event DocumentCancelEventHandler DocumentBeforePrint;
        public event DocumentBeforeSaveEventHandler DocumentBeforeSave;
        public event DocumentCancelEventHandler DocumentBeforeClose;

        internal bool BeforeSave(Document doc)
        {
            bool saveAsUI = false, cancel = false;
            DocumentBeforeSave?.Invoke(doc, ref saveAsUI, ref cancel);
            return !cancel;
        }

        internal bool BeforeClose(Document doc)
        {
            bool cancel = false;
            DocumentBeforeClose?.Invoke(doc, ref cancel);
            return !cancel;
        }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (Document doc in Documents.list.ToArray())
                doc.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        }
    }

    public class Documents
    {
        private readonly Application app;
        internal readonly List<Document> list = new List<Document>();

        internal Documents(Application app) { this.app = app; }

        public int Count => list.Count;

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            Document doc = new Document(app, (string)FileName);
            list.Add(doc);
            return doc;
        }
    }

    public class Document : StandInDocument
    {
        private readonly Application app;

        internal Document(Application app, string fileName) : base(fileName) { this.app = app; }

        public bool Saved { get { return saved; } set { saved = value; } }

        public void Save()
        {
            if (app.BeforeSave(this))
                Write();
        }

        /// <summary>Reverts the unsaved changes; false when there are none.</summary>
        public bool Undo(ref object Times)
        {
            bool changed = !saved;
            saved = true;
            return changed;
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            if (!app.BeforeClose(this))
                return;
            if (!saved && SaveChanges is WdSaveOptions option && option == WdSaveOptions.wdSaveChanges)
                Save();
            app.Documents.list.Remove(this);
        }
    }
}
