// Stand-in for Microsoft PowerPoint's interop types (Microsoft.Office.Interop.PowerPoint): an
// application that opens presentations from disk, saves them with a password and raises its save
// and close events.
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public delegate void PresentationEventHandler(Presentation Pres);

    public delegate void PresentationBeforeSaveEventHandler(Presentation Pres, ref bool Cancel);

    public class Application
    {
        public Application() { Presentations = new Presentations(this); }

        public Presentations Presentations { get; }

        public MsoTriState Visible { get; set; }

        public Presentation ActivePresentation => Presentations.Count > 0 ? Presentations.list[Presentations.Count - 1] : null;

        public event PresentationEventHandler PresentationPrint;
        public event PresentationEventHandler PresentationClose;
        public event PresentationBeforeSaveEventHandler PresentationBeforeSave;

        internal bool BeforeSave(Presentation pres)
        {
            bool cancel = false;
            PresentationBeforeSave?.Invoke(pres, ref cancel);
            return !cancel;
        }

        internal void Closing(Presentation pres) => PresentationClose?.Invoke(pres);

        /// <summary>Closes the open presentations without saving them.</summary>
        public void Quit()
        {
            foreach (Presentation pres in Presentations.list.ToArray())
                pres.Close();
        }
    }

    public class Presentations
    {
        private readonly Application app;
        internal readonly List<Presentation> list = new List<Presentation>();

        internal Presentations(Application app) { this.app = app; }

        public int Count => list.Count;

        public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            Presentation pres = new Presentation(app, FileName);
            list.Add(pres);
            return pres;
        }
    }

    public class Presentation : StandInDocument
    {
        private readonly Application app;

        internal Presentation(Application app, string fileName) : base(fileName) { this.app = app; }

        public MsoTriState Saved
        {
            get { return saved ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
            set { saved = value == MsoTriState.msoTrue; }
        }

        public void Save()
        {
            if (app.BeforeSave(this))
                Write();
        }

        public void Close()
        {
            app.Closing(this);
            app.Presentations.list.Remove(this);
        }
    }
}
