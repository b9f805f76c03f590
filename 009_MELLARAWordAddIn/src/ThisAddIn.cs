using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

namespace MELLARAWordAddIn
{
    /// <summary>
    /// The add-in object Word creates when it loads the add-in: it holds Word's Application and the
    /// add-in's task panes, and creates the ribbon that Word then loads.
    /// </summary>
    public class ThisAddIn
    {
        public ThisAddIn(Microsoft.Office.Interop.Word.Application application)
        {
            Application = application;
            Globals.ThisAddIn = this;
        }

        public Microsoft.Office.Interop.Word.Application Application { get; }

        public CustomTaskPaneCollection CustomTaskPanes { get; } = new CustomTaskPaneCollection();

        public OfficeRibbon CreateRibbon()
        {
            return new WordRibbon();
        }
    }

    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }
    }
}
