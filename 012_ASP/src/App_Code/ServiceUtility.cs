/*
 * Stops the named Windows service unless it is already stopped, starts it again and waits for each
 * state; any failure is written to the system log instead of reaching the caller.
 */
using System;
using System.ServiceProcess;

/// <summary>Restarts a Windows service of this machine by its name (the mail settings take effect at its start).</summary>
public static class ServiceUtility
{
    public static void RestartService(string serviceName, int timeoutMilliseconds)
    {
        try
        {
            using (ServiceController service = new ServiceController(serviceName))
            {
                // Each of the two waits gets this whole timeout, so a restart can take up to twice
                // it; a wait that runs out throws into the catch.
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);
                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
        }
        catch (Exception x)
        {
            Globals.writeToSysLog("Could not restart the service " + serviceName + ": " + x.Message);
        }
    }
}
