/*
 * Maps command names to pages opened through Process.Start. Most commands ask the local service,
 * through WSOfficeClient.GetProcessURI, for the address to launch, while two open fixed pages
 * directly. Every service-backed command runs through Open_Homepage_Command, which does nothing
 * while the fixed-title window is absent. ExternalURICommand dispatches on a command string over
 * the same set and reports whether the name was recognised.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using com.mellara.global;
using com.mellara.common.ui;
using System.Runtime.Remoting.Lifetime;
using System.Windows.Forms;

namespace com.mellara.common.ui
{
    /// <summary>
    /// WS访问打开外部页面类
    /// </summary>
    public class ExternalURI
    {
        #region Win API
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Static and overwritten on each command. It only carries the lookup result inside
        /// Open_Homepage_Command and is shared by all callers.
        /// </summary>
        private static IntPtr targetWnd = new IntPtr(0);
        #endregion

        /// <summary>
        /// Nothing is launched unless all three steps succeed: the window is found, the service
        /// returns a string, and that string is longer than five characters.
        /// </summary>
        private static void Open_Homepage_Command(string commandName, string strParameter)
        {
            // 查找服务提示窗口是否已经存在
            targetWnd = FindWindow(null, "IDVAS服务提示");
            // WSOfficeClient.GetProcessURI repeats this check, but returning here also avoids
            // building the client and its binding.
            if (targetWnd == IntPtr.Zero)
            {
                return;
            }

            string uri = string.Empty;
            try
            {
                WSClient.WSOfficeClient objWSOfficeClient = new WSClient.WSOfficeClient();
                uri = objWSOfficeClient.GetProcessURI(commandName, strParameter);
            }
            catch (Exception ec)
            {
                return;
            }

            try
            {
                // The empty string returned on failure has length 0 and is skipped, while any
                // reply longer than five characters is handed to Process.Start as is. A null reply
                // makes Length throw, and the catch below absorbs it.
                if (uri.Length > 5)
                {
                    System.Diagnostics.Process.Start(uri);
                }
            }
            catch (Exception er)
            {
            }
        }

        /// <summary>
        /// 打开常用报表
        /// </summary>
        public static void OpenReportMostFavorite()
        {
            Open_Homepage_Command(MsgDef.OpenReportMostFavorite, string.Empty);
        }

        /// <summary>
        /// 打开授权报表
        /// </summary>
        public static void OpenReportAuthorization()
        {
            Open_Homepage_Command(MsgDef.OpenReportAuthorization, string.Empty);
        }

        /// <summary>
        /// 打开联系人页面
        /// </summary>
        public static void OpenPageContact()
        {
            Open_Homepage_Command(MsgDef.OpenPageContact, string.Empty);
        }

        /// <summary>
        /// 打开文档报表
        /// </summary>
        public static void OpenReportDocument()
        {
            Open_Homepage_Command(MsgDef.OpenReportDocument, string.Empty);
        }

        /// <summary>
        /// 打开帮助页面
        /// </summary>
        public static void OpenPageHelp()
        {
            // Opens a fixed page with neither the window check nor a service call, so it runs even
            // when the window is absent.
            System.Diagnostics.Process.Start("http://help.docguard.example/Wiki/index.php?title=企业版操作手册");
        }

        /// <summary>
        /// 打开技术支持页面
        /// </summary>
        public static void OpenPageSupport()
        {
            System.Diagnostics.Process.Start("http://help.docguard.example/Wiki/index.php?title=项目:企业版_技术支持");
        }

        /// <summary>
        /// 打开授权功能
        /// </summary>
        public static void OpenFunctionAuthorization(string strParameter)
        {
            Open_Homepage_Command(MsgDef.OpenFunctionAuthorization, strParameter);
        }

        /// <summary>
        /// 打开首页
        /// </summary>
        public static void OpenHomepage()
        {
            Open_Homepage_Command(MsgDef.OpenHomepage, string.Empty);
        }

        /// <summary>
        /// 打开联系人报表
        /// </summary>
        public static void OpenReportContact()
        {
            Open_Homepage_Command(MsgDef.OpenReportContact, string.Empty);
        }

        /// <summary>
        /// 打开我的许可
        /// </summary>
        public static void OpenOptionMyLicense()
        {
            Open_Homepage_Command(MsgDef.OpenOptionMyLicense, string.Empty);
        }

        /// <summary>
        /// 打开我的订单
        /// </summary>
        public static void OpenOptionMyOrder()
        {
            Open_Homepage_Command(MsgDef.OpenOptionMyOrder, string.Empty);
        }

        /// <summary>
        /// 打开购买功能
        /// </summary>
        public static void OpenFunctionPurchase()
        {
            Open_Homepage_Command(MsgDef.OpenFunctionPurchase, string.Empty);
        }
        
        /// <summary>
        /// 打开邀请功能
        /// </summary>
        public static void OpenFunctionInvite()
        {
            Open_Homepage_Command(MsgDef.OpenFunctionInvite, string.Empty);
        }

        /// <summary>
        /// 打开输入许可功能
        /// </summary>
        public static void OpenFunctionInputLicense()
        {
            Open_Homepage_Command(MsgDef.OpenFunctionInputLicense, string.Empty);
        }

        /// <summary>
        /// Compares the command with each MsgDef constant in turn using ordinal, case-sensitive
        /// string equality. The first match runs its method and returns true; an unknown name runs
        /// nothing and returns false. True means only that the name was recognised, not that a page
        /// opened, since the called methods report nothing back.
        /// </summary>
        public static bool ExternalURICommand(string strCommard, string Parameter)
        {
            if (strCommard == MsgDef.OpenFunctionAuthorization)
            {
                OpenFunctionAuthorization(Parameter);
            }
            else if (strCommard == MsgDef.OpenFunctionInputLicense)
            {
                OpenFunctionInputLicense();
            }
            else if (strCommard == MsgDef.OpenFunctionInvite)
            {
                OpenFunctionInvite();
            }
            else if (strCommard == MsgDef.OpenFunctionPurchase)
            {
                OpenFunctionPurchase();
            }
            else if (strCommard == MsgDef.OpenHomepage)
            {
                OpenHomepage();
            }
            else if (strCommard == MsgDef.OpenOptionMyLicense)
            {
                OpenOptionMyLicense();
            }
            else if (strCommard == MsgDef.OpenOptionMyOrder)
            {
                OpenOptionMyOrder();
            }
            else if (strCommard == MsgDef.OpenPageContact)
            {
                OpenPageContact();
            }
            else if (strCommard == MsgDef.OpenPageHelp)
            {
                OpenPageHelp();
            }
            else if (strCommard == MsgDef.OpenPageSupport)
            {
                OpenPageSupport();
            }
            else if (strCommard == MsgDef.OpenReportAuthorization)
            {
                OpenReportAuthorization();
            }
            else if (strCommard == MsgDef.OpenReportContact)
            {
                OpenReportContact();
            }
            else if (strCommard == MsgDef.OpenReportDocument)
            {
                OpenReportDocument();
            }
            else if (strCommard == MsgDef.OpenReportMostFavorite)
            {
                OpenReportMostFavorite();
            }
            else
            {
                return false;
            }

            return true;
        }
    }
}
