// Stand-in for Microsoft.Office.Tools.Ribbon (VSTO ribbon designer types): a ribbon of tabs, groups
// and buttons that keeps what the designer code sets and carries the Load and Click events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public enum RibbonControlIdType { Custom, Office }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonControlEventArgs : EventArgs { }

    public class RibbonUIEventArgs : EventArgs { }

    /// <summary>What tabs, groups and controls share; the stand-in does no layout.</summary>
    public class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool Enabled { get; set; } = true;
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public RibbonControlSize ControlSize { get; set; }

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonButton : RibbonComponent
    {
        public event EventHandler<RibbonControlEventArgs> Click;
    }

    public class RibbonSplitButton : RibbonButton
    {
        public List<RibbonComponent> Items { get; } = new List<RibbonComponent>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonComponent> Items { get; } = new List<RibbonComponent>();
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class OfficeRibbon : Component
    {
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        public event EventHandler<RibbonUIEventArgs> Load;

        /// <summary>What Office does when it loads the ribbon.</summary>
        public void PerformLoad() => Load?.Invoke(this, new RibbonUIEventArgs());

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
    }
}
