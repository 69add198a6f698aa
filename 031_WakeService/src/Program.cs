using System.ServiceProcess;

namespace WakeService
{
    static class Program
    {
        /// <summary> 
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Hosts the single service in this process; Run blocks until it stops.
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new Service1() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
