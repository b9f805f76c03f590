namespace GardeRa {
    using Microsoft.Office.Tools;
    using Microsoft.Office.Tools.Ribbon;

    /// <summary>
    /// The add-in object Excel creates when it loads GardeRa: it holds Excel's Application and the
    /// add-in's task panes, and creates the ribbon that Excel then loads.
    /// </summary>
    public class ThisAddIn {
        public ThisAddIn(Microsoft.Office.Interop.Excel.Application application) {
            Application = application;
            Globals.ThisAddIn = this;
        }

        public Microsoft.Office.Interop.Excel.Application Application { get; }

        public CustomTaskPaneCollection CustomTaskPanes { get; } = new CustomTaskPaneCollection();

        public OfficeRibbon CreateRibbon() {
            return new ExcelRibbon();
        }
    }

    internal static class Globals {
        internal static ThisAddIn ThisAddIn { get; set; }
    }
}
