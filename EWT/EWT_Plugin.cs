/*
 * Exposes one dockable control window to the host application through the plug-in interface. The
 * constructor registers a single window descriptor, and the form itself is built only when the
 * host invokes the stored factory. Closing any form built this way raises PlugInClosed. Initialize
 * keeps the host's parameter interface, and the license and icon getters return null.
 */
using CyveTro;
using HERMES.Interface;
using HERMES.PlugIn;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace EWT
{
    public class EWT_Plugin : IPlugInInterface
    {
        public string Name => "EWT";

        public string Description => "Control Plugin for EWT Converter";

        public string Author => "Northwind";

        /// <summary>
        /// Version and compile stamp come from fixed literals in the version class below.
        /// </summary>
        public string Version => version.VersionNumber();

        public string CompileDate => version.CompileDate();

        public bool MultipleInstancesAllowed => false;

        public event EventHandler PlugInClosed;
        

        private HERMESParaInterface ParaInterface;
        /// <summary>
        /// No license data is supplied; this getter and the two below all return null.
        /// </summary>
        public LicenseInformation LicenseInformation
        {
            get
            {
                return null;
            }
        }
        public List<PluginLicenseCode> Licenses
        {
            get
            {
                return null;
            }
        }
        public object GetIcon()
        {
            return null;
        }
        /// <summary>
        /// Filled once in the constructor with a single entry whose id is 1.
        /// </summary>
        List<DockFenster_info> DockWindowsList;
        public EWT_Plugin()
        {
            DockWindowsList = new List<DockFenster_info>();
            // The factory and device check are passed as delegates, so the window is only built
            // when the host calls create_window, and its closing raises PlugInClosed.
            DockWindowsList.Add(new DockFenster_info(1, create_window, "EWT Control", "Control of EWT Converter", Control_main_window.DoesSupportDevice));


        }
        private DockContent create_window()
        {
            DockContent form = Control_main_window.CreateObject();
            // Each window from the factory gets this handler, so every close reaches PlugInClosed.
            form.FormClosed += new FormClosedEventHandler(form_FormClosed);
            return form;
        }
        public void Initialize(HERMESParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection)
        {
            ParaInterface = Interface;
        }
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null check skips raising when nothing has subscribed; the sender is the plugin,
            // not the closed form.
            if (PlugInClosed != null) PlugInClosed(this, new EventArgs());
        }
        public void Dispose()
        {
        }
        public void CloseRequest()
        {
        }
        public void BringToFront()
        {
        }        


        public List<DockFenster_info> DockWindows
        {
            get
            {
                // Hands out the same list instance, so changes by a caller alter the registered
                // windows.
                return DockWindowsList;
            }
        }
    }
    class version
    {
        public static string VersionNumber()
        {
            return "1.0.2.0";
        }
        public static string CompileDate()
        {
            return "06.02.2018 16:03";
        }
    }    
}
