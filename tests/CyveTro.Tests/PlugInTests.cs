/*
 * Checks the two plug-in entry points. Each test sets the test settings, lets the plug-in build
 * its own main window, and expects PlugInClosed to fire when that window or the plug-in closes.
 */
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using EWT;
using HERMES.PlugIn;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CyveTro.Tests
{
    public class PlugInTests
    {
        [Fact]
        public void EWT_entry_opens_a_working_control_window_for_EWT_devices_only()
        {
            Support.settings(false);
            EWT_Plugin plugin = new EWT_Plugin();
            bool closed = false;
            plugin.PlugInClosed += (sender, e) => closed = true;
            // The plug-in offers exactly one dock-window entry; it accepts the device name EWT-1
            // and refuses ISU-7.
            DockFenster_info entry = plugin.DockWindows.Single();
            Assert.False(entry.DoesSupportDevice("ISU-7"));
            Assert.True(entry.DoesSupportDevice("EWT-1"));

            using (UdpClient units = Support.socket("127.0.0.255"))
            {
                // Unlike Support.start, no Init call follows: Show alone is enough for a command
                // with byte 9 = 0x10 to reach the socket.
                DockContent window = entry.CreateObject();
                try
                {
                    Assert.IsType<Control_main_window>(window);
                    window.Show();
                    Assert.Equal(0x10, Support.next(units)[9]);
                }
                finally
                {
                    window.Close();
                }
            }
            // Closing the created window raised PlugInClosed.
            Assert.True(closed);
        }

        [Fact]
        public void PlugIn_shows_its_window_gives_its_icon_and_reports_closing()
        {
            Support.settings(false);
            PlugInCyveTro plugin = new PlugInCyveTro();
            bool closed = false;
            plugin.PlugInClosed += (sender, e) => closed = true;
            // Initialize gets null for its first two arguments and opens a visible main window
            // itself.
            plugin.Initialize(null, null, new AvailablePlugins());
            try
            {
                Assert.Contains(Application.OpenForms.OfType<Control_main_window>(), window => window.Visible);
                Assert.Equal(16, Assert.IsType<Icon>(plugin.GetIcon()).Width);

                plugin.CloseRequest();
                Assert.True(closed);
                // CloseRequest both raised PlugInClosed and left no main window open.
                Assert.Empty(Application.OpenForms.OfType<Control_main_window>());
            }
            finally
            {
                plugin.Dispose();
            }
        }
    }
}
