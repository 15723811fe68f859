/*
 * Tests single views and helpers without the main window. Each view is built directly with its
 * send position, receive address and a third argument. It is fed telegrams through daten_empfangen
 * or PLC telegrams through plc_data_receive, then read back after GUI_update through its log row
 * or send block. Values travel as scaled integers: power × 32, status voltage × 64, ISU voltage
 * setpoint × 128 and frequency × 512. The acyclic window and value_converter are tested on their
 * own controls, with sockets only where frames must leave.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace CyveTro.Tests
{
    public class ViewTests
    {
        /// <summary>The log row's column under a header name; the header starts with Time; Send; Error.</summary>
        private static string column(Dock_template view, string name)
        {
            // The row lacks the header's three leading columns, hence minus 3; an unknown name
            // makes IndexOf return -1, and the index is then out of range.
            return Support.row(view)[Array.IndexOf(Support.header(view), name) - 3];
        }

        [Fact]
        public void LCU_decodes_a_status_telegram_and_keeps_it_when_the_next_is_rejected()
        {
            using (Dock_LCU lcu = new Dock_LCU(0, 41, 0))
            {
                byte[] msg = Support.telegram(88, 2);
                // 0x0A in byte 14 yields Not Ready 0, Ready 1 and Running 1 below.
                msg[14] = 0x0A;
                // -32 is an actual power of -1 at scale 32; 241 × 64 at offset 40 is Voltage 1.
                BitConverter.GetBytes((Int16)(-32)).CopyTo(msg, 34);
                BitConverter.GetBytes((UInt16)(241 * 64)).CopyTo(msg, 40);
                Assert.True(lcu.daten_empfangen(msg, 0));
                // Three rejects follow: a type 5 telegram, an 87-byte telegram, and a second
                // argument of 80. None of them changes the counter or the stored values.
                Assert.False(lcu.daten_empfangen(Support.telegram(88, 5), 0));
                Assert.False(lcu.daten_empfangen(Support.telegram(87, 2), 0));
                Assert.False(lcu.daten_empfangen(Support.telegram(88, 2), 80));
                lcu.GUI_update();

                // Only the accepted telegram is counted.
                Assert.Equal("1", column(lcu, "Rec. Counter"));
                Assert.Equal((-1m).ToString("F1"), column(lcu, "Act. Power"));
                Assert.Equal(241m.ToString("F1"), column(lcu, "Voltage 1"));
                Assert.Equal(new[] { "0", "1", "1" }, new[] { column(lcu, "Not Ready"), column(lcu, "Ready"), column(lcu, "Running") });
            }
        }

        [Fact]
        public void LCU_send_block_holds_MAC_bits_and_scaled_setpoints_and_run_releases_PWM()
        {
            using (Dock_LCU lcu = new Dock_LCU(0, 41, 0))
            {
                Support.control<NumericUpDown>(lcu, "send_udc").Value = 1000;
                lcu.run(true);
                byte[] block = Support.block(lcu);

                Assert.Equal(18, block.Length);
                Assert.Equal(new byte[] { 255, 255, 255, 255 }, block.Take(4));
                // close main CB 1, release PWM 2, FRT detect 5, transient rec. 7, interlock slave 8
                Assert.Equal(0x01A6, BitConverter.ToUInt16(block, 4));
                // 0x01A6 above is 0x02 + 0x04 + 0x20 + 0x80 + 0x100; 32768 at offset 6 is there
                // without any edit.
                Assert.Equal(32768, BitConverter.ToUInt16(block, 6));
                // send_udc 1000 becomes 32000 at scale 32; 50 × 512 = 25600 sits at offset 16.
                Assert.Equal(1000 * 32, BitConverter.ToUInt16(block, 12));
                Assert.Equal(50 * 512, BitConverter.ToUInt16(block, 16));
            }
        }

        [Fact]
        public void LCU_in_passive_mode_sends_the_PLC_values_and_ignores_edits()
        {
            using (Dock_LCU lcu = new Dock_LCU(0, 41, 0))
            {
                byte[] plc = Support.telegram(28 + 14, 0x30);
                BitConverter.GetBytes((UInt16)0x0001).CopyTo(plc, 28);
                BitConverter.GetBytes((UInt16)(900 * 32)).CopyTo(plc, 36);
                // PLC bytes 28 to 41 carry the LCU block: control word 0x0001 and DC voltage 900 ×
                // 32.
                lcu.plc_data_receive(plc);
                lcu.GUI_update();
                // This edit comes after the PLC values and must not reach the block.
                Support.control<NumericUpDown>(lcu, "send_udc").Value = 1000;

                Assert.Equal(plc.Skip(28), Support.block(lcu).Skip(4));

                // A new DC voltage with the same control bits
                BitConverter.GetBytes((UInt16)(950 * 32)).CopyTo(plc, 36);
                // A repeat with the same control word must still carry the new 950 × 32 into the
                // block.
                lcu.plc_data_receive(plc);
                lcu.GUI_update();
                Assert.Equal(plc.Skip(28), Support.block(lcu).Skip(4));
            }
        }

        [Fact]
        public void ISU_decodes_state_and_values_and_its_row_matches_its_header()
        {
            using (Dock_ISU isu = new Dock_ISU(1, 42, 14))
            {
                byte[] msg = Support.telegram(64, 5);
                // State 9 shows as "State: 9 - Running"; 400 × 64 at offset 20 and 50 × 512 at
                // offset 28 give Voltage 1 and Frequency.
                msg[14] = 9;
                BitConverter.GetBytes((UInt16)(400 * 64)).CopyTo(msg, 20);
                BitConverter.GetBytes((Int16)(50 * 512)).CopyTo(msg, 28);
                Assert.True(isu.daten_empfangen(msg, 0));
                // A second argument of 60 is rejected, so the counter stays 1.
                Assert.False(isu.daten_empfangen(Support.telegram(64, 5), 60));
                isu.GUI_update();

                // The header has Time, Send and Error in front of the row's columns.
                Assert.Equal(Support.header(isu).Length, 3 + Support.row(isu).Length);
                Assert.Equal("1", column(isu, "Rec. Counter"));
                Assert.Equal(400m.ToString("F1"), column(isu, "Voltage 1"));
                Assert.Equal(50m.ToString("F1"), column(isu, "Frequency"));
                Assert.Equal("State: 9 - Running", column(isu, "State"));
            }
        }

        [Fact]
        public void ISU_send_block_packs_flags_and_setpoints_and_mirrors_the_PLC()
        {
            using (Dock_ISU isu = new Dock_ISU(1, 42, 14))
            {
                Support.control<CheckBox>(isu, "send_operation").Checked = true;
                // With only operation checked, the flag byte is 0x18 = 8 + 16, followed by the
                // default setpoints 400 × 128 and 50 × 512.
                byte[] block = Support.block(isu);
                // operation 8, transient rec. 16
                Assert.Equal(new byte[] { 255, 255, 255, 255, 0x18 }, block.Take(5));
                Assert.Equal(400 * 128, BitConverter.ToUInt16(block, 5));
                Assert.Equal(50 * 512, BitConverter.ToUInt16(block, 7));

                // The ISU's PLC bytes start at 42 = 28 + 14, after the LCU's 14. They are flags
                // 0x0C, 380 × 128 and 60 × 512, five bytes to the end of the 47-byte telegram.
                byte[] plc = Support.telegram(28 + 19, 0x30);
                plc[42] = 0x0C;
                BitConverter.GetBytes((UInt16)(380 * 128)).CopyTo(plc, 43);
                BitConverter.GetBytes((UInt16)(60 * 512)).CopyTo(plc, 45);
                isu.plc_data_receive(plc);
                isu.GUI_update();
                Assert.Equal(plc.Skip(42), Support.block(isu).Skip(4));
            }
        }

        [Fact]
        public void Drive_shows_a_telegram_in_its_row_and_sends_bits_and_brake_power()
        {
            using (Dock_Drive drive = new Dock_Drive(2, 43, 19))
            {
                byte[] msg = Support.telegram(88, 2);
                // 20 × 32 at offset 32 is apparent power 20; the telegram passed with 100 as
                // second argument is rejected.
                BitConverter.GetBytes((Int16)(20 * 32)).CopyTo(msg, 32);
                Assert.True(drive.daten_empfangen(msg, 0));
                Assert.False(drive.daten_empfangen(Support.telegram(88, 2), 100));
                drive.GUI_update();
                // The drive's row holds just Rec. Counter and apparent power.
                Assert.Equal(new[] { "1", 20m.ToString("F1") }, Support.row(drive));
                Assert.Equal(Support.header(drive).Length, 3 + Support.row(drive).Length);
                Assert.Equal(20m, drive.apparent_power);

                drive.run(true);
                // 2.5 × 64 = 160. The four-byte block has no 255 prefix: control bits 0x86 = 0x02
                // + 0x04 + 0x80, then 160 as a little-endian word.
                Support.control<NumericUpDown>(drive, "send_brake_power").Value = 2.5m;
                // close main CB 1, release PWM 2, transient rec. 7; brake power 2.5 * 64
                Assert.Equal(new byte[] { 0x86, 0, 160, 0 }, Support.block(drive));
            }
        }

        [Fact]
        public void Acyclic_read_and_write_send_their_request_frames_to_the_typed_address()
        {
            using (UdpClient unit = Support.socket("127.0.0.41"))
            using (UdpClient client = Support.socket("127.0.0.1", 0))
            using (acyclic window = new acyclic(client))
            {
                window.Show();
                Support.control<NumericUpDown>(window, "val_ip1").Value = 127;
                Support.control<NumericUpDown>(window, "val_ip2").Value = 0;
                Support.control<NumericUpDown>(window, "val_ip3").Value = 0;
                // 4660 is 0x1234 and goes out little-endian as 0x34 0x12.
                Support.control<NumericUpDown>(window, "val_id").Value = 4660;
                Support.control<NumericUpDown>(window, "val_sub_id").Value = 1;
                Support.control<NumericUpDown>(window, "val_length").Value = 2;
                Support.control<NumericUpDown>(window, "val_value").Value = 10000;

                Support.control<Button>(window, "but_read").PerformClick();
                byte[] read = Support.receive(unit);
                Assert.Equal(new byte[] { 1, 0x20 }, new[] { read[0], read[9] });
                // The read request holds header bytes 1 and 0x20, four 255 bytes, the id, sub id 1
                // and a zero byte.
                Assert.Equal(new byte[] { 255, 255, 255, 255, 0x34, 0x12, 1, 0 }, read.Skip(10));

                Support.control<Button>(window, "but_write").PerformClick();
                byte[] write = Support.receive(unit);
                Assert.Equal(0x22, write[9]);
                // The write request uses 0x22 and appends length 2 and value 10000 = 0x2710,
                // little-endian.
                Assert.Equal(new byte[] { 255, 255, 255, 255, 0x34, 0x12, 1, 0, 2, 0x10, 0x27 }, write.Skip(10));

                Support.control<NumericUpDown>(window, "val_length").Value = 3;
                Support.control<NumericUpDown>(window, "val_value").Value = 70000;
                Support.control<Button>(window, "but_write").PerformClick();
                // With length 3, 70000 = 0x011170 goes out as 0x70 0x11 0x01 after the length byte
                // at offset 18.
                Assert.Equal(new byte[] { 3, 0x70, 0x11, 0x01 }, Support.receive(unit).Skip(18));
            }
        }

        [Fact]
        public void Acyclic_list_shows_the_newest_complete_reply_first()
        {
            // Only receiving is tested, so no socket is passed.
            using (acyclic window = new acyclic(null))
            {
                IPEndPoint unit = new IPEndPoint(IPAddress.Parse("127.0.0.42"), 668);
                // The first reply has id 1, sub id 0, length 1 and data 7.
                byte[] first = Support.telegram(20, 0x20);
                first[14] = 1;
                first[18] = 1;
                first[19] = 7;
                // The second reply has sub id 2, length 4 and data bytes 0, 0, 0, 1, which read
                // little-endian as 16777216.
                byte[] second = Support.telegram(23, 0x20);
                second[16] = 2;
                second[18] = 4;
                second[22] = 1;
                window.receive_acylic_udp(first, unit);
                window.receive_acylic_udp(second, unit);
                // This copy is one byte short of its four data bytes and is not listed.
                window.receive_acylic_udp(second.Take(22).ToArray(), unit);

                // Newest first: the second reply sits above the first.
                Assert.Equal(new[] { "Receive 127.0.0.42 0-2 len: 4 Data: 16777216", "Receive 127.0.0.42 1-0 len: 1 Data: 7" },
                    Support.control<ListBox>(window, "listBox1").Items.Cast<object>().Select(item => item.ToString()));
            }
        }

        [Fact]
        public void Value_converter_clamps_into_the_range_and_marks_clamped_values_red()
        {
            using (NumericUpDown box = new NumericUpDown { Minimum = 0, Maximum = 100 })
            {
                // 250 is clamped to Maximum 100 and -5 to Minimum 0, both marked red; an in-range
                // 42 is set as is and the color returns to white.
                value_converter.setValue(box, 250);
                Assert.Equal(new object[] { 100m, Color.Red }, new object[] { box.Value, box.BackColor });
                value_converter.setValue(box, -5);
                Assert.Equal(new object[] { 0m, Color.Red }, new object[] { box.Value, box.BackColor });
                value_converter.setValue(box, 42);
                Assert.Equal(new object[] { 42m, Color.White }, new object[] { box.Value, box.BackColor });
            }
        }
    }
}
