using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

namespace PowerPointAddIn
{
    /// <summary>
    /// The add-in object PowerPoint creates when it loads TelviLix: it holds PowerPoint's Application
    /// and the add-in's task panes, and creates the ribbon that PowerPoint then loads.
    /// </summary>
    public class ThisAddIn
    {
        public ThisAddIn(Microsoft.Office.Interop.PowerPoint.Application application)
        {
            Application = application;
            AddInSupport.AddInAccessor.CurrentAddIn = this;
        }

        public Microsoft.Office.Interop.PowerPoint.Application Application { get; }

        public CustomTaskPaneCollection CustomTaskPanes { get; } = new CustomTaskPaneCollection();

        public OfficeRibbon CreateRibbon()
        {
            return new TelviLix.PowerPointRibbon();
        }
    }
}

namespace AddInSupport
{
    /// <summary>The add-in object PowerPoint created, for the ribbon to reach.</summary>
    public static class AddInAccessor
    {
        public static PowerPointAddIn.ThisAddIn CurrentAddIn { get; internal set; }
    }
}
