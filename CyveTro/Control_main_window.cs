using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using CyveTro.Properties;

namespace CyveTro
{
    /// <summary>
    /// Main window. Holds the device views in its DockPanel, sends their setpoints cyclically to
    /// the units, routes the received telegrams to the views and refreshes and logs them. Settings
    /// are read once in Init, so a change applies at the next start.
    /// </summary>
    public partial class Control_main_window : DockContent
    {
        private const int Port = 668;
        private const byte Frame_Version = 1;
        private const byte Cyclic_Command = 0x10;
        private const byte PLC_Telegram = 0x30;
        private const string Layout_File_Name = "CyveTro_layout.xml";

        private UdpClient UDPClient = null;
        private IPEndPoint broadcast_ip = null;
        private acyclic acyclic_window = null;
        private bool passive_mode = false;
        private UInt32 send_count = 0;
        private UInt32 error_count = 0;
        private Dictionary<Dock_template, StreamWriter> log_files = new Dictionary<Dock_template, StreamWriter>();

        public Control_main_window()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Factory for the host's dock window entry: a window that is already connected.
        /// </summary>
        public static DockContent CreateObject()
        {
            Control_main_window window = new Control_main_window();
            window.Init();
            return window;
        }

        public static bool DoesSupportDevice(string device)
        {
            return device.StartsWith("EWT");
        }

        /// <summary>
        /// Loads the view layout, binds the UDP client to local IP:668 and starts receiving,
        /// sending (not in passive mode) and the GUI update.
        /// </summary>
        public void Init()
        {
            if (File.Exists(layout_file()))
                dockPanel1.LoadFromXml(layout_file(), new DeserializeDockContent(view_from_persist_string));

            passive_mode = Settings.Default.passive_mode;
            IPAddress local_ip;
            try
            {
                local_ip = IPAddress.Parse(Settings.Default.local_ip);
                UDPClient = new UdpClient(new IPEndPoint(local_ip, Port));
            }
            catch (Exception ex) when (ex is FormatException || ex is SocketException)
            {
                MessageBox.Show("The local address " + Settings.Default.local_ip + ":" + Port + " can't be bound.\n" + ex.Message);
                return;
            }
            UDPClient.EnableBroadcast = true;

            // The units listen on the broadcast address a.b.c.255 of the local IP a.b.c.d.
            byte[] broadcast = local_ip.GetAddressBytes();
            broadcast[3] = 255;
            broadcast_ip = new IPEndPoint(new IPAddress(broadcast), Port);

            acyclic_window = new acyclic(UDPClient);

            timer_receive.Start();
            timer_send.Interval = Settings.Default.ms_send;
            if (!passive_mode)
                timer_send.Start();
            timer_gui.Interval = Settings.Default.ms_gui_update;
            timer_gui.Start();
        }

        private static string layout_file()
        {
            return Path.Combine(Path.GetDirectoryName(typeof(Control_main_window).Assembly.Location), Layout_File_Name);
        }

        /// <summary>
        /// Creates a view from the string Dock_template.GetPersistString wrote: type, Name,
        /// send_position, receive_adress, plc_data_offset.
        /// </summary>
        private IDockContent view_from_persist_string(string persist_string)
        {
            string[] fields = persist_string.Split(',');
            Dock_template view = (Dock_template)Activator.CreateInstance(Type.GetType(fields[0]),
                Convert.ToUInt16(fields[2]), Convert.ToByte(fields[3]), Convert.ToUInt16(fields[4]));
            view.Name = fields[1];
            view.Text = fields[1];
            return view;
        }

        /// <summary>
        /// The views in send_position order, the order of their blocks in the cyclic command.
        /// </summary>
        private List<Dock_template> views()
        {
            return dockPanel1.Contents.OfType<Dock_template>().OrderBy(view => view.send_position).ToList();
        }

        #region Ethernet

        private void timer_receive_Tick(object sender, EventArgs e)
        {
            while (UDPClient.Available > 0)
            {
                IPEndPoint sender_ip = new IPEndPoint(IPAddress.Any, 0);
                byte[] msg = UDPClient.Receive(ref sender_ip);
                route(msg, sender_ip);
            }
        }

