/*
 * Starts the application. It builds a WCF ServiceHost for InfoHubServices at an address read from
 * the string table. Only when the single-instance mutex is obtained does it open the host and run
 * the login form as the main window; a second instance shows an alert instead. Either way the host
 * is closed at the end unless it has faulted.
 */
extern alias shared;
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Text;
using System.ServiceModel;
using common = shared::common;

namespace MellaraApp
{
    internal static class Program
    {
        public static MELLARA.frmLogin LoginForm;
        //
        // 摘要:
        //     应用程序的主入口点。
        [STAThread]
        static void Main()
        {
            Uri[] baseAddresses=new Uri[]{ new Uri(StringTable.ReadString(5420)) };
            ServiceHost serviceHost = new ServiceHost(typeof(InternalServices.Office.InfoHubServices), baseAddresses);
            if (com.mellara.common.MutexSingleInstance.CreateMutex())
            {
                if(serviceHost.State!=CommunicationState.Opened)
                serviceHost.Open();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                LoginForm = new MELLARA.frmLogin();
                Application.Run(LoginForm);

                // Reached only after Application.Run returns, when the login form's message loop
                // ends.
                com.mellara.common.MutexSingleInstance.ReleaseMutex();
            }
            else {
                common.ui.InfoAlert infoAlert = new common.ui.InfoAlert();
                infoAlert.SetInformation(StringTable.ReadString(5545), 
                    StringTable.ReadString(5568));
                infoAlert.ShowDialog(true);
            }
            if (serviceHost.State != CommunicationState.Faulted)
                serviceHost.Close();
        }
        



    }
}
