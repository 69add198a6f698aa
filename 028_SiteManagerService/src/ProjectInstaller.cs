/*
 * Installer component that RunInstaller exposes to installer tools. InitializeComponent is empty,
 * so it adds no installers of its own, and Dispose releases the components container only when one
 * was set.
 */
using System.ComponentModel;

namespace SiteManagerService
{
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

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
        }
    }
}
