namespace App {
    internal static class Program {

        /// <summary>
        /// The service control manager starts this process, and Run blocks until the service stops.
        /// </summary>
        private static void Main() {
            System.ServiceProcess.ServiceBase[] ServicesToRun;

            ServicesToRun = new System.ServiceProcess.ServiceBase[] {
                    new DravaRix.IDVAService()};
            System.ServiceProcess.ServiceBase.Run(ServicesToRun);
        }
    }
}
