namespace MELLARAWordAddIn.UCs
{
    /// <summary>Values the Word ribbon uses.</summary>
    internal static class Constants
    {
        /// <summary>
        /// Appended to the install directory read from the registry: the desktop program, which the
        /// button offered while logged out starts.
        /// </summary>
        internal const string CREATE_DOCUMENT_MELLARA_STATISTICS_PATH = @"\MELLARA.exe";

        /// <summary>Window title of the desktop program, the same title the PowerPoint add-in looks for.</summary>
        internal const string MAESTRO_WINDOW_TITLE = "文档保护及完整性审查系统(MELLARA)";

        /// <summary>
        /// Path type sent with the active document's full name. Word has the decrypted temporary
        /// copy open, and InfoHubServices reads any type other than its REAL as a temporary path.
        /// </summary>
        internal const string DOCUMENT_FILEPATH_TYPE_FILE_FULLPATH = "TEMP";
    }
}
