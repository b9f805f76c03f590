namespace PowerPointAddIn.Properties
{
    /// <summary>Resource strings of the PowerPoint add-in.</summary>
    internal static class Resources
    {
        /// <summary>Title the ribbon finds its task pane by.</summary>
        internal static string TaskPaneTitle => "MELLARA";
        /// <summary>Registry value (read through RegistryTool) that holds the desktop program's install directory.</summary>
        internal static string AppPathReg => com.mellara.common.RegistryTool.InstallDirectory;
        /// <summary>Appended to that directory: the desktop program the launch button starts.</summary>
        internal static string DownloadCommand => @"\MELLARA.exe";
    }
}

namespace TelviLix.Properties
{
    /// <summary>Resource strings of the PowerPoint ribbon.</summary>
    internal static class Resources
    {
        internal static string SaveWarning => "受保护的文档有未保存的修改，请勿保存。";
    }
}
