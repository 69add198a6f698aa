using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.ServiceProcess;
using System.Threading;

namespace WakeService
{
    /// <summary>
    /// Windows service that requests a keep-alive page each hour from a background thread until
    /// stopped.
    /// </summary>
    public class Service1 : ServiceBase
    {
        private const string defaultPath = "http://localhost/KeepAlive/KeepAlive.aspx";
        private Thread workerThread;
        private bool serviceStarted = false;
        private IContainer components;

        public Service1()
        {
            InitializeComponent();            
        }

        protected override void OnStart(string[] args)
        {
            ThreadStart ts = new ThreadStart(KeepAliveFunction);

            workerThread = new Thread(ts);
            // Set before Start so the worker's loop condition is already true when it first runs.
            serviceStarted = true;
            workerThread.Start();
        }

        protected override void OnStop()
        {
            serviceStarted = false;

            // Wait 10 seconds for it to stop gracefully
            workerThread.Join(TimeSpan.FromSeconds(10));
        }

        private void KeepAliveFunction()
        {
            string url = defaultPath;
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wake.sitemgr.config")))
            {
                // Only the first line is used as the address, read once per start, so edits apply
                // after a restart.
                url = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wake.sitemgr.config"))[0];
            }

            while (serviceStarted)
            {
                // With the 10-second sleep, this fires about six times during minute zero of each
                // hour.
                if (DateTime.Now.Minute == 0)
                {
                    // Once an hour do a ping
                    using (WebClient client = new WebClient())
                    {
                        try
                        {
                            // The response stream is opened and closed unread; any error is
                            // swallowed so the loop keeps running.
                            using (client.OpenRead(url))
                            {
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // The stop flag is checked once per sleep, so a stop is noticed within about 10
                // seconds.
                Thread.Sleep(TimeSpan.FromSeconds(10));
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "WakeService";
        }
        #endregion
    }
}
