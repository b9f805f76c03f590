/*
 * Passes text to another window, located by its title, as a COPYDATASTRUCT sent under custom
 * message codes for login results and commands. Both senders find the window, measure the string's
 * bytes, send synchronously, and return 1 on delivery or 0 when the window is absent or an
 * exception occurs. ShowDialog builds a parameter string with StrTool and sends it on the command
 * path. The prefix strings name actions for the receiving window.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using com.mellara.common;

namespace com.mellara.@global
{
    public class MsgDef
    {
        /// <summary>
        /// The custom codes are offsets from 1024, the Win32 WM_USER value, so login is 1026 and
        /// command is 1028.
        /// </summary>
        private static readonly int BASE_VALUE = 1024;

        public static readonly int WM_COPYDATA = 0x004A;
        public static readonly int CUSTOM_MESSAGE_LOGIN = BASE_VALUE + 2;
        public static readonly int CUSTOM_MESSAGE_COMMAND = BASE_VALUE + 4;

        public static readonly string OpenReportAuthorization = "OpenReportAuthorization:";
        public static readonly string OpenReportMostFavorite = "OpenReportMostFavorite:";
        public static readonly string OpenPageContact = "OpenPageContact:";
        public static readonly string OpenReportDocument = "OpenReportDocument:";
        public static readonly string OpenPageHelp = "OpenPageHelp:";
        public static readonly string OpenPageSupport = "OpenPageSupport:";
        public static readonly string OpenFunctionAuthorization = "OpenFunctionAuthorization:";
        public static readonly string OpenHomepage = "OpenHomepage:";
        public static readonly string OpenReportContact = "OpenReportContact:";
        public static readonly string OpenOptionMyLicense = "OpenOptionMyLicense:";
        public static readonly string OpenOptionMyOrder = "OpenOptionMyOrder:";
        public static readonly string OpenFunctionPurchase = "OpenFunctionPurchase:";
        public static readonly string OpenFunctionInvite = "OpenFunctionInvite:";
        public static readonly string OpenFunctionInputLicense = "OpenFunctionInputLicense:";

        [DllImport("User32.dll")]
        private static extern int SendMessage(
            int hWnd, // handle to destination window 
            int Msg, // message 
            int wParam, // first message parameter 
            ref COPYDATASTRUCT lParam // second message parameter 
            );

        [DllImport("User32.dll")]
        private static extern int PostMessage(
            int hWnd, // handle to destination window 
            int Msg, // message 
            int wParam, // first message parameter 
            ref COPYDATASTRUCT lParam // second message parameter 
            );

        [DllImport("User32.dll")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);

        public static int SendLoginMessage(string strLoginResult)
        {
            try
            {
                // A null class name means only the window title is matched; a result of 0 means no
                // such window exists, so nothing is sent.
                int hWnd = FindWindow(null, "Local_options_Form_WClass");
                if (hWnd == 0)
                {
                    return 0;
                }

                // The byte count uses the system default ANSI code page, so a multibyte character
                // adds more than one to the length.
                byte[] sarr = Encoding.Default.GetBytes(strLoginResult);

                int len = sarr.Length;

                COPYDATASTRUCT cds;
                cds.dwData = (IntPtr) 100;
                cds.lpData = strLoginResult;
                // cbData counts one byte past the encoded text, e.g. "abc" gives 4.
                cds.cbData = len + 1;
                // SendMessage blocks until the target window handles the message, and its return
                // value is discarded here.
                SendMessage(hWnd, CUSTOM_MESSAGE_LOGIN, 0, ref cds);

                return 1;
            }
            catch (Exception)
            {
                // ignored
            }
            // Reached only after an exception was swallowed.
            return 0;
        }

        /// <summary>
        /// Follows the same path as SendLoginMessage, but sends the command code instead.
        /// </summary>
        public static int SendCommandMessage(string strParameter)
        {
            try
            {
                int hWnd = FindWindow(null, "Local_options_Form_WClass");
                if (hWnd == 0)
                {
                    return 0;
                }

                byte[] sarr = Encoding.Default.GetBytes(strParameter);

                int len = sarr.Length;

                COPYDATASTRUCT cds;
                cds.dwData = (IntPtr) 100;
                cds.lpData = strParameter;
                cds.cbData = len + 1;
                SendMessage(hWnd, CUSTOM_MESSAGE_COMMAND, 0, ref cds);
                // Returns 1 once the window is found and no exception occurs, whatever it replied.
                return 1;
            }
            catch (Exception)
            {
                // ignored
            }
            return 0;
        }

        /// <summary>
        /// The 0 or 1 result of SendCommandMessage is dropped, so the caller never learns whether
        /// the window was found.
        /// </summary>
        public static void ShowDialog(string strContent)
        {
            string postData = string.Empty;
            postData += StrTool.BuildParameter("WorkMode", "Network");
            postData += StrTool.BuildParameter(strContent, "Content");
            SendCommandMessage(postData);
        }
    }
}
