using System.ServiceProcess;

namespace SiteManagerService
{
    /// <summary>
    /// Main only hosts Service1; this class is never run as a service itself.
    /// </summary>
    class Program : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            // Only one service runs in this process.
            ServicesToRun = new ServiceBase[] 
			{ 
				new Service1() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
