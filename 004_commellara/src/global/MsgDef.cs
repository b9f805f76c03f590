/*
 * Sends text to another window through SendMessage, found by its window title. Login results go
 * with message 1026 and other commands go with message 1028. Command text is a set of tagged
 * parameters built by StrTool.BuildParameter. It also defines a set of fixed command strings, each
 * one an empty XML element.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using com.mellara.common;
namespace com.mellara.global
{
	public class MsgDef
    {
        private static readonly int WM_USER = 1024;
        public static readonly Int32 WM_COPYDATA=74;
        public static readonly Int32 CUSTOM_MESSAGE_LOGIN=1026;
        /// <summary>
        /// WM_USER + 4 gives 1028.
        /// </summary>
        public static readonly Int32 CUSTOM_MESSAGE_COMMAND = WM_USER + 4;


        /// <summary>
        /// Each command string is an empty element: an opening tag and its closing tag with nothing
        /// in between.
        /// </summary>
        public static readonly String OpenReportAuthorization="<OpenReportAuthorization></OpenReportAuthorization>";
        public static readonly String OpenReportMostFavorite="<OpenReportMostFavorite></OpenReportMostFavorite>";
        public static readonly String OpenPageContact="<OpenPageContact></OpenPageContact>";
        public static readonly String OpenReportDocument="<OpenReportDocument></OpenReportDocument>";
        public static readonly String OpenPageHelp = "<OpenPageHelp></OpenPageHelp>";
        public static readonly String OpenPageSupport="<OpenPageSupport></OpenPageSupport>";
        public static readonly String OpenFunctionAuthorization="<OpenFunctionAuthorization></OpenFunctionAuthorization>";
        public static readonly String OpenHomepage="<OpenHomepage></OpenHomepage>";
        public static readonly String OpenReportContact="<OpenReportContact></OpenReportContact>";
        public static readonly String OpenOptionMyLicense="<OpenOptionMyLicense></OpenOptionMyLicense>";
        public static readonly String OpenOptionMyOrder="<OpenOptionMyOrder></OpenOptionMyOrder>";
        public static readonly String OpenFunctionPurchase="<OpenFunctionPurchase></OpenFunctionPurchase>";
        public static readonly String OpenFunctionInvite="<OpenFunctionInvite></OpenFunctionInvite>";
        public static readonly String OpenFunctionInputLicense="<OpenFunctionInputLicense></OpenFunctionInputLicense>";
        
        /// <summary>
        /// SendMessage does not return until the target window has handled the message.
        /// </summary>
        [DllImport("User32.dll", EntryPoint="SendMessage")]
        private static extern int SendMessage(int hWnd, int msg, int wParam, ref COPYDATASTRUCT lParam);

        [DllImport("User32.dll", EntryPoint="PostMessage")]
        private static extern int PostMessage(int hWnd, int msg, int wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// FindWindow matches on the window title alone, since the class name is null, and returns
        /// 0 when no window matches.
        /// </summary>
        [DllImport("User32.dll", EntryPoint="FindWindow")]
        private static extern int FindWindow(String lpClassName, String lpWindowName);

		/// <summary>
		/// Returns 1 only when the window is found and the send call completes. It returns 0 when
		/// there is no window or when an exception is thrown.
		/// </summary>
		public static int SendLoginMessage(string strLoginResult)
		{
		    try
		    {
		        int iWindow = MsgDef.FindWindow(null, "om.mellara.lmd.Mellara4Addin");
				if (iWindow != 0)
				{
				    byte[] bytes = Encoding.Default.GetBytes(strLoginResult);
					int length = bytes.Length;
                    COPYDATASTRUCT dataHandle;
                    // dwData is fixed at 100. cbData is the byte count of the text under
                    // Encoding.Default, plus one for a terminating zero.
                    dataHandle.dwData = (System.IntPtr)100;
                    dataHandle.lpData = strLoginResult;
                    dataHandle.cbData = length + 1;
                    MsgDef.SendMessage(iWindow, MsgDef.CUSTOM_MESSAGE_LOGIN, 0, ref dataHandle);
					return 1;
				}
			}
		    catch(Exception)
		    {
		    }
		    return 0;
		}

		/// <summary>
		/// The window handle is not checked here, so the method returns 1 whenever no exception is
		/// thrown, even if no window was found.
		/// </summary>
		public static int SendCommandMessage(string strParameter)
		{
		    try
		    {
		        int iWindow = MsgDef.FindWindow(null, "om.mellara.lmd.Mellara4Addin");
				byte[] bytes = Encoding.Default.GetBytes(strParameter);
				int length = bytes.Length;
			    COPYDATASTRUCT dataHandle;
				dataHandle.dwData = (System.IntPtr)100;
				dataHandle.lpData = strParameter;
				dataHandle.cbData = length + 1;
				MsgDef.SendMessage(iWindow, MsgDef.CUSTOM_MESSAGE_COMMAND, 0, ref dataHandle);
				return 1;
			}
		    catch(Exception)
		    {
		    }
		    return 0;
		}

		/// <summary>
		/// Wraps the text as a "Content" parameter with the mode name "Mellara_Account_Comm" and
		/// sends it as a command message.
		/// </summary>
		public static void ShowDialog(string strContent)
		{
			string strParameter = string.Empty;
			// The ModeName parameter is appended before the Content parameter, and both are
			// concatenated into one command string.
			strParameter += StrTool.BuildParameter("Mellara_Account_Comm", "ModeName");
			strParameter += StrTool.BuildParameter(strContent, "Content");
			MsgDef.SendCommandMessage(strParameter);
		}
	}
}
