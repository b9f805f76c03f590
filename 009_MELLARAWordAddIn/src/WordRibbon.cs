/*
 * Drives the Word ribbon from a five-second timer. On each tick it looks for a top-level window
 * titled UCs.Constants.MAESTRO_WINDOW_TITLE. While that window exists, it asks WSOfficeClient
 * whether the user is logged in and fetches metadata for the active document's full path. The
 * shared metadata field's IsProtected flag decides whether the custom task pane is found or
 * created and shown, and whether ProcessCheckDocumentState reverts unsaved edits.
 * UpdateControlAuthentication then sets button enablement from isLogin, while the button handlers
 * only start a process or call ExternalURI helpers.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Word;

namespace MELLARAWordAddIn
{
    public partial class WordRibbon
    {
        /// <summary>
        /// Result of the last CheckLogin call, forced to false when the window is absent; read only
        /// by UpdateControlAuthentication.
        /// </summary>
        private bool isLogin;
        /// <summary>
        /// Pane found or created by ProcessDisplayMetadataTaskPane; stays null until metadata first
        /// reports IsProtected, which is why every Visible change is guarded by a null check.
        /// </summary>
        private Microsoft.Office.Tools.CustomTaskPane taskPane;
        /// <summary>
        /// TimeTool.CurrentTimeStamp value when the last unsaved-change alert was shown; starts at
        /// 0.
        /// </summary>
        private long lastAlertTime;
        /// <summary>
        /// Full name of the document whose metadata was fetched last.
        /// </summary>
        private string filePath = string.Empty;

        /// <summary>
        /// Win32 lookup by window title alone, since the class name is passed as null; a zero
        /// handle means no such window exists.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern IntPtr FindWindow(String sClassName, String sAppName);
        /// <summary>
        /// Handle from the most recent FindWindow call; each check overwrites it, so it only
        /// reflects the latest lookup.
        /// </summary>
        IntPtr handle = new IntPtr(0);

        /// <summary>
        /// Metadata of the active document, replaced on each fetch and reset to a new empty
        /// instance when no saved document is open.
        /// </summary>
        public com.mellara.entity.OfficeMetadata metadata = new com.mellara.entity.OfficeMetadata();
        /// <summary>
        /// User control hosted in the task pane; SetMetadataUI pushes fetched metadata into it.
        /// </summary>
        private com.mellara.common.ui.UIProperty uiProperty = new com.mellara.common.ui.UIProperty();
        /// <summary>
        /// Single alert form reused for every unsaved-change notice.
        /// </summary>
        private common.ui.InfoAlert FormInfo = new common.ui.InfoAlert();

        /// <summary>
        /// Runs the same check as each timer tick, so the buttons get their state when the ribbon
        /// loads instead of after the first interval.
        /// </summary>
        private void WordRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            ProcessCheckAuthenticationIgnoreTime();
        }

        /// <summary>
        /// Two opposite states: when logged in, the create-report button is disabled and the other
        /// listed buttons enabled, and when not, the reverse; btnSuggestion and btnHelp are never
        /// changed here, so they stay enabled.
        /// </summary>
        private void UpdateControlAuthentication()
        {
            if (isLogin)
            {
                this.btnCreateReportDocument.Enabled                = false;
                this.btnOpenReportDocument.Enabled                  = true;
                this.btnOpenDocumentMostFavorite.Enabled = true;
                this.btnOpenDocument.Enabled                        = true;
                this.btnCreateDocumentMellaraComparative.Enabled      = true;
                this.btnOpenDocumentMellaraComparative.Enabled        = true;
                this.btnFavoriteAdd.Enabled                         = true;
                this.btnFavoriteDelete.Enabled                      = true;
                this.btnImportDocument.Enabled                      = true;
            }
            else
            {
                this.btnCreateReportDocument.Enabled                = true;
                this.btnOpenReportDocument.Enabled                  = false;
                this.btnOpenDocumentMostFavorite.Enabled = false;
                this.btnOpenDocument.Enabled                        = false;
                this.btnCreateDocumentMellaraComparative.Enabled      = false;
                this.btnOpenDocumentMellaraComparative.Enabled        = false;
                this.btnFavoriteAdd.Enabled                         = false;
                this.btnFavoriteDelete.Enabled                      = false;
                this.btnImportDocument.Enabled                      = false;
            }
        }

        /// <summary>
        /// Appends CREATE_DOCUMENT_MELLARA_STATISTICS_PATH to the install directory read from the
        /// registry and lets the shell open the result through Process.Start.
        /// </summary>
        private void btnCreateReportDocument_Click(object sender, RibbonControlEventArgs e)
        {
            string url = com.mellara.common.RegistryTool.ReadKey(com.mellara.common.RegistryTool.InstallDirectory) + UCs.Constants.CREATE_DOCUMENT_MELLARA_STATISTICS_PATH;
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// Each handler below only delegates to one ExternalURI method; some targets serve two
        /// buttons, e.g. OpenReportDocument and OpenReportAuthorization are each called from two
        /// handlers.
        /// </summary>
        private void btnOpenReportDocument_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportMostFavorite();
        }

        private void btnOpenDocument_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportDocument();
        }

        private void btnOpenDocumentMostFavorite_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportAuthorization();
        }

        private void btnOpenDocumentMellaraComparative_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportDocument();
        }

        private void btnCreateDocumentMellaraComparative_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportAuthorization();
        }

        private void btnFavoriteAdd_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenFunctionInvite();
        }

        private void btnFavoriteDelete_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenPageContact();
        }

        private void btnSuggestion_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenPageSupport();
        }

        private void btnHelp_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenPageHelp();
        }

        private void timerLoadAddIn_Tick(object sender, EventArgs e)
        {
            // The login and metadata check runs first so metadata is current before the edit
            // check, which runs only if a second lookup still finds the window.
            ProcessCheckAuthenticationIgnoreTime();

            handle = FindWindow(null, UCs.Constants.MAESTRO_WINDOW_TITLE);
            if (handle != IntPtr.Zero)
            {
                ProcessCheckDocumentState();
            }
        }

        /// <summary>
        /// If the window is absent, the user counts as logged out and the pane is hidden; otherwise
        /// login is rechecked and metadata refetched only when the marker is empty or the active
        /// document changed. Button state is updated last on every path.
        /// </summary>
        private void ProcessCheckAuthenticationIgnoreTime()
        {
            handle = FindWindow(null, UCs.Constants.MAESTRO_WINDOW_TITLE);

            if (handle != IntPtr.Zero)
            {
                com.mellara.WSClient.WSOfficeClient client = new com.mellara.WSClient.WSOfficeClient();
                if (client.CheckLogin())
                {
                    this.isLogin = true;
                }
                else
                {
                    this.isLogin = false;
                }

                // Uses metadata from the previous check, so a pane already set up for a protected
                // document is reshown before any new fetch.
                ProcessDisplayMetadataTaskPane();

                // With no document open Word has no ActiveDocument, and the pane is hidden as below.
                var doc = Globals.ThisAddIn.Application.Documents.Count > 0 ? Globals.ThisAddIn.Application.ActiveDocument : null;
                System.IO.FileInfo docFile = doc != null ? new System.IO.FileInfo(doc.FullName) : null;
                if (docFile != null && docFile.Exists)
                {
                    // Metadata is fetched while DocumentMarker is empty or another document has
                    // become active; the marker is cleared again only on the reset below.
                    if (0 == metadata.DocumentMarker.Length || filePath != doc.FullName)
                    {
                        filePath = doc.FullName;
                        // ProcessGetMetadata fetches again when this result is protected, so
                        // refreshing a protected document makes two service calls.
                        metadata = client.GetDocumentInfoByFilePath(doc.FullName, UCs.Constants.DOCUMENT_FILEPATH_TYPE_FILE_FULLPATH);

                        ProcessGetMetadata(doc.FullName);
                        // Checked again after ProcessGetMetadata because that call may have
                        // replaced metadata.
                        if (this.taskPane != null && metadata.IsProtected)
                        {
                            this.taskPane.Visible = true;
                        }
                    }
                }
                else
                {
                    // The empty instance has an empty DocumentMarker, so the next document opened
                    // triggers a fresh fetch.
                    metadata = new com.mellara.entity.OfficeMetadata();

                    if (this.taskPane != null)
                    {
                        this.taskPane.Visible = false;
                    }
                }
            }
            else
            {
                this.isLogin = false;
                if (this.taskPane != null)
                {
                    this.taskPane.Visible = false;
                }
            }
            UpdateControlAuthentication();
        }

        /// <summary>
        /// Shows or hides the pane by the current metadata's IsProtected, refetching and pushing
        /// metadata into uiProperty when protected; always returns true, and the caller ignores the
        /// result.
        /// </summary>
        private bool ProcessGetMetadata(string FilePath)
        {
            ProcessDisplayMetadataTaskPane();
            if (metadata.IsProtected)
            {
                com.mellara.WSClient.WSOfficeClient client = new com.mellara.WSClient.WSOfficeClient();
                metadata = client.GetDocumentInfoByFilePath(FilePath, UCs.Constants.DOCUMENT_FILEPATH_TYPE_FILE_FULLPATH);

                uiProperty.SetMetadataUI(metadata);
                if (this.taskPane != null)
                {
                    this.taskPane.Visible = true;
                }
            }
            else
            {
                if (this.taskPane != null)
                {
                    this.taskPane.Visible = false;
                }
            }

            return true;
        }

        /// <summary>
        /// Acts only for protected metadata: reuses the first pane with the fixed title or adds one
        /// hosting uiProperty, so repeated ticks do not stack duplicate panes.
        /// </summary>
        private void ProcessDisplayMetadataTaskPane()
        {
            if (metadata.IsProtected)
            {
                // Declare and assign to index.
                int index = -1;

                // Loop through the CustomTaskPanes to find the one with the
                // title "Mellara Task Pane" and remember its index.
                for (int i = 0; i < Globals.ThisAddIn.CustomTaskPanes.Count; i++)
                {
                    if (Globals.ThisAddIn.CustomTaskPanes[i].Title == "Mellara Task Pane")
                    {
                        index = i;
                        break;
                    }
                }

                if (index < 0)
                {
                    // If index is still set to -1 the Mellara custom task pane is not available,
                    // and one is created.
                    this.taskPane = Globals.ThisAddIn.CustomTaskPanes.Add(uiProperty, "Mellara Task Pane");
                }
                else
                {
                    this.taskPane = Globals.ThisAddIn.CustomTaskPanes[index];
                }
                this.taskPane.Visible = true;
            }
        }

        /// <summary>
        /// Runs only while the window exists and metadata is protected; any unsaved change to the
        /// active document is undone on each tick, and an alert is shown when the throttle allows.
        /// </summary>
        private void ProcessCheckDocumentState()
        {
            if (metadata.IsProtected)
            {
                Microsoft.Office.Interop.Word.Document doc = Globals.ThisAddIn.Application.ActiveDocument;
                bool saved = doc.Saved;
                if (!saved)
                {
                    // The alert shows at most once per 10000 units of CurrentTimeStamp. Because
                    // lastAlertTime starts at 0, the first unsaved change alerts at once, while the
                    // undo below still runs on every tick.
                    if (com.mellara.common.TimeTool.CurrentTimeStamp() - lastAlertTime > 10000)
                    {
                        lastAlertTime = com.mellara.common.TimeTool.CurrentTimeStamp();
                        FormInfo.SetInformation("Thông báo", "Tài liệu có nội dung bị Suy diễn. Vui lòng điều chỉnh lại tài liệu");
                        FormInfo.Show(true);
                    }
                    // Undo takes the count as a by-ref object; 200 caps how many steps a single
                    // call reverts.
                    object times = 200;
                    doc.Undo(ref times);
                }
            }
        }
    }
}
