/*
 * Frames passed to daten_empfangen are checked, kept by reference together with their offset, and
 * counted. GUI_update later reads three signed 16-bit power values from the kept frame and shows
 * them with the count. Whenever a control checkbox or the brake power changes, prepare_send_data
 * rebuilds a 4-byte block in send_data, and daten_senden copies that block into the caller's
 * stream. run, error_reset and transient_rec only set checkboxes, whose CheckedChanged handler
 * rebuilds the block. After plc_data_receive has been called, brake-power edits no longer rebuild
 * it.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace CyveTro
{
    public partial class Dock_Drive : Dock_template
    {

        /// <summary>
        /// GUI_update reads the bytes at 32 to 37 past the offset, which lie inside this span.
        /// </summary>
        private const int Anzahl_DatenBytes = 88;

        #region Klassenvariablen
            /// <summary>
            /// The parameterized constructor fills this with a zeroed buffer, so GUI_update shows
            /// 0.0 before the first frame arrives.
            /// </summary>
            private byte[] ReceivedData;
            /// <summary>
            /// Start of this drive's data inside ReceivedData; it is replaced with each accepted
            /// frame.
            /// </summary>
            private UInt16 offset;
            
            /// <summary>
            /// Shown in label4 and logged; the increment is unchecked, so after 4294967295 it wraps
            /// to 0.
            /// </summary>
            private UInt32 ReceiveCount = 0;
            /// <summary>
            /// Rewritten in place from position 0 by each call to prepare_send_data.
            /// </summary>
            private MemoryStream send_data = null;
            /// <summary>
            /// Set by plc_data_receive; no shown code clears it.
            /// </summary>
            private bool passive_mode = false;

        #endregion


        #region System-Funktionen

        /// <summary>
        /// Builds only the controls; ReceivedData and send_data stay null with this constructor.
        /// </summary>
        public Dock_Drive()
        {
            InitializeComponent();
        }

        public Dock_Drive(
            ushort sendposition, Byte receive_adress, UInt16 plc_data_offset)
        {
            // The designer sets send_trans_recorder to checked before it attaches the handler, so
            // no rebuild runs here while send_data is still null.
            InitializeComponent();

            ReceivedData = new byte[Anzahl_DatenBytes];
            ReceiveCount = 0;

            // These fields are declared in Dock_template.
            _sendposition = sendposition;
            _receive_adress = receive_adress;
            _plc_data_offset = plc_data_offset;

            send_data = new MemoryStream();

            // Builds the first send block from the designer defaults, so daten_senden has data
            // before any control changes; passive_mode is still false here.
            decimal_ValueChanged(null, null);
            prepare_send_data(null, null);
        }

        #endregion

        #region abstrakte Schnittstellenfunktionen
        /// <summary>
        /// Accepts a frame only if it has at least Anzahl_DatenBytes bytes after _offset and the
        /// byte at 9 + _offset equals 2; the buffer is kept as is, not copied.
        /// </summary>
        public override bool daten_empfangen(byte[] daten, UInt16 _offset)
        {
            // Example: with _offset 10, daten needs at least 98 bytes.
            if (daten.Length < Anzahl_DatenBytes + _offset)
                return false;

            if (daten[9 + _offset] != 2) //length byte 3Phase = 2
                return false;

            offset = _offset;
            ReceivedData = daten;
            ReceiveCount++;
            return true;
        }

        public override void plc_data_receive(byte[] daten)
        {
            // The frame content is ignored; the call only switches off rebuilds driven by brake
            // power.
            passive_mode = true;
        }

        public override void GUI_update()
        {
            try
            {
                // Same bytes and scale as Dock_LCU: powers are divided by 32.
                _apparent_power = Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 32 + offset)) / 32;

                val_power_app.Text = _apparent_power.ToString("F1");
                // Example: a raw value of -64 gives -2.0, and 320 gives 10.0.
                val_power_act.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 34 + offset)) / 32).ToString("F1");
                val_power_react.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 36 + offset)) / 32).ToString("F1");

                label4.Text = ReceiveCount.ToString();
            }
            catch (Exception e)
            {
                // Any exception, such as a null ReceivedData, raises a message box on every update
                // call.
                MessageBox.Show("Dock Drive Error"+"\n" + e.ToString());
            }
        }


        /// <summary>
        /// The send block: the control bits word in Dock_LCU's bit order, then the brake power
        /// (times 64, as Dock_LCU scales it), 4 bytes.
        /// </summary>
        public void prepare_send_data(object sender, EventArgs e)
        {
            // The second word is Value times 64, rounded by Convert.ToUInt16: 2.5 gives 160, and
            // the maximum of 20 gives 1280.
            int einzelbits = 0;

            // Rewinding makes each call overwrite the same 4 bytes instead of appending to them.
            send_data.Position = 0;
            BinaryWriter binwrt = new BinaryWriter(send_data);

            // Example: with Reset and Transient Rec. checked, the word is 1 + 128 = 0x81.
            einzelbits += Convert.ToUInt16(send_reset.Checked);
            einzelbits += (Convert.ToUInt16(send_close_main_cb.Checked) << 1);
            einzelbits += (Convert.ToUInt16(send_release_pwm.Checked) << 2);
            einzelbits += (Convert.ToUInt16(send_filter_on.Checked) << 3);
            einzelbits += (Convert.ToUInt16(send_interl_master.Checked) << 4);
            einzelbits += (Convert.ToUInt16(send_frt_detection.Checked) << 5);
            einzelbits += (Convert.ToUInt16(send_frt_force.Checked) << 6);
            einzelbits += (Convert.ToUInt16(send_trans_recorder.Checked) << 7);
            binwrt.Write((UInt16)einzelbits);

            // Brakechopper-Leistung
            binwrt.Write(Convert.ToUInt16(send_brake_power.Value * 64));
        }

        public override void daten_senden(ref MemoryStream ms)
        {
            // WriteTo copies the whole stream regardless of Position, which is 4 bytes while the
            // length stays 4.
            send_data.WriteTo(ms);
        }
        public override void run(bool value)
        {
            // CheckedChanged fires only on an actual change, and then it rebuilds the send block.
            send_release_pwm.Checked = value;
            send_close_main_cb.Checked = value;
        }
        public override void error_reset(bool value)
        {
            send_reset.Checked = value;
        }
        public override void transient_rec(bool value)
        {
            send_trans_recorder.Checked = value;
        }
        #endregion


        #region alle EVENT Funktionen --------------------------------

        private void decimal_ValueChanged(object sender, EventArgs e)
        {
            // Checkbox changes call prepare_send_data directly, so in passive mode they still
            // rebuild the block.
            if (passive_mode)
                return;

            prepare_send_data(null, null);
        }

        #endregion

        public override void write_data_to_string(StreamWriter st)
        {
            st.Write(label4.Text + "; ");
            st.Write(val_power_app.Text + "; ");
        }

        public override void write_data_header(StreamWriter st)
        {
            st.Write("Time; "); 
            st.Write("Send; "); 
            st.Write("Error; "); 
            st.Write("Rec. Counter; "); 
            st.Write("App. Power; "); 
            st.Write(st.NewLine);
        }

    }

    /// <summary>
    /// Supplies the strings that PlugInCyveTro returns from its Version and CompileDate properties.
    /// </summary>
    internal class version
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
