using System;
using System.ServiceProcess;
using System.ServiceModel;
using com.mellara.WCFHost;
using System.Net.Sockets;
using com.mellara.DaemonPolling;
using com.mellara.common;

namespace DravaRix
{
    public class IDVAService : ServiceBase
    {
        private System.ComponentModel.IContainer components;

        public IDVAService()
        {
            InitializeComponent();

        }


        /// <summary>
        /// The base address is shared by every instance of the service, and the host is created
        /// together with the service object.
        /// </summary>
        static Uri ServiceRoot = new Uri(App.StringTable.ReadString(153));
        ServiceHost svcHost = new ServiceHost(typeof(InternalService), ServiceRoot);

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ServiceName = App.StringTable.ReadString(1);
        }

        /// <summary>
        /// The host opens before the offline worker starts. If Open throws, the worker never starts
        /// and the start-up fails.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            Log4NetInstance.GetInstance().Info(App.StringTable.ReadString(26));
            svcHost.Open();
            Log4NetInstance.GetInstance().Info(App.StringTable.ReadString(55));

            DaemonPolling.GetInstance().StartOfflineThread();

            Log4NetInstance.GetInstance().Info(App.StringTable.ReadString(102));
        }

        /// <summary>
        /// The host closes first, so no new calls arrive while the workers are stopped.
        /// </summary>
        protected override void OnStop()
        {
            svcHost.Close();

            DaemonPolling.GetInstance().StopOfflineThread();
            DaemonPolling.GetInstance().StopOnlineThread();
        }
    }
}