        /// <summary>
        /// Acyclic replies go to the acyclic window, PLC telegrams in passive mode to every view,
        /// everything else to the views whose receive address is the last byte of the sender's
        /// IP. A telegram that no view takes counts as an error.
        /// </summary>
        private void route(byte[] msg, IPEndPoint sender_ip)
        {
            byte type = msg.Length > 9 ? msg[9] : (byte)0;
            if (type == 0x20 || type == 0x22)
            {
                acyclic_window.receive_acylic_udp(msg, sender_ip);
                return;
            }
            if (type == PLC_Telegram && passive_mode)
            {
                foreach (Dock_template view in views())
                    view.plc_data_receive(msg);
                return;
            }

            byte adress = sender_ip.Address.GetAddressBytes()[3];
            bool taken = false;
            foreach (Dock_template view in views())
            {
                if (view.receive_adress == adress && view.daten_empfangen(msg, 0))
                    taken = true;
            }
            if (!taken)
                error_count++;
        }

        /// <summary>
        /// The cyclic command: the header, then every view's send block in send_position order.
        /// </summary>
        private void timer_send_Tick(object sender, EventArgs e)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(ms);
            writer.Write(Frame_Version);
            writer.Write((uint)DateTime.Now.Ticks);
            writer.Write((uint)DateTime.Now.Millisecond);
            writer.Write(Cyclic_Command);
            foreach (Dock_template view in views())
                view.daten_senden(ref ms);
            UDPClient.Send(ms.ToArray(), (int)ms.Length, broadcast_ip);
            send_count++;
        }

        #endregion

        #region GUI

        private void timer_gui_Tick(object sender, EventArgs e)
        {
            decimal apparent_power = 0;
            foreach (Dock_template view in views())
            {
                view.GUI_update();
                apparent_power += view.apparent_power;
            }
            toolStripStatusLabel_send.Text = "Send: " + send_count;
            toolStripStatusLabel_error.Text = "Error: " + error_count;
            toolStripStatusLabel_power.Text = "App. Power: " + apparent_power.ToString("F1");

            foreach (KeyValuePair<Dock_template, StreamWriter> log in log_files)
            {
                log.Value.Write(DateTime.Now.ToString("HH:mm:ss.fff") + "; " + send_count + "; " + error_count + "; ");
                log.Key.write_data_to_string(log.Value);
                log.Value.Write(log.Value.NewLine);
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (settings_window dialog = new settings_window())
            {
                byte[] ip = IPAddress.Parse(Settings.Default.local_ip).GetAddressBytes();
                dialog.numericUpDown_ip1.Value = ip[0];
                dialog.numericUpDown_ip2.Value = ip[1];
                dialog.numericUpDown_ip3.Value = ip[2];
                dialog.numericUpDown_ip4.Value = ip[3];
                value_converter.setValue(dialog.numericUpDown_ms, Settings.Default.ms_send);
                value_converter.setValue(dialog.numericUpDown1, Settings.Default.ms_gui_update);
                dialog.checkBoxpassive.Checked = Settings.Default.passive_mode;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                Settings.Default.local_ip = dialog.numericUpDown_ip1.Value + "." + dialog.numericUpDown_ip2.Value + "."
                    + dialog.numericUpDown_ip3.Value + "." + dialog.numericUpDown_ip4.Value;
                Settings.Default.ms_send = Convert.ToInt32(dialog.numericUpDown_ms.Value);
                Settings.Default.ms_gui_update = Convert.ToInt32(dialog.numericUpDown1.Value);
                Settings.Default.passive_mode = dialog.checkBoxpassive.Checked;
                Settings.Default.Save();
            }
        }

        private void acyclicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (acyclic_window != null)
                acyclic_window.Show();
        }

        private void runToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Dock_template view in views())
                view.run(runToolStripMenuItem.Checked);
        }

        private void errorResetToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Dock_template view in views())
                view.error_reset(errorResetToolStripMenuItem.Checked);
        }

        private void transientRecToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Dock_template view in views())
                view.transient_rec(transientRecToolStripMenuItem.Checked);
        }

        /// <summary>
        /// On: one file per view in the working directory, named after the view and the start
        /// time, beginning with the view's header. Off: closes them.
        /// </summary>
        private void logToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (!logToolStripMenuItem.Checked)
            {
                close_log_files();
                return;
            }
            string start = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            foreach (Dock_template view in views())
            {
                StreamWriter st = new StreamWriter(view.Name + "_" + start + ".csv");
                view.write_data_header(st);
                log_files.Add(view, st);
            }
        }

        private void close_log_files()
        {
            foreach (StreamWriter st in log_files.Values)
                st.Close();
            log_files.Clear();
        }

        #endregion

        private void Control_main_window_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer_receive.Stop();
            timer_send.Stop();
            timer_gui.Stop();
            // Application.Exit (Mono's end after an unhandled exception) closes the views first.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                dockPanel1.SaveAsXml(layout_file());
            close_log_files();
            if (acyclic_window != null)
                acyclic_window.Dispose();
            if (UDPClient != null)
                UDPClient.Close();
        }
    }
}
