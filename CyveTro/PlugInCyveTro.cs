/*
 * Connects the control window to a host through IPlugInInterface. Initialize creates and shows
 * Control_main_window, then calls its Init. The window's FormClosed event is passed on to the host
 * as PlugInClosed. CloseRequest, BringToFront and Dispose act on that window and do nothing until
 * Initialize has run. The metadata properties return fixed strings and the values from version,
 * the license members return null, and the dock window list is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using HERMES.PlugIn;
using HERMES.Interface;


namespace CyveTro
{
    public class PlugInCyveTro : IPlugInInterface
    {
        private HERMESParaInterface ParaInterface = null;
        /// <summary>
        /// Stays null until Initialize has run.
        /// </summary>
        private Control_main_window form = null;

        //Status Infos des Plugins
        public string Name
        {
            get { return "Zenbelio Control"; }
        }
        public string Description
        {
            get { return "CyveTro Control PlugIn"; }
        }
        public string Author
        {
            get { return "Northwind Power Labs"; }
        }
        public string Version
        {
            get { return version.VersionNumber(); }
        }
        public string CompileDate
        {
            get { return version.CompileDate(); }
        }

        /// <summary>
        /// Tells the host not to create a second instance.
        /// </summary>
        public bool MultipleInstancesAllowed
        {
            get { return false; }
        }

        public LicenseInformation LicenseInformation
        {
            get { return null; }
        }

        public List<PluginLicenseCode> Licenses
        {
            get 
            {
                return null;
            }
        }

        public event EventHandler PlugInClosed;

        public object GetIcon()
        {
            
            return CyveTro.Properties.Resources.Zenbelio;
        }

        //Aufbau/Beenden der Verbindung
        public void Initialize(HERMESParaInterface Interface, EventHandler CmdHandler, 
            AvailablePlugins plugincollection)
        {
            ParaInterface = Interface;

            form = new Control_main_window();
            form.FormClosed += new FormClosedEventHandler(form_FormClosed);
            form.Show();
            // Here Init runs after Show, while Program calls Init before the form is shown.
            form.Init();
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null check skips raising the event when no handler is attached.
            if (this.PlugInClosed != null)
                PlugInClosed(this, new EventArgs());
        }

        public void Dispose()
        {
            if(form!=null)
                form.Dispose();
        }
        public void CloseRequest()
        {
            if (form != null)
                form.Close();
        }
        public void BringToFront()
        {
            if (form != null)
            {
                // Restoring from minimized first makes BringToFront bring up a visible window.
                form.WindowState = FormWindowState.Normal;
                form.BringToFront();
            }
        }
        public List<DockFenster_info> DockWindows
        {
            get 
            {
                // A new empty list is returned on each call.
                return new List<DockFenster_info>();
            }
        }

    }
}
