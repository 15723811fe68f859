/*
 * Helpers that the test classes share. They run the WinForms message loop while polling and write
 * fixed test values into the settings. They start the main window and find views, controls, menu
 * items and status labels by designer name. They move UDP telegrams over loopback port 668 and
 * turn a view's send block or log row into bytes or trimmed columns.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CyveTro.Properties;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

// The window tests share UDP port 668 and the layout file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyveTro.Tests
{
    static class Support
    {
        /// <summary>Runs the window's message loop until done() or the time is up.</summary>
        public static bool pump(Func<bool> done, int ms = 3000)
        {
            // Polls every 5 ms against DateTime.Now. done() is asked once more after the deadline,
            // so a condition met at the last moment still counts. With () => false, pump is a
            // plain wait of ms milliseconds.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        public static void settings(bool passive)
        {
            // Values are set in memory only; nothing here calls Save.
            Settings.Default.local_ip = "127.0.0.1";
            Settings.Default.ms_send = 20;
            Settings.Default.ms_gui_update = 20;
            Settings.Default.passive_mode = passive;
        }

        public static Control_main_window start(bool passive = false)
        {
            settings(passive);
            Control_main_window window = new Control_main_window();
            window.Show();
            window.Init();
            return window;
        }

        public static T view<T>(Control_main_window window) where T : Dock_template
        {
            // Searches nested controls for dockPanel1 and demands exactly one content of type T,
            // so a lost or duplicated view fails here.
            return ((DockPanel)window.Controls.Find("dockPanel1", true)[0]).Contents.OfType<T>().Single();
        }

        public static T control<T>(Control parent, string name) where T : Control
        {
            // Index 0 throws when no control has the name, and the cast throws when the control
            // has another type.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static ToolStripMenuItem menu(Control_main_window window, string name)
        {
            // Only top-level items of the main menu are searched.
            return (ToolStripMenuItem)window.MainMenuStrip.Items[name];
        }

        public static string status(Control_main_window window, string name)
        {
            return control<StatusStrip>(window, "statusStrip1").Items[name].Text;
        }

        public static UdpClient socket(string ip, int port = 668)
        {
            // Port 0 lets the system pick a free port, as send does for its sender.
            return new UdpClient(new IPEndPoint(IPAddress.Parse(ip), port));
        }

        public static byte[] receive(UdpClient socket)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            // Fails the test when nothing arrives within pump's default 3 seconds; the sender's
            // address is discarded.
            Assert.True(pump(() => socket.Available > 0), "no telegram arrived");
            return socket.Receive(ref from);
        }

        /// <summary>The next telegram to arrive after the ones already waiting.</summary>
        public static byte[] next(UdpClient socket)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            // Drains the backlog so the returned telegram was sent after the call, as needed after
            // a menu click.
            while (socket.Available > 0)
                socket.Receive(ref from);
            return receive(socket);
        }

        public static void send(string from, byte[] msg)
        {
            using (UdpClient client = socket(from, 0))
                client.Send(msg, msg.Length, new IPEndPoint(IPAddress.Loopback, 668));
        }

        public static byte[] telegram(int length, byte type)
        {
            // All bytes except 0 and 9 stay zero for the test to fill.
            byte[] msg = new byte[length];
            msg[0] = 1;
            msg[9] = type;
            return msg;
        }

        public static byte[] block(Dock_template view)
        {
            MemoryStream ms = new MemoryStream();
            // The view writes its block into the stream it is handed by reference.
            view.daten_senden(ref ms);
            return ms.ToArray();
        }

        public static string[] row(Dock_template view)
        {
            return columns(st => view.write_data_to_string(st));
        }

        public static string[] header(Dock_template view)
        {
            return columns(st => view.write_data_header(st));
        }

        private static string[] columns(Action<StreamWriter> write)
        {
            MemoryStream ms = new MemoryStream();
            // new StreamWriter(Stream) writes UTF-8 without a byte order mark, which the UTF-8
            // decode below matches.
            StreamWriter st = new StreamWriter(ms);
            write(st);
            st.Flush();
            // Every column ends with "; ", so the last piece is empty.
            string[] pieces = Encoding.UTF8.GetString(ms.ToArray()).Split(';').Select(piece => piece.Trim()).ToArray();
            // For "1; 20.0; " the split gives "1", " 20.0", " ", which are trimmed to "1", "20.0",
            // "", and the empty last piece is dropped.
            return pieces.Take(pieces.Length - 1).ToArray();
        }
    }
}
