// Stand-in for the HERMES host's plug-in interface (another maker's program, not to be had):
// only what PlugInCyveTro and EWT_Plugin implement and use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using HERMES.Interface;
using WeifenLuo.WinFormsUI.Docking;

namespace HERMES.PlugIn
{
    public interface IPlugInInterface
    {
        string Name { get; }
        string Description { get; }
        string Author { get; }
        string Version { get; }
        string CompileDate { get; }
        bool MultipleInstancesAllowed { get; }
        LicenseInformation LicenseInformation { get; }
        List<PluginLicenseCode> Licenses { get; }
        List<DockFenster_info> DockWindows { get; }

        event EventHandler PlugInClosed;

        object GetIcon();
        void Initialize(HERMESParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection);
        void Dispose();
        void CloseRequest();
        void BringToFront();
    }

    /// <summary>
    /// The plug-ins the host has loaded.
    /// </summary>
    public class AvailablePlugins : Collection<IPlugInInterface>
    {
    }

    public class LicenseInformation
    {
    }

    public class PluginLicenseCode
    {
    }

    /// <summary>
    /// One dock window a plug-in offers: the host lists it by name and description and, for a
    /// device that the check accepts, builds it through the factory.
    /// </summary>
    public class DockFenster_info
    {
        public delegate DockContent CreateObjectHandler();
        public delegate bool DoesSupportDeviceHandler(string device);

        public DockFenster_info(int id, CreateObjectHandler createObject, string name, string description,
            DoesSupportDeviceHandler doesSupportDevice)
        {
            ID = id;
            CreateObject = createObject;
            Name = name;
            Description = description;
            DoesSupportDevice = doesSupportDevice;
        }

        public int ID { get; }
        public CreateObjectHandler CreateObject { get; }
        public string Name { get; }
        public string Description { get; }
        public DoesSupportDeviceHandler DoesSupportDevice { get; }
    }
}
