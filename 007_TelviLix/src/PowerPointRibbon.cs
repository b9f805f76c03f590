/*
 * Drives a PowerPoint ribbon whose enabled buttons and side task pane follow two things: whether a
 * desktop window with a fixed title is open, and whether WSOfficeClient reports the active
 * presentation as protected. The designer's 5000 ms timer polls. While that window exists, each
 * tick reloads the active presentation's metadata, warns about unsaved changes, then checks login
 * and protection again and switches the ribbon between its online and offline layouts. The
 * metadata field and currentdoc are shared by all these steps, and each lookup replaces metadata
 * outright, so the last step that runs decides what is shown. The remaining buttons hand off to
 * ExternalURI or start an external program.
 */
using System;
using System.Diagnostics;
using System.Text;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PowerPointx = Microsoft.Office.Interop.PowerPoint;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Tools;
using common.ui;
using com.mellara.common.ui;
using TelviLix;
using com.mellara.WSClient;
using com.mellara.common;
using System.Runtime.InteropServices;
using AddInSupport;

namespace TelviLix
{
    public partial class PowerPointRibbon
    {
        /// <summary>
        /// With null as the class name, User32 FindWindow matches on the window title alone and
        /// returns IntPtr.Zero when no top-level window matches.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Reset to a new OfficeMetadata when there is no presentation, when the lookup throws, or
        /// when the protected file's temp path is empty or missing.
        /// </summary>
        public com.mellara.entity.OfficeMetadata metadata = new com.mellara.entity.OfficeMetadata();//当前文档的元数据
        /// <summary>
        /// Holds only the latest FindWindow result and is compared only with IntPtr.Zero.
        /// </summary>
        IntPtr hWnd = new IntPtr(0);
        /// <summary>
        /// The control hosted in the task pane; LoadActivePresentationMetadata fills it through
        /// SetMetadataUI before showing the pane.
        /// </summary>
        private UIProperty uiProperty = new UIProperty();
 

        /// <summary>
        /// Written only from the login check in CheckCurrentWindowProtected and read by
        /// setDownloadandUploadStatus to pick a layout.
        /// </summary>
        private bool IsOnline = false;
        /// <summary>
        /// Null until CheckDocumentAndExecute runs for a protected document, which is why most
        /// places test it before hiding it.
        /// </summary>
        private Microsoft.Office.Tools.CustomTaskPane mellaraTaskPane;

        private void PowerPointRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            // Starts in the offline layout. LoadActivePresentationMetadata must run before
            // CheckCurrentWindowProtected because it fills currentdoc.
            IsOnline = false;
            setDownloadandUploadStatus();
            this.LoadActivePresentationMetadata(); 
            this.CheckDocumentAndExecute();
            this.CheckCurrentWindowProtected();
        }

        /// <summary>
        /// Returns at once for an unprotected document and leaves the pane as it is; otherwise it
        /// finds the pane by title before adding one, so the repeated timer calls add no second
        /// pane.
        /// </summary>
        private void CheckDocumentAndExecute()
        {
            if (metadata.IsProtected == false)
                return;
            int mellaraIndex = -1;
            // Linear scan of the add-in's panes; the first one whose title matches the resource
            // title is used.
            for (int i = 0; i < AddInAccessor.CurrentAddIn.CustomTaskPanes.Count; i++)
            {
                if (AddInAccessor.CurrentAddIn.CustomTaskPanes[i].Title == PowerPointAddIn.Properties.Resources.TaskPaneTitle)
                {
                    mellaraIndex = i;
                    break;
                }
            }
            if (mellaraIndex >= 0)
            {
                mellaraTaskPane = AddInAccessor.CurrentAddIn.CustomTaskPanes[mellaraIndex];
            }
            else
            {
                // The new pane wraps uiProperty, so the pane and the metadata UI share the same
                // control.
                mellaraTaskPane = AddInAccessor.CurrentAddIn.CustomTaskPanes.Add(uiProperty, PowerPointAddIn.Properties.Resources.TaskPaneTitle);
            }
            mellaraTaskPane.Visible = true;
        }

