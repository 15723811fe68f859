// Stand-in for the HERMES host (another maker's program, not to be had): the host's part for one
// plug-in and one device, no more.
//
// Usage: mono HERMES.exe <plug-in assembly> <plug-in Name> <device name>
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HERMES.Interface;
using HERMES.PlugIn;
using WeifenLuo.WinFormsUI.Docking;

namespace HERMES.Host
{
    class ParaInterface : HERMESParaInterface
    {
    }

    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Assembly assembly = Assembly.LoadFrom(args[0]);
            IPlugInInterface plugin = assembly.GetTypes()
                .Where(type => typeof(IPlugInInterface).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => (IPlugInInterface)Activator.CreateInstance(type))
                .First(candidate => candidate.Name == args[1]);
            Console.WriteLine("Name: " + plugin.Name);
            Console.WriteLine("Description: " + plugin.Description);
            Console.WriteLine("Author: " + plugin.Author);
            Console.WriteLine("Version: " + plugin.Version);
            Console.WriteLine("CompileDate: " + plugin.CompileDate);
            plugin.PlugInClosed += (sender, e) => Console.WriteLine("PlugInClosed: " + plugin.Name);

            Application.EnableVisualStyles();
            Form host = new Form { Text = "HERMES host stand-in - " + args[2], Width = 1000, Height = 700 };
            DockPanel panel = new DockPanel { Dock = DockStyle.Fill, Theme = new VS2005Theme() };
            host.Controls.Add(panel);
            host.Load += (sender, e) =>
            {
                AvailablePlugins plugins = new AvailablePlugins();
                plugins.Add(plugin);
                plugin.Initialize(new ParaInterface(), null, plugins);
                foreach (DockFenster_info window in plugin.DockWindows)
                {
                    if (window.DoesSupportDevice(args[2]))
                        window.CreateObject().Show(panel);
                }
            };
            host.FormClosing += (sender, e) =>
            {
                // As a host closes its documents: the dock windows it opened close first.
                foreach (DockContent content in panel.Contents.OfType<DockContent>().ToList())
                    content.Close();
                plugin.CloseRequest();
                plugin.Dispose();
            };
            Application.Run(host);
        }
    }
}
