using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CyveTro.Properties;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CyveTro.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so the window is
    /// closed even when an assertion fails.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private Control_main_window window;

        public void Dispose()
        {
            // Skips a window the test already closed itself; a form shown with Show is disposed
            // when it closes.
            if (window != null && !window.IsDisposed)
                window.Close();
        }

        [Fact]
        public void Cyclic_command_carries_the_views_blocks_in_send_position_order()
        {
            // The socket is bound before the window starts so the port is ready for its commands.
            using (UdpClient units = Support.socket("127.0.0.255"))
            {
                window = Support.start();
                // Support.next drops commands already queued, so this one was sent after start
                // returned.
                byte[] command = Support.next(units);

                // The expected payload is each view's send block in send-position order: LCU, ISU,
                // then drive.
                byte[] blocks = Support.block(Support.view<Dock_LCU>(window))
                    .Concat(Support.block(Support.view<Dock_ISU>(window)))
                    .Concat(Support.block(Support.view<Dock_Drive>(window))).ToArray();
                Assert.Equal(new byte[] { 1, 0x10 }, new[] { command[0], command[9] });
                // The 10 header bytes plus the block lengths checked in ViewTests: 18 for the LCU,
                // 9 for the ISU and 4 for the drive, 41 in all.
                Assert.Equal(10 + 18 + 9 + 4, command.Length);
                Assert.Equal(blocks, command.Skip(10));
            }
        }

        [Fact]
        public void Status_telegram_from_the_LCU_address_reaches_the_LCU_view_and_its_log_row()
        {
            string old_directory = Environment.CurrentDirectory;
            // A fresh temporary working directory lets the test count the CSV files written there
            // without files from earlier runs.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                window = Support.start();
                // The log item is clicked once here and once more below, around the received
                // telegram, so the files can be read afterwards.
                Support.menu(window, "logToolStripMenuItem").PerformClick();
                byte[] msg = Support.telegram(88, 2);
                // Apparent power 10 goes in scaled by 32, as Int16 320 at offset 32 of the 88-byte
                // status telegram.
                BitConverter.GetBytes((Int16)(10 * 32)).CopyTo(msg, 32);
                Support.send("127.0.0.41", msg);
                // The label formats with the current culture, hence 10m.ToString("F1") rather than
                // a fixed "10.0".
                Assert.True(Support.pump(() => Support.status(window, "toolStripStatusLabel_power") == "App. Power: " + 10m.ToString("F1")));
                // A condition that never holds turns pump into a 100 ms wait that keeps the
                // window's timers running.
                Support.pump(() => false, 100);
                Support.menu(window, "logToolStripMenuItem").PerformClick();

                Assert.Equal(3, Directory.GetFiles(".", "*.csv").Length);
                string file = Directory.GetFiles(".", "LCU_*").Single();
                Assert.Matches(@"^LCU_\d{8}_\d{6}\.csv$", Path.GetFileName(file));
                string[] lines = File.ReadAllLines(file);
                Assert.StartsWith("Time; Send; Error; Rec. Counter; App. Power; ", lines[0]);
                string[] last = lines.Last().Split(';').Select(column => column.Trim()).ToArray();
                Assert.Matches(@"^\d\d:\d\d:\d\d\.\d{3}$", last[0]);
                // Error 0, Rec. Counter 1 and App. Power 10.0, the columns after Time and Send.
                Assert.Equal(new[] { "0", "1", 10m.ToString("F1") }, new[] { last[2], last[3], last[4] });
            }
            finally
            {
                // Restored even on failure so later tests do not run in the temporary directory.
                Environment.CurrentDirectory = old_directory;
            }
        }

        [Fact]
        public void Telegram_from_an_unknown_address_counts_as_an_error()
        {
            window = Support.start();
            Support.send("127.0.0.99", Support.telegram(88, 2));
            Assert.True(Support.pump(() => Support.status(window, "toolStripStatusLabel_error") == "Error: 1"));
            Assert.Equal("0", Support.row(Support.view<Dock_LCU>(window))[0]);
        }

        [Fact]
        public void Acyclic_reply_lands_in_the_acyclic_list()
        {
            window = Support.start();
            Support.menu(window, "acyclicToolStripMenuItem").PerformClick();
            ListBox list = Support.control<ListBox>(Application.OpenForms.OfType<acyclic>().Single(), "listBox1");

            // A 21-byte write reply: id 0x1234 (4660) little-endian at 14 and 15, sub id 1 at 16,
            // data length 2 at 18 and data 0x2710 (10000) at 19 and 20.
            byte[] reply = Support.telegram(21, 0x22);
            reply[14] = 0x34;
            reply[15] = 0x12;
            reply[16] = 1;
            reply[18] = 2;
            reply[19] = 0x10;
            reply[20] = 0x27;
            Support.send("127.0.0.41", reply);
            Assert.True(Support.pump(() => list.Items.Count == 1));
            Assert.Equal("Receive 127.0.0.41 4660-1 len: 2 Data: 10000", list.Items[0].ToString());
            // The acyclic reply does not count as an error.
            Assert.Equal("Error: 0", Support.status(window, "toolStripStatusLabel_error"));
        }

        [Fact]
        public void Passive_mode_mirrors_the_PLC_telegram_into_the_LCU_block_and_sends_nothing()
        {
            using (UdpClient units = Support.socket("127.0.0.255"))
            {
                window = Support.start(passive: true);
                // 23 PLC bytes follow offset 28: 14 for the LCU, then 5 for the ISU and 4 for the
                // drive, each block without its four 255 bytes.
                byte[] plc = Support.telegram(28 + 23, 0x30);
                BitConverter.GetBytes((UInt16)0x0004).CopyTo(plc, 28);
                BitConverter.GetBytes((UInt16)32768).CopyTo(plc, 30);
                BitConverter.GetBytes((Int16)(100 * 32)).CopyTo(plc, 32);
                BitConverter.GetBytes((UInt16)(1000 * 32)).CopyTo(plc, 36);
                BitConverter.GetBytes((UInt16)(50 * 512)).CopyTo(plc, 40);
                Support.send("127.0.0.40", plc);

                // The LCU block is four 255 bytes followed by PLC bytes 28 to 41 unchanged.
                byte[] expected = new byte[] { 255, 255, 255, 255 }.Concat(plc.Skip(28).Take(14)).ToArray();
                Dock_LCU lcu = Support.view<Dock_LCU>(window);
                Assert.True(Support.pump(() => Support.block(lcu).SequenceEqual(expected)));
                // 200 ms spans several 20 ms send periods, yet nothing may arrive and the send
                // count stays 0.
                Support.pump(() => false, 200);
                Assert.Equal(0, units.Available);
                Assert.Equal("Send: 0", Support.status(window, "toolStripStatusLabel_send"));
            }
        }

        [Fact]
        public void Run_sets_the_LCU_release_PWM_bit_in_the_next_command()
        {
            using (UdpClient units = Support.socket("127.0.0.255"))
            {
                window = Support.start();
                // Bytes 14 and 15 are the LCU control word, after the 10-byte header and four 255
                // bytes; 0x04 is clear until Run.
                Assert.Equal(0, BitConverter.ToUInt16(Support.next(units), 14) & 0x04);
                Support.menu(window, "runToolStripMenuItem").PerformClick();
                Assert.Equal(0x04, BitConverter.ToUInt16(Support.next(units), 14) & 0x04);
            }
        }

        [Fact]
        public void Layout_survives_a_save_and_reload()
        {
            // Closing the window rewrites this file, so its shipped bytes are kept and written
            // back at the end.
            string layout = Path.Combine(Path.GetDirectoryName(typeof(Control_main_window).Assembly.Location), "CyveTro_layout.xml");
            byte[] shipped = File.ReadAllBytes(layout);
            try
            {
                window = Support.start();
                Support.view<Dock_ISU>(window).DockState = DockState.DockLeft;
                window.Close();

                window = Support.start();
                Dock_ISU isu = Support.view<Dock_ISU>(window);
                Assert.Equal(DockState.DockLeft, isu.DockState);
                Assert.Equal("ISU", isu.Text);
                // The reloaded ISU keeps its title, send position 1 and receive address 42, and
                // the other views keep their names.
                Assert.Equal(new[] { 1, 42 }, new[] { (int)isu.send_position, isu.receive_adress });
                Assert.Equal("LCU", Support.view<Dock_LCU>(window).Name);
                Assert.Equal("Drive", Support.view<Dock_Drive>(window).Name);
            }
            finally
            {
                // Dispose later finds this second window disposed and skips it.
                window.Close();
                File.WriteAllBytes(layout, shipped);
            }
        }

        [Fact]
        public void Settings_dialog_shows_the_settings_and_saves_them_on_OK()
        {
            window = Support.start();
            decimal shown = 0;
            // A Windows Forms timer ticks on the UI thread while the modal dialog runs its own
            // loop, so it can answer the dialog that blocks the menu click below.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += (sender, e) =>
            {
                settings_window dialog = Application.OpenForms.OfType<settings_window>().FirstOrDefault();
                // Ticks before the dialog opens find nothing and wait for the next one.
                if (dialog == null)
                    return;
                // Stopped first so no later tick touches the closing dialog.
                answer.Stop();
                // Support.settings put 20 into ms_send, the value the dialog should show.
                shown = dialog.numericUpDown_ms.Value;
                dialog.numericUpDown_ms.Value = 30;
                Support.control<Button>(dialog, "button1").PerformClick();
            };
            answer.Start();
            try
            {
                Support.menu(window, "settingsToolStripMenuItem").PerformClick();
                Assert.Equal(20, shown);
                Assert.Equal(30, Settings.Default.ms_send);
            }
            finally
            {
                // Reset brings the settings back to their defaults so the saved 30 does not carry
                // into later tests.
                Settings.Default.Reset();
            }
        }
    }
}
