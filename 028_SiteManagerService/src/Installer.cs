/*
 * Registers the program as a Windows service at install time. The process installer runs it under
 * the LocalSystem account, and the service installer gives it a name and description and sets it
 * to start automatically.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace SiteManagerService
{
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        public Installer()
        {
            var spi = new ServiceProcessInstaller
            {
                Account = ServiceAccount.LocalSystem
            };
            var si = new ServiceInstaller
            {
                StartType = ServiceStartMode.Automatic,
                ServiceName = "Site Manager Service",
                Description = "This service handles backend data processing."
            };
            Installers.Add(si);
            Installers.Add(spi);
        }
    }
}
