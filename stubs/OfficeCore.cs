// Stand-in for Microsoft.Office.Core (Office's shared types) and for what the Word, Excel and
// PowerPoint stand-ins share: a document opened from a file on disk and saved back with its password.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoFalse, msoTrue }

    public enum MsoSyncEventType { }

    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }

    /// <summary>
    /// A file open in the stand-in Office. Save writes the file back and records the password it
    /// was saved with, which PasswordOf reads back (the stand-in does not encrypt the bytes).
    /// </summary>
    public abstract class StandInDocument
    {
        private static readonly Dictionary<string, string> savedPasswords = new Dictionary<string, string>();
        private readonly byte[] content;
        private string password;
        internal bool saved = true;

        protected StandInDocument(string fileName)
        {
            content = File.ReadAllBytes(fileName);
            FullName = fileName;
            password = PasswordOf(fileName) ?? string.Empty;
        }

        public string FullName { get; }

        public string Password
        {
            get { return password; }
            set { password = value; saved = false; }
        }

        internal void Write()
        {
            File.WriteAllBytes(FullName, content);
            lock (savedPasswords)
                savedPasswords[FullName] = password;
            saved = true;
        }

        /// <summary>The password the file was last saved with by the stand-in, or null.</summary>
        public static string PasswordOf(string fileName)
        {
            lock (savedPasswords)
                return savedPasswords.TryGetValue(fileName, out string p) ? p : null;
        }
    }
}