        private void btnDownload_Click(object sender, RibbonControlEventArgs e)
        {
            // The program path is read from the registry and the command from resources is
            // appended to it; the joined string goes straight to Process.Start.
            string appexePath = RegistryTool.ReadKey(PowerPointAddIn.Properties.Resources.AppPathReg);
            string exepath = appexePath + PowerPointAddIn.Properties.Resources.DownloadCommand;
            System.Diagnostics.Process.Start(exepath);
        }

        private void btnUpload_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportDocument();
        }

        /// <summary>
        /// Shares its target with AuthorizationMenuButton_Click, so both buttons open the same
        /// page.
        /// </summary>
        private void AuthorizationButton_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportAuthorization();
        }

        private void MostFavoriteButton_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportMostFavorite();
        }

        private void AuthorizationMenuButton_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportAuthorization();
        }

        private void DocumentMenuButton_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenReportDocument();
        }

        private void InviteButton_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenFunctionInvite();
        }

        private void mnuContact_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenPageContact();
        }

        private void mnuSupport_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenPageSupport();
        }

        private void mnuHelp_Click(object sender, RibbonControlEventArgs e)
        {
            com.mellara.common.ui.ExternalURI.OpenPageHelp();
        }

        /// <summary>
        /// The metadata reload and save check run only while the window exists, but the protection
        /// check runs on every tick, so the offline layout returns within one tick after the window
        /// closes.
        /// </summary>
        private void timChecker_Tick(object sender, EventArgs e)
        {
            // The title must match exactly; any other window title leaves hWnd at IntPtr.Zero.
            hWnd = PowerPointRibbon.FindWindow(null, "文档保护及完整性审查系统(MELLARA)");
            if (hWnd != IntPtr.Zero)
            {
                this.LoadActivePresentationMetadata();
                this.CheckSaveStatus();
            }
            CheckCurrentWindowProtected();
        }

        /// <summary>
        /// Outcomes for a protected result: an empty temp path clears metadata, hides the pane and
        /// returns early; an existing temp file with an empty DocumentMarker triggers a full
        /// reload; a missing file clears metadata and hides the pane.
        /// </summary>
        private void CheckCurrentWindowProtected()
        {
            hWnd = PowerPointRibbon.FindWindow(null, "文档保护及完整性审查系统(MELLARA)");
            if (hWnd != IntPtr.Zero)
            {
                WSOfficeClient client = new WSOfficeClient();
                bool isLogin = client.CheckLogin();
                if (isLogin)
                {
                    IsOnline = true;
                }
                else
                {
                    IsOnline = false;
                }
                // currentdoc is only set by LoadActivePresentationMetadata, so the lookup uses the
                // path from the last time it ran. At load that method runs first.
                metadata = client.GetDocumentInfoByWindowsTitle(this.currentdoc);
                if (metadata.IsProtected)
                {
                    string filepath = string.Empty;
                    filepath = metadata.strTempFilePath;
                    // This runs before the path checks, so the pane is created and shown even when
                    // a later branch hides it again.
                    this.CheckDocumentAndExecute();
                    if (filepath == string.Empty)
                    {
                        metadata = new com.mellara.entity.OfficeMetadata();
                        if (mellaraTaskPane != null)
                            mellaraTaskPane.Visible = false;
                        // The early return skips the layout call at the end of the method, so the
                        // ribbon is updated here instead.
                        this.setDownloadandUploadStatus();
                        return;
                    }
                    FileInfo fi = new FileInfo(filepath);
                    if (fi.Exists)
                    {
                        if (metadata.DocumentMarker.Length == 0)
                        {
                            this.LoadActivePresentationMetadata();
                            if (mellaraTaskPane != null)
                                mellaraTaskPane.Visible = true;
                        }
                    }
                    else
                    {
                        metadata = new com.mellara.entity.OfficeMetadata();
                        // mellaraTaskPane is not null here because CheckDocumentAndExecute above
                        // assigned it while metadata was protected.
                        mellaraTaskPane.Visible = false;
                    }
                }
            }
            else
            {
                IsOnline = false;
            }
            this.setDownloadandUploadStatus();
        }

        /// <summary>
        /// Online disables LaunchButton and enables the five other listed controls; offline
        /// reverses that. SupportButton and HelpButton are never changed here, so they keep the
        /// same state in both layouts.
        /// </summary>
        private void setDownloadandUploadStatus()
        {
            if (IsOnline)
            {
                this.LaunchButton.Enabled = false;
                this.AuthorizationButton.Enabled = true;
                this.ContactButton.Enabled = true;
                this.OpenDocumentButton.Enabled = true;
                this.InviteButton.Enabled = true;
                this.ReportSplitButton.Enabled = true;
            }
            else
            {
                this.LaunchButton.Enabled = true;
                this.AuthorizationButton.Enabled = false;
                this.ContactButton.Enabled = false;
                this.OpenDocumentButton.Enabled = false;
                this.InviteButton.Enabled = false;
                this.ReportSplitButton.Enabled = false;
            }
        }
        private void CheckSaveStatus()
        {
            if (metadata.IsProtected == false)
                return;
            // Only the active presentation is checked; Saved is msoFalse when it has unsaved
            // changes.
            PowerPointx.Presentation oPre = AddInAccessor.CurrentAddIn.Application.ActivePresentation;
            MsoTriState saveStatus = oPre.Saved;
            if (saveStatus == MsoTriState.msoFalse)
            {
                // Warns at most once per ten seconds of TimeTool time. With the 5000 ms timer,
                // alerts land at 0, 15000, 30000 because a gap of exactly 10000 is not greater.
                // lastAlertTime starts at 0, so the first unsaved tick alerts at once.
                if (TimeTool.CurrentTimeStamp() - lastAlertTime > 10 * 1000)
                {
                    lastAlertTime = TimeTool.CurrentTimeStamp();
                    InfoAlert info = new InfoAlert();
                    // The title comes from string resource 195 and the text from the SaveWarning
                    // resource.
                    info.SetInformation(StringResources.GetString(195), Properties.Resources.SaveWarning);
                    info.Show(true);
                }
            }
        }
        /// <summary>
        /// 当前文档是受保护文档时，展开右侧侧边栏
        /// </summary>
        private bool LoadActivePresentationMetadata()
        {
            // With no presentation, or when the lookup throws, the metadata of the last document is
            // dropped and false is returned.
            try
            {
                // currentdoc gets the presentation's FullName, the key used for
                // GetDocumentInfoByWindowsTitle both here and in CheckCurrentWindowProtected.
                WSOfficeClient wsclient = new WSOfficeClient();
                if (AddInAccessor.CurrentAddIn.Application.ActivePresentation != null)
                    currentdoc = AddInAccessor.CurrentAddIn.Application.ActivePresentation.FullName;
                else
                {
                    currentdoc = string.Empty;
                    metadata = new com.mellara.entity.OfficeMetadata();
                    return false;
                }
                metadata = wsclient.GetDocumentInfoByWindowsTitle(currentdoc);
                // The UI is filled with the new metadata before CheckDocumentAndExecute shows the
                // pane, so the pane never shows the previous document's data.
                if (metadata.IsProtected)
                {
                    uiProperty.SetMetadataUI(metadata);
                    this.CheckDocumentAndExecute();
                    if (mellaraTaskPane != null)
                        mellaraTaskPane.Visible = true;
                }
                else
                {
                    if (mellaraTaskPane != null)
                        mellaraTaskPane.Visible = false;
                }
            }
            catch (Exception)
            {
                currentdoc = string.Empty;
                metadata = new com.mellara.entity.OfficeMetadata();
                return false;
            }
            // True means the lookup completed, whether or not the document turned out to be
            // protected.
            return true;
        }

    }
}
