/*
 * Shows data from one remote unit in a docked Windows Forms panel and keeps the command block that
 * is sent back to it. daten_empfangen checks and stores each incoming frame and counts it.
 * GUI_update later decodes that frame into scaled labels and a list of status bits. The setpoint
 * controls and checkboxes feed decimal_ValueChanged and prepare_send_data, which rebuild an
 * 18-byte block that daten_senden copies out. After the first plc_data_receive call the panel
 * stays in passive mode: PLC words replace the setpoints, and GUI_update mirrors them into the
 * controls. write_data_header and write_data_to_string write matching semicolon-separated log
 * columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;

using HERMES.Interface;
using HERMES.PlugIn;

namespace CyveTro
{
	/// <summary>
	/// Inherits _sendposition, _receive_adress, _plc_data_offset and _apparent_power from
	/// Dock_template and overrides its receive, send, display, logging and command hooks.
	/// </summary>
	public class Dock_LCU : Dock_template
	{
        /// <summary>
        /// Holds the last accepted frame. daten_empfangen stores the caller's array itself, not a
        /// copy, so GUI_update reads whatever that array holds when it runs. It starts as 88 zero
        /// bytes, so a display before the first frame shows zeros.
        /// </summary>
        private byte[] ReceivedData;
        /// <summary>
        /// Minimum accepted frame length, counted from the offset.
        /// </summary>
        private const int Anzahl_DatenBytes = 88;
        /// <summary>
        /// Start of this unit's data inside ReceivedData, taken from the last accepted call. Every
        /// index in GUI_update is relative to it.
        /// </summary>
        private UInt16 offset;
        /// <summary>
        /// Number of accepted frames. It is shown in label4 and logged as the first column of each
        /// row.
        /// </summary>
        private UInt32 ReceiveCount;

        /// <summary>
        /// Set true by the first plc_data_receive call and never cleared in this class. From then
        /// on the setpoint fields follow the PLC and decimal_ValueChanged stops writing them.
        /// </summary>
        private bool passive_mode = false;
        /// <summary>
        /// Raw wire values of the setpoints in the send block. Scales: reactive power and reactive
        /// current ×32, power factor ×32768, DC voltage ×32, brake power ×64, frequency ×512.
        /// </summary>
        private Int16 send_react_power_Value;
        /// <summary>
        /// Control-bit word from the PLC, bit 0 reset through bit 8 interlock slave. It reaches the
        /// send block only after GUI_update copies it into the checkboxes.
        /// </summary>
        private UInt16 Bitwerte_PLC = 0;
        private UInt16 Udc_value;
        private UInt16 send_power_fact_Value;
        private UInt16 send_brake_power_Value;
        private UInt16 send_RU_Frequency_Value;
        private Int16 send_reactive_Current_Value;

        /// <summary>
        /// Prebuilt outgoing block: four address bytes, then seven 16-bit words, 18 bytes in all.
        /// prepare_send_data rewrites it in place.
        /// </summary>
        private MemoryStream send_data;

		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown send_power_fact;
		private System.Windows.Forms.CheckBox send_trans_recorder;
		private System.Windows.Forms.CheckBox send_frt_force;
		private System.Windows.Forms.CheckBox send_close_main_cb;
		private System.Windows.Forms.CheckBox send_frt_detection;
		private System.Windows.Forms.CheckBox send_filter_on;
		private System.Windows.Forms.CheckBox send_interl_master;
		private System.Windows.Forms.CheckBox send_release_pwm;
		private System.Windows.Forms.CheckBox send_reset;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown send_brake_power;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown send_udc;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown send_react_power;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown send_mac_1;
		private System.Windows.Forms.NumericUpDown send_mac_2;
		private System.Windows.Forms.NumericUpDown send_mac_4;
		private System.Windows.Forms.NumericUpDown send_mac_3;
		/// <summary>
		/// Holds status_feld items. Each names a byte, relative to offset, and a bit in the
		/// received frame; their order fixes the status columns of the log.
		/// </summary>
		private System.Windows.Forms.CheckedListBox checkedListBox1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label val_power_app;
		private System.Windows.Forms.Label val_power_act;
		private System.Windows.Forms.Label val_power_react;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label val_volt_3;
		private System.Windows.Forms.Label val_volt_2;
		private System.Windows.Forms.Label val_volt_1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label val_curr_3;
		private System.Windows.Forms.Label val_curr_2;
		private System.Windows.Forms.Label val_curr_1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label val_volt_dc;
		private System.Windows.Forms.Label val_freq;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label val_brake_cap;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label val_temp_1;
		private System.Windows.Forms.Label val_temp_2;
		private System.Windows.Forms.Label val_temp_3;
		private System.Windows.Forms.Label val_temp_4;
		private System.Windows.Forms.Label val_temp_5;
		private System.Windows.Forms.Label val_temp_6;
		private System.Windows.Forms.Label val_temp_7;
		private System.Windows.Forms.Label val_temp_11;
		private System.Windows.Forms.Label val_temp_10;
		private System.Windows.Forms.Label val_temp_9;
		private System.Windows.Forms.Label val_temp_8;
		private System.Windows.Forms.Label val_temp_13;
		private System.Windows.Forms.Label val_temp_12;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown sendRUFrequency;
        private System.Windows.Forms.CheckBox send_interl_slave;
        private System.Windows.Forms.NumericUpDown send_reactive_Current;
        private System.Windows.Forms.Label label5;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Runs only InitializeComponent. ReceivedData and send_data are not created here, and
		/// prepare_send_data and GUI_update use both.
		/// </summary>
		public Dock_LCU()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

		}

		/// <summary>
		/// Builds the buffers and the status list before the two calls at the end, which need
		/// send_data to exist.
		/// </summary>
		public Dock_LCU(UInt16 sendposition, Byte receive_adress, UInt16 plc_data_offset)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
            
			InitializeComponent();
            // Zero-filled placeholder so GUI_update can run before any frame has arrived.
            ReceivedData = new byte[Anzahl_DatenBytes];
            ReceiveCount = 0;
            
            _sendposition = sendposition;
            _receive_adress = receive_adress;
            _plc_data_offset = plc_data_offset;

            // Sendedatenstruktur vorbereiten
            send_data = new MemoryStream();

            // Statusfeld bestücken
            checkedListBox1.Items.Add(new status_feld("Not Ready",14,0));
            checkedListBox1.Items.Add(new status_feld("Ready",14,1));
            checkedListBox1.Items.Add(new status_feld("Starting",14,2));
            checkedListBox1.Items.Add(new status_feld("Running",14,3));
            checkedListBox1.Items.Add(new status_feld("Stopping",14,4));
            checkedListBox1.Items.Add(new status_feld("FRT",14,5));
            checkedListBox1.Items.Add(new status_feld("Reset",14,6));
            checkedListBox1.Items.Add(new status_feld("Error",14,7));

            // Byte 15 flags. Toggle uses bit 7; bits 3 to 6 have no entry.
            checkedListBox1.Items.Add(new status_feld("CAN Comm A OK",15,0));
            checkedListBox1.Items.Add(new status_feld("CAN Comm B OK",15,1));
            checkedListBox1.Items.Add(new status_feld("CAN Comm C OK",15,2));
            checkedListBox1.Items.Add(new status_feld("Toggle",15,7));

            // Flags in bytes 82, 83 and 85, listed by meaning rather than byte or bit order.
            // write_data_header repeats this exact order.
            checkedListBox1.Items.Add(new status_feld("In CB Tripped",83,1));
            checkedListBox1.Items.Add(new status_feld("In MainCB Opened",83,0));
            checkedListBox1.Items.Add(new status_feld("Out CB On",82,1));
            checkedListBox1.Items.Add(new status_feld("Out CB Off",82,2));
            checkedListBox1.Items.Add(new status_feld("Out DC Charge On",82,0));
            checkedListBox1.Items.Add(new status_feld("Out Heating DiCa-Cabinet On",82,5));
            checkedListBox1.Items.Add(new status_feld("Out Filter On",82,3));
            checkedListBox1.Items.Add(new status_feld("Out Heating LCU-Cabinet On",85,3));
            checkedListBox1.Items.Add(new status_feld("Out Cooling DiCa-Cabinet On",85,2));

            // Byte 86, bits 0 to 5.
            checkedListBox1.Items.Add(new status_feld("LVRT Phase 1",86,0));
            checkedListBox1.Items.Add(new status_feld("LVRT Phase 2",86,1));
            checkedListBox1.Items.Add(new status_feld("LVRT Phase 3",86,2));
            checkedListBox1.Items.Add(new status_feld("HVRT Phase 1",86,3));
            checkedListBox1.Items.Add(new status_feld("HVRT Phase 2",86,4));
            checkedListBox1.Items.Add(new status_feld("HVRT Phase 3",86,5));

            // Tooltips der Temperaturfelder
            toolTip1.SetToolTip(val_temp_1, "Heatsink IGBT L1");
            toolTip1.SetToolTip(val_temp_2, "Heatsink IGBT L2");
            toolTip1.SetToolTip(val_temp_3, "Heatsink IGBT L3");
            toolTip1.SetToolTip(val_temp_4, "Control Card");
            toolTip1.SetToolTip(val_temp_5, "Ambient Distri Cabinet");
            toolTip1.SetToolTip(val_temp_6, "Inductor 1");
            toolTip1.SetToolTip(val_temp_7, "Inductor 2");
            toolTip1.SetToolTip(val_temp_8, "Filter Capacitor");
            toolTip1.SetToolTip(val_temp_9, "Water In DiCa");
            toolTip1.SetToolTip(val_temp_10, "Water Out DiCa");
            toolTip1.SetToolTip(val_temp_11, "Ambient LCU-Cabinet");
            toolTip1.SetToolTip(val_temp_12, "Water In LCU-Cabinet");
            toolTip1.SetToolTip(val_temp_13, "Water Out LCU-Cabinet");

            // Turns the designer defaults into raw values; for example Udc 1100 becomes 35200. The
            // designer attaches handlers only after setting initial values, so without this call
            // the fields would stay zero.
            decimal_ValueChanged(null,null);
            // decimal_ValueChanged has already built the block once; this second build writes the
            // same 18 bytes.
            prepare_send_data(null,null);
		}

		/// <summary>
		/// Accepts a frame only if it is long enough and carries 0x02 at position 9 after the
		/// offset. On rejection the previous frame, offset and count stay as they were.
		/// </summary>
		public override bool daten_empfangen(Byte[] daten, UInt16 _offset)
		{
            // Example: with _offset 10 the array must hold at least 98 bytes.
            if (daten.Length < Anzahl_DatenBytes + _offset) return false;
            if (daten[9 + _offset] != 0x02) return false;
            offset = _offset;
            ReceivedData = daten;
            // Only counts and stores the frame here; the labels change when GUI_update runs next.
            ReceiveCount++;
            return true;
		}
        /// <summary>
        /// The controller block starts at byte 28 plus plc_data_offset. It holds seven 16-bit
        /// little-endian words: control bits, power factor, reactive power, reactive current, DC
        /// voltage setpoint, brake power and bypass frequency. This is the same order as the send
        /// block after its four address bytes, which is rebuilt from them.
        /// </summary>
        public override void plc_data_receive(byte[] daten)
        {
            // Entered on the first call and kept. It stops decimal_ValueChanged from overwriting
            // these words when GUI_update pushes them into the controls.
            passive_mode = true;            
            // Example: with _plc_data_offset 4 the block spans bytes 32 to 45. Only the word is
            // stored here; the checkboxes, and through them the bit word of the send block, change
            // at the next GUI_update.
            Bitwerte_PLC = BitConverter.ToUInt16(daten, 28 + _plc_data_offset);

            // Leistungsfaktor
            send_power_fact_Value = BitConverter.ToUInt16(daten, 28 + _plc_data_offset + 2);

            // Blindleistung
            send_react_power_Value = BitConverter.ToInt16(daten, 28 + _plc_data_offset + 4);
                        
            // Blindstrom
            send_reactive_Current_Value = BitConverter.ToInt16(daten, 28 + _plc_data_offset + 6);

            // Soll-Zwischenkreisspannung
            Udc_value = BitConverter.ToUInt16(daten, 28 + _plc_data_offset + 8);

            // Brakechopper-Leistung
            send_brake_power_Value = BitConverter.ToUInt16(daten, 28 + _plc_data_offset + 10);

            // Frequenz im Bypass
            send_RU_Frequency_Value = BitConverter.ToUInt16(daten, 28 + _plc_data_offset + 12);
            // Puts the new words into the send block at once. The address bytes and the bit word
            // still come from the controls.
            prepare_send_data(null, null);
        }
        /// <summary>
        /// Each value is a 16-bit word at a fixed position after offset, divided by a fixed scale
        /// and shown with one decimal in the current culture. Signed quantities are read with
        /// ToInt16.
        /// </summary>
        public override void GUI_update()
        {
            // Any exception, such as an index past the end of the frame, is shown in a message
            // box, and the rest of that update is skipped.
            try
            {
                // Laufzeitspeicher belegen
                _apparent_power = Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 32 + offset)) / 32;

                // Anzeigen, Spannungen sind in 0,1 V Stufen, Wert: 1 F241 = 241,0 V , Freq: 1 F0 = 50,0 Hz
                val_power_app.Text = _apparent_power.ToString("F1");
                // Active and reactive power use the ×32 scale of apparent power; raw 1600 shows
                // 50.0. Brake capacity is unsigned with the same scale.
                val_power_act.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 34 + offset)) / 32).ToString("F1");
                val_power_react.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 36 + offset)) / 32).ToString("F1");
                val_brake_cap.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 38 + offset)) / 32).ToString("F1");
                // Phase voltages and currents are unsigned ×64: raw 15424 shows 241.0.
                val_volt_1.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 40 + offset)) / 64).ToString("F1");
                val_volt_2.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 42 + offset)) / 64).ToString("F1");
                val_volt_3.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 44 + offset)) / 64).ToString("F1");
                // DC voltage is signed with scale 16: raw 17600 shows 1100.0.
                val_volt_dc.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 46 + offset)) / 16).ToString("F1");
                val_curr_1.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 48 + offset)) / 64).ToString("F1");
                val_curr_2.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 50 + offset)) / 64).ToString("F1");
                val_curr_3.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 52 + offset)) / 64).ToString("F1");
                // Frequency scale 512: raw 25600 shows 50.0.
                val_freq.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 54 + offset)) / 512).ToString("F1");
                // Temperatures are signed ×128, so raw −640 shows −5.0. The label numbering
                // follows the tooltips set in the constructor.
                val_temp_1.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 56 + offset)) / 128).ToString("F1");
                val_temp_2.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 58 + offset)) / 128).ToString("F1");
                val_temp_3.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 60 + offset)) / 128).ToString("F1");
                val_temp_4.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 62 + offset)) / 128).ToString("F1");
                val_temp_5.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 64 + offset)) / 128).ToString("F1");
                val_temp_6.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 66 + offset)) / 128).ToString("F1");
                val_temp_7.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 68 + offset)) / 128).ToString("F1");
                val_temp_8.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 70 + offset)) / 128).ToString("F1");
                val_temp_9.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 72 + offset)) / 128).ToString("F1");
                val_temp_10.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 74 + offset)) / 128).ToString("F1");
                val_temp_11.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 76 + offset)) / 128).ToString("F1");
                val_temp_12.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 78 + offset)) / 128).ToString("F1");
                val_temp_13.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 80 + offset)) / 128).ToString("F1");

                // Auslesen der Statusbits
                for (int count = 0; count < checkedListBox1.Items.Count; count++)
                {
                    // Example: the Running entry (14, 3) tests mask 1 << 3 = 0x08 on byte 14 +
                    // offset.
                    status_feld bit = (status_feld)checkedListBox1.Items[count];
                    if ((ReceivedData[bit.adress + offset] & (1 << bit.subadress)) > 0) checkedListBox1.SetItemCheckState(count, CheckState.Checked);
                    else checkedListBox1.SetItemCheckState(count, CheckState.Unchecked);
                }

                // Colour priority: bit 7 of byte 14 (the Error entry) gives red, then any nonzero
                // word at 16 gives orange, then bit 3 (Running) gives green, otherwise white.
                if ((ReceivedData[14 + offset] & 0x80) > 0) checkedListBox1.BackColor = Color.IndianRed;
                else if (BitConverter.ToInt16(ReceivedData, 16 + offset) != 0) checkedListBox1.BackColor = Color.Orange;
                else if ((ReceivedData[14 + offset] & 0x08) > 0) checkedListBox1.BackColor = Color.Green;
                else checkedListBox1.BackColor = Color.White;

                // Shows the count of accepted frames, not of GUI updates.
                label4.Text = ReceiveCount.ToString();

                // Mirrors the PLC setpoints into the controls. decimal_ValueChanged returns early
                // in this mode, so the raw words are not re-rounded through the controls.
                if (passive_mode)
                {
                    // Inverse of the scales in decimal_ValueChanged: raw power factor 32768 shows
                    // 1.000, and raw DC voltage 35200 shows 1100.0.
                    value_converter.setValue(send_react_power, Convert.ToDecimal(send_react_power_Value) / 32);
                    value_converter.setValue(send_power_fact, Convert.ToDecimal(send_power_fact_Value) / 32768);
                    value_converter.setValue(send_reactive_Current, Convert.ToDecimal(send_reactive_Current_Value) / 32);
                    value_converter.setValue(send_udc, Convert.ToDecimal(Udc_value) / 32);
                    value_converter.setValue(send_brake_power, Convert.ToDecimal(send_brake_power_Value) / 64);
                    value_converter.setValue(sendRUFrequency, Convert.ToDecimal(send_RU_Frequency_Value) / 512);

                    // Same bit layout that prepare_send_data assembles, so the checkbox handlers
                    // rebuild an identical bit word.
                    send_reset.Checked = (Bitwerte_PLC & (1 << 0)) > 0;
                    send_close_main_cb.Checked = (Bitwerte_PLC & (1 << 1)) > 0;
                    // Also fires send_release_pwm_CheckedChanged, which copies this state to
                    // send_interl_slave. The bit 8 line below runs later and leaves the slave box
                    // at the PLC value.
                    send_release_pwm.Checked = (Bitwerte_PLC & (1 << 2)) > 0;
                    send_filter_on.Checked = (Bitwerte_PLC & (1 << 3)) > 0;
                    send_interl_master.Checked = (Bitwerte_PLC & (1 << 4)) > 0;
                    send_frt_detection.Checked = (Bitwerte_PLC & (1 << 5)) > 0;
                    send_frt_force.Checked = (Bitwerte_PLC & (1 << 6)) > 0;
                    send_trans_recorder.Checked = (Bitwerte_PLC & (1 << 7)) > 0;
                    send_interl_slave.Checked = (Bitwerte_PLC & (1 << 8)) > 0;
                }
            }
            catch (Exception ex)
            {
                // The error text includes the stack trace.
                MessageBox.Show("Dock LCU Error \n"+ex.ToString());
            }
        }

        /// <summary>
        /// Doubles as the CheckedChanged and ValueChanged handler of most controls. Its arguments
        /// are ignored, so it is also called directly with nulls.
        /// </summary>
        public void prepare_send_data(object sender, EventArgs e)
        {
            // Only the low nine bits are ever set, so the cast to UInt16 below loses nothing.
            int einzelbits = 0;
            // Rewinds instead of recreating. Every call writes exactly 18 bytes, so the stream
            // length stays 18. The writer is not disposed, since that would also close send_data.
            send_data.Position = 0;

            // Beschreiben der Sendedatenstruktur
            BinaryWriter writer = new BinaryWriter(send_data);

            // IP schreiben
            writer.Write(Convert.ToByte(send_mac_1.Value));
            // Address bytes come straight from the hexadecimal controls, whose range 0 to 255 fits
            // Convert.ToByte.
            writer.Write(Convert.ToByte(send_mac_2.Value));
            writer.Write(Convert.ToByte(send_mac_3.Value));
            writer.Write(Convert.ToByte(send_mac_4.Value));

            // Bits schreiben
            einzelbits += Convert.ToUInt16(send_reset.Checked);
            // Each checkbox adds one bit, bit 0 reset through bit 8 interlock slave; bits 9 to 15
            // stay zero.
            einzelbits += (Convert.ToUInt16(send_close_main_cb.Checked) << 1);
            einzelbits += (Convert.ToUInt16(send_release_pwm.Checked) << 2);
            einzelbits += (Convert.ToUInt16(send_filter_on.Checked) << 3) ;
            einzelbits += (Convert.ToUInt16(send_interl_master.Checked) << 4) ;
            einzelbits += (Convert.ToUInt16(send_frt_detection.Checked) << 5) ;
            einzelbits += (Convert.ToUInt16(send_frt_force.Checked) << 6) ;
            einzelbits += (Convert.ToUInt16(send_trans_recorder.Checked) << 7) ;
            einzelbits += (Convert.ToUInt16(send_interl_slave.Checked) << 8) ;
            // BinaryWriter writes little-endian. With Reset and Release PWM checked and Interl.
            // Slave following, the word is 1 + 4 + 256 = 261, sent as 0x05 0x01.
            writer.Write((UInt16)einzelbits);
                        
            // Leistungsfaktor
            writer.Write(send_power_fact_Value);
                                    
            // Blindleistung
            writer.Write(send_react_power_Value);
            
            // Blindstrom
            writer.Write(send_reactive_Current_Value);

            // Soll-Zwischenkreisspannung
            writer.Write(Udc_value);

            // Brakechopper-Leistung
            writer.Write(send_brake_power_Value);
            
            // Frequenz im Bypass
            writer.Write(send_RU_Frequency_Value);
        }
        /// <summary>
        /// MemoryStream.WriteTo copies the whole buffer regardless of Position, so each call
        /// appends the current 18-byte block to ms, whether it changed or not.
        /// </summary>
        public override void daten_senden(ref MemoryStream ms)
        {
            send_data.WriteTo(ms);
        }

        /// <summary>
        /// Drives bits 1 and 2 through their checkboxes, so the block is rebuilt by the handlers
        /// only when a state actually changes. In passive mode the next GUI_update overwrites these
        /// boxes from the PLC bit word.
        /// </summary>
        public override void run(bool value)
        {
            send_release_pwm.Checked = value;
            send_close_main_cb.Checked = value;
        }
        /// <summary>
        /// Sets bit 0 through its checkbox; the same passive-mode overwrite applies.
        /// </summary>
        public override void error_reset(bool value)
        {
            send_reset.Checked = value;
        }
        /// <summary>
        /// Sets bit 7 through its checkbox; the same passive-mode overwrite applies.
        /// </summary>
        public override void transient_rec(bool value)
        {
            send_trans_recorder.Checked = value;
        }

        /// <summary>
        /// Converts every numeric setpoint control at once, whichever one changed, and then
        /// rebuilds the send block.
        /// </summary>
        private void decimal_ValueChanged(object sender, EventArgs e)
        {
            // In passive mode the fields belong to plc_data_receive, so control changes made by
            // GUI_update or the user are not sent.
            if (passive_mode) return;

            // Convert.ToUInt16 rounds half to even: power factor 1.2 gives 39321.6, rounded to
            // 39322; 0.8 gives 26214.
            send_power_fact_Value = Convert.ToUInt16(send_power_fact.Value * 32768);
            send_react_power_Value = Convert.ToInt16(send_react_power.Value * 32);
            // The largest designer values still fit: Udc 1200 gives 38400, reactive power ±250
            // gives ±8000, reactive current ±700 gives ±22400, and frequency 50 gives 25600.
            Udc_value = Convert.ToUInt16(send_udc.Value * 32);
            send_brake_power_Value = Convert.ToUInt16(send_brake_power.Value * 64);
            send_RU_Frequency_Value = Convert.ToUInt16(sendRUFrequency.Value * 512);
            send_reactive_Current_Value = Convert.ToInt16(send_reactive_Current.Value * 32);
            prepare_send_data(null,null);
        }

        /// <summary>
        /// Writes one row without a line end. Measured values are the label texts as displayed,
        /// followed by one 0/1 per status entry in list order.
        /// </summary>
        public override void write_data_to_string(StreamWriter st)
        {
            // Rückgelesene Werte
            st.Write(label4.Text + "; ");
            st.Write(val_power_app.Text + "; ");
            st.Write(val_power_act.Text + "; ");
            st.Write(val_power_react.Text + "; ");
            st.Write(val_brake_cap.Text + "; ");
            st.Write(val_volt_1.Text + "; ");
            st.Write(val_volt_2.Text + "; ");
            st.Write(val_volt_3.Text + "; ");
            st.Write(val_volt_dc.Text + "; ");
            st.Write(val_curr_1.Text + "; ");
            st.Write(val_curr_2.Text + "; ");
            st.Write(val_curr_3.Text + "; ");
            st.Write(val_freq.Text + "; ");
            st.Write(val_temp_1.Text + "; ");
            st.Write(val_temp_2.Text + "; ");
            st.Write(val_temp_3.Text + "; ");
            st.Write(val_temp_4.Text + "; ");
            st.Write(val_temp_5.Text + "; ");
            st.Write(val_temp_6.Text + "; ");
            st.Write(val_temp_7.Text + "; ");
            st.Write(val_temp_8.Text + "; ");
            st.Write(val_temp_9.Text + "; ");
            st.Write(val_temp_10.Text + "; ");
            st.Write(val_temp_11.Text + "; ");
            st.Write(val_temp_12.Text + "; ");
            st.Write(val_temp_13.Text + "; ");
            
            // Reads the check states set by the last GUI_update, not the frame itself.
            for (int count = 0; count < checkedListBox1.Items.Count; count++)
            {
                if (checkedListBox1.GetItemChecked(count)) st.Write("1; ");                
                else st.Write("0; ");
            }

            // Gesendete Werte
            st.Write(send_mac_1.Value + "; ");
            st.Write(send_mac_2.Value + "; ");
            st.Write(send_mac_3.Value + "; ");
            st.Write(send_mac_4.Value + "; ");
            // Bits are logged as True/False in an order that differs from their bit order in the
            // frame. Interl. slave is bit 8 but comes sixth here, matching write_data_header.
            st.Write(send_reset.Checked.ToString() + "; ");
            st.Write(send_close_main_cb.Checked.ToString() + "; ");
            st.Write(send_release_pwm.Checked.ToString() + "; ");
            st.Write(send_filter_on.Checked.ToString() + "; ");
            st.Write(send_interl_master.Checked.ToString() + "; ");
            st.Write(send_interl_slave.Checked.ToString() + "; ");
            st.Write(send_frt_detection.Checked.ToString() + "; ");
            st.Write(send_frt_force.Checked.ToString() + "; ");
            st.Write(send_trans_recorder.Checked.ToString() + "; ");
            // Setpoints are logged as raw wire integers, not engineering units: power factor 1.000
            // appears as 32768.
            st.Write(send_power_fact_Value.ToString() + "; ");
            st.Write(send_react_power_Value.ToString() + "; ");
            st.Write(send_reactive_Current_Value.ToString() + "; ");
            st.Write(Udc_value.ToString() + "; ");
            st.Write(send_brake_power_Value.ToString() + "; ");
            st.Write(send_RU_Frequency_Value.ToString() + "; ");
            
        }
        /// <summary>
        /// Column names must stay in step with write_data_to_string, one name per value written
        /// there.
        /// </summary>
        public override void write_data_header(StreamWriter st)
        {
            // Rückgelesene Werte
            st.Write("Time; Send; Error; ");
            // write_data_to_string starts at this column and does not write Time, Send or Error.
            st.Write("Rec. Counter; ");
            st.Write("App. Power; ");
            st.Write("Act. Power; ");
            st.Write("React. Power; ");
            st.Write("Brake Cap; ");
            st.Write("Voltage 1; ");
            st.Write("Voltage 2; ");
            st.Write("Voltage 3; ");
            st.Write("Voltage DC; ");
            st.Write("Current 1; ");
            st.Write("Current 2; ");
            st.Write("Current 3; ");
            st.Write("Frequency; ");
            st.Write("Temp Heatsink 1; ");
            st.Write("Temp Heatsink 2; ");
            st.Write("Temp Heatsink 3; ");
            st.Write("Temp Control Card; ");
            st.Write("Temp Ambient DiCa; ");
            st.Write("Temp Inductor 1; ");
            st.Write("Temp Inductor 2; ");
            st.Write("Temp Filter Cap; ");
            st.Write("Temp Water Dica In; ");
            st.Write("Temp Water DiCa Out; ");
            st.Write("Temp Ambient LCU-Cab; ");
            st.Write("Temp Water LCU In; ");
            st.Write("Temp Water LCU Out; ");

            // Same order in which the status entries are added to checkedListBox1, since the row
            // writes them by list index.
            st.Write("Not Ready; ");
            st.Write("Ready; ");
            st.Write("Starting; ");
            st.Write("Running; ");
            st.Write("Stopping; ");
            st.Write("FRT; ");
            st.Write("Reset; ");
            st.Write("Error; ");
            st.Write("CAN Comm A OK; ");
            st.Write("CAN Comm B OK; ");
            st.Write("CAN Comm C OK; ");
            st.Write("Toggle; ");
            st.Write("In CB Tripped; ");
            st.Write("In MainCB opened; ");
            st.Write("Out CB On; ");
            st.Write("Out CB Off; ");
            st.Write("Out DC Charge On; ");
            st.Write("Out Heating DiCa-Cabinet On; ");
            st.Write("Out Filter On; ");
            st.Write("Out Heating LCU-Cabinet On; ");
            st.Write("Out Cooling DiCa-Cabinet On; ");
            st.Write("LVRT Phase 1; ");
            st.Write("LVRT Phase 2; ");
            st.Write("LVRT Phase 3; ");
            st.Write("HVRT Phase 1; ");
            st.Write("HVRT Phase 2; ");
            st.Write("HVRT Phase 3; ");

            // Gesendete Werte
            st.Write("MAC 1; ");
            st.Write("MAC 2; ");
            st.Write("MAC 3; ");
            st.Write("MAC 4; ");
            st.Write("reset; ");
            st.Write("close main cb; ");
            st.Write("release PWM; ");
            st.Write("filter on; ");
            st.Write("interl master; ");
            st.Write("interl slave; ");
            st.Write("frt detect; ");
            st.Write("frt force; ");
            st.Write("trans recorder; ");  
            st.Write("power factor; ");
            st.Write("react. power; ");
            st.Write("react. current; ");
            st.Write("udc setpoint; ");
            st.Write("brake power; ");
            st.Write("RU Frequency; ");

            // Ends the header line. write_data_to_string writes no line end of its own.
            st.Write(st.NewLine);
        }
        /// <summary>
        /// Interlock slave follows Release PWM whenever that box changes. Setting the slave box
        /// fires its own handler, so the block may be built twice with identical bytes.
        /// </summary>
        private void send_release_pwm_CheckedChanged(object sender, EventArgs e)
        {
            // Stoppbare Anlage verhält sich anders
            send_interl_slave.Checked = send_release_pwm.Checked;
            prepare_send_data(sender, e);
        }

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns toolTip1.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Ranges set here bound what decimal_ValueChanged can produce: power factor 0.8 to 1.2 in
		/// steps of 0.05, reactive power ±250, reactive current ±700, Udc 0 to 1200, brake power 0
		/// to 20. Address bytes default to 0xFF, and Transient Rec. and FRT Detect start checked.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label17 = new System.Windows.Forms.Label();
			this.send_power_fact = new System.Windows.Forms.NumericUpDown();
			this.send_trans_recorder = new System.Windows.Forms.CheckBox();
			this.send_frt_force = new System.Windows.Forms.CheckBox();
			this.send_close_main_cb = new System.Windows.Forms.CheckBox();
			this.send_frt_detection = new System.Windows.Forms.CheckBox();
			this.send_filter_on = new System.Windows.Forms.CheckBox();
			this.send_interl_master = new System.Windows.Forms.CheckBox();
			this.send_release_pwm = new System.Windows.Forms.CheckBox();
			this.send_reset = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.send_brake_power = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.send_udc = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.send_react_power = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.send_mac_1 = new System.Windows.Forms.NumericUpDown();
			this.send_mac_2 = new System.Windows.Forms.NumericUpDown();
			this.send_mac_4 = new System.Windows.Forms.NumericUpDown();
			this.send_mac_3 = new System.Windows.Forms.NumericUpDown();
			this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.val_power_app = new System.Windows.Forms.Label();
			this.val_power_act = new System.Windows.Forms.Label();
			this.val_power_react = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.val_volt_3 = new System.Windows.Forms.Label();
			this.val_volt_2 = new System.Windows.Forms.Label();
			this.val_volt_1 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.val_curr_3 = new System.Windows.Forms.Label();
			this.val_curr_2 = new System.Windows.Forms.Label();
			this.val_curr_1 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.val_volt_dc = new System.Windows.Forms.Label();
			this.val_freq = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.val_brake_cap = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.val_temp_1 = new System.Windows.Forms.Label();
			this.val_temp_2 = new System.Windows.Forms.Label();
			this.val_temp_3 = new System.Windows.Forms.Label();
			this.val_temp_4 = new System.Windows.Forms.Label();
			this.val_temp_5 = new System.Windows.Forms.Label();
			this.val_temp_6 = new System.Windows.Forms.Label();
			this.val_temp_7 = new System.Windows.Forms.Label();
			this.val_temp_11 = new System.Windows.Forms.Label();
			this.val_temp_10 = new System.Windows.Forms.Label();
			this.val_temp_9 = new System.Windows.Forms.Label();
			this.val_temp_8 = new System.Windows.Forms.Label();
			this.val_temp_13 = new System.Windows.Forms.Label();
			this.val_temp_12 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label4 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.sendRUFrequency = new System.Windows.Forms.NumericUpDown();
			this.send_interl_slave = new System.Windows.Forms.CheckBox();
			this.send_reactive_Current = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.send_power_fact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_brake_power)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_udc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_react_power)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sendRUFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_reactive_Current)).BeginInit();
			this.SuspendLayout();
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(1, 57);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(70, 13);
			this.label17.TabIndex = 84;
			this.label17.Text = "Power Factor";
			// 
			// send_power_fact
			// 
			this.send_power_fact.DecimalPlaces = 3;
			this.send_power_fact.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.send_power_fact.Location = new System.Drawing.Point(94, 55);
			this.send_power_fact.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
			this.send_power_fact.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
			this.send_power_fact.Name = "send_power_fact";
			this.send_power_fact.Size = new System.Drawing.Size(95, 20);
			this.send_power_fact.TabIndex = 83;
			this.send_power_fact.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.send_power_fact.ValueChanged += new System.EventHandler(this.decimal_ValueChanged);
			// 
			// send_trans_recorder
			// 
			this.send_trans_recorder.AutoSize = true;
			this.send_trans_recorder.Checked = true;
			this.send_trans_recorder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.send_trans_recorder.Location = new System.Drawing.Point(4, 251);
			this.send_trans_recorder.Name = "send_trans_recorder";
			this.send_trans_recorder.Size = new System.Drawing.Size(96, 17);
			this.send_trans_recorder.TabIndex = 82;
			this.send_trans_recorder.Text = "Transient Rec.";
			this.send_trans_recorder.UseVisualStyleBackColor = true;
			this.send_trans_recorder.CheckedChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_frt_force
			// 
			this.send_frt_force.AutoSize = true;
			this.send_frt_force.Location = new System.Drawing.Point(94, 234);
			this.send_frt_force.Name = "send_frt_force";
			this.send_frt_force.Size = new System.Drawing.Size(77, 17);
			this.send_frt_force.TabIndex = 81;
			this.send_frt_force.Text = "FRT Force";
			this.send_frt_force.UseVisualStyleBackColor = true;
			this.send_frt_force.CheckedChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_close_main_cb
			// 
			this.send_close_main_cb.AutoSize = true;
			this.send_close_main_cb.Location = new System.Drawing.Point(94, 217);
			this.send_close_main_cb.Name = "send_close_main_cb";
			this.send_close_main_cb.Size = new System.Drawing.Size(95, 17);
			this.send_close_main_cb.TabIndex = 80;
			this.send_close_main_cb.Text = "Close Main CB";
			this.send_close_main_cb.UseVisualStyleBackColor = true;
			this.send_close_main_cb.CheckedChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_frt_detection
			// 
			this.send_frt_detection.AutoSize = true;
			this.send_frt_detection.Checked = true;
			this.send_frt_detection.CheckState = System.Windows.Forms.CheckState.Checked;
			this.send_frt_detection.Location = new System.Drawing.Point(4, 234);
			this.send_frt_detection.Name = "send_frt_detection";
			this.send_frt_detection.Size = new System.Drawing.Size(82, 17);
			this.send_frt_detection.TabIndex = 79;
			this.send_frt_detection.Text = "FRT Detect";
			this.send_frt_detection.UseVisualStyleBackColor = true;
			this.send_frt_detection.CheckedChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_filter_on
			// 
			this.send_filter_on.AutoSize = true;
			this.send_filter_on.Location = new System.Drawing.Point(4, 217);
			this.send_filter_on.Name = "send_filter_on";
			this.send_filter_on.Size = new System.Drawing.Size(63, 17);
			this.send_filter_on.TabIndex = 78;
			this.send_filter_on.Text = "Filter on";
			this.send_filter_on.UseVisualStyleBackColor = true;
			this.send_filter_on.CheckedChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_interl_master
			// 
			this.send_interl_master.AutoSize = true;
			this.send_interl_master.Location = new System.Drawing.Point(4, 200);
			this.send_interl_master.Name = "send_interl_master";
			this.send_interl_master.Size = new System.Drawing.Size(87, 17);
			this.send_interl_master.TabIndex = 77;
			this.send_interl_master.Text = "Interl. Master";
			this.send_interl_master.UseVisualStyleBackColor = true;
			this.send_interl_master.CheckedChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_release_pwm
			// 
			this.send_release_pwm.AutoSize = true;
			this.send_release_pwm.Location = new System.Drawing.Point(94, 183);
			this.send_release_pwm.Name = "send_release_pwm";
			this.send_release_pwm.Size = new System.Drawing.Size(95, 17);
			this.send_release_pwm.TabIndex = 74;
			this.send_release_pwm.Text = "Release PWM";
			this.send_release_pwm.UseVisualStyleBackColor = true;
			this.send_release_pwm.CheckedChanged += new System.EventHandler(this.send_release_pwm_CheckedChanged);
			// 
			// send_reset
			// 
			this.send_reset.AutoSize = true;
			this.send_reset.Location = new System.Drawing.Point(4, 183);
			this.send_reset.Name = "send_reset";
			this.send_reset.Size = new System.Drawing.Size(54, 17);
			this.send_reset.TabIndex = 73;
			this.send_reset.Text = "Reset";
			this.send_reset.UseVisualStyleBackColor = true;
			this.send_reset.CheckedChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(1, 136);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 13);
			this.label3.TabIndex = 72;
			this.label3.Text = "Brake Power";
			// 
			// send_brake_power
			// 
			this.send_brake_power.DecimalPlaces = 1;
			this.send_brake_power.Location = new System.Drawing.Point(94, 134);
			this.send_brake_power.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.send_brake_power.Name = "send_brake_power";
			this.send_brake_power.Size = new System.Drawing.Size(95, 20);
			this.send_brake_power.TabIndex = 71;
			this.send_brake_power.ValueChanged += new System.EventHandler(this.decimal_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(1, 109);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 70;
			this.label2.Text = "U DC";
			// 
			// send_udc
			// 
			this.send_udc.DecimalPlaces = 1;
			this.send_udc.Location = new System.Drawing.Point(94, 107);
			this.send_udc.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
			this.send_udc.Name = "send_udc";
			this.send_udc.Size = new System.Drawing.Size(95, 20);
			this.send_udc.TabIndex = 69;
			this.send_udc.Value = new decimal(new int[] {
            1100,
            0,
            0,
            0});
			this.send_udc.ValueChanged += new System.EventHandler(this.decimal_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(1, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.TabIndex = 68;
			this.label1.Text = "Reactive Power";
			// 
			// send_react_power
			// 
			this.send_react_power.DecimalPlaces = 1;
			this.send_react_power.Location = new System.Drawing.Point(94, 30);
			this.send_react_power.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.send_react_power.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            -2147483648});
			this.send_react_power.Name = "send_react_power";
			this.send_react_power.Size = new System.Drawing.Size(95, 20);
			this.send_react_power.TabIndex = 67;
			this.send_react_power.ValueChanged += new System.EventHandler(this.decimal_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(1, 7);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 13);
			this.label6.TabIndex = 87;
			this.label6.Text = "MAC";
			// 
			// send_mac_1
			// 
			this.send_mac_1.Hexadecimal = true;
			this.send_mac_1.Location = new System.Drawing.Point(37, 5);
			this.send_mac_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.send_mac_1.Name = "send_mac_1";
			this.send_mac_1.Size = new System.Drawing.Size(34, 20);
			this.send_mac_1.TabIndex = 88;
			this.send_mac_1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.send_mac_1.ValueChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_mac_2
			// 
			this.send_mac_2.Hexadecimal = true;
			this.send_mac_2.Location = new System.Drawing.Point(75, 5);
			this.send_mac_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.send_mac_2.Name = "send_mac_2";
			this.send_mac_2.Size = new System.Drawing.Size(34, 20);
			this.send_mac_2.TabIndex = 89;
			this.send_mac_2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.send_mac_2.ValueChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_mac_4
			// 
			this.send_mac_4.Hexadecimal = true;
			this.send_mac_4.Location = new System.Drawing.Point(155, 5);
			this.send_mac_4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.send_mac_4.Name = "send_mac_4";
			this.send_mac_4.Size = new System.Drawing.Size(34, 20);
			this.send_mac_4.TabIndex = 91;
			this.send_mac_4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.send_mac_4.ValueChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_mac_3
			// 
			this.send_mac_3.Hexadecimal = true;
			this.send_mac_3.Location = new System.Drawing.Point(115, 5);
			this.send_mac_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.send_mac_3.Name = "send_mac_3";
			this.send_mac_3.Size = new System.Drawing.Size(34, 20);
			this.send_mac_3.TabIndex = 90;
			this.send_mac_3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.send_mac_3.ValueChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// checkedListBox1
			// 
			this.checkedListBox1.FormattingEnabled = true;
			this.checkedListBox1.Location = new System.Drawing.Point(4, 270);
			this.checkedListBox1.Name = "checkedListBox1";
			this.checkedListBox1.Size = new System.Drawing.Size(185, 94);
			this.checkedListBox1.TabIndex = 92;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(42, 367);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 13);
			this.label7.TabIndex = 93;
			this.label7.Text = "apparent";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(92, 367);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(36, 13);
			this.label8.TabIndex = 94;
			this.label8.Text = "active";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(144, 367);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(45, 13);
			this.label9.TabIndex = 95;
			this.label9.Text = "reactive";
			// 
			// val_power_app
			// 
			this.val_power_app.AutoSize = true;
			this.val_power_app.Location = new System.Drawing.Point(42, 380);
			this.val_power_app.Name = "val_power_app";
			this.val_power_app.Size = new System.Drawing.Size(13, 13);
			this.val_power_app.TabIndex = 96;
			this.val_power_app.Text = "0";
			// 
			// val_power_act
			// 
			this.val_power_act.AutoSize = true;
			this.val_power_act.Location = new System.Drawing.Point(91, 380);
			this.val_power_act.Name = "val_power_act";
			this.val_power_act.Size = new System.Drawing.Size(13, 13);
			this.val_power_act.TabIndex = 97;
			this.val_power_act.Text = "0";
			// 
			// val_power_react
			// 
			this.val_power_react.AutoSize = true;
			this.val_power_react.Location = new System.Drawing.Point(144, 380);
			this.val_power_react.Name = "val_power_react";
			this.val_power_react.Size = new System.Drawing.Size(13, 13);
			this.val_power_react.TabIndex = 98;
			this.val_power_react.Text = "0";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(1, 380);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(37, 13);
			this.label13.TabIndex = 99;
			this.label13.Text = "Power";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(1, 393);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(43, 13);
			this.label14.TabIndex = 100;
			this.label14.Text = "Voltage";
			// 
			// val_volt_3
			// 
			this.val_volt_3.AutoSize = true;
			this.val_volt_3.Location = new System.Drawing.Point(144, 393);
			this.val_volt_3.Name = "val_volt_3";
			this.val_volt_3.Size = new System.Drawing.Size(13, 13);
			this.val_volt_3.TabIndex = 103;
			this.val_volt_3.Text = "0";
			// 
			// val_volt_2
			// 
			this.val_volt_2.AutoSize = true;
			this.val_volt_2.Location = new System.Drawing.Point(91, 393);
			this.val_volt_2.Name = "val_volt_2";
			this.val_volt_2.Size = new System.Drawing.Size(13, 13);
			this.val_volt_2.TabIndex = 102;
			this.val_volt_2.Text = "0";
			// 
			// val_volt_1
			// 
			this.val_volt_1.AutoSize = true;
			this.val_volt_1.Location = new System.Drawing.Point(42, 393);
			this.val_volt_1.Name = "val_volt_1";
			this.val_volt_1.Size = new System.Drawing.Size(13, 13);
			this.val_volt_1.TabIndex = 101;
			this.val_volt_1.Text = "0";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(1, 406);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(41, 13);
			this.label22.TabIndex = 107;
			this.label22.Text = "Current";
			// 
			// val_curr_3
			// 
			this.val_curr_3.AutoSize = true;
			this.val_curr_3.Location = new System.Drawing.Point(144, 406);
			this.val_curr_3.Name = "val_curr_3";
			this.val_curr_3.Size = new System.Drawing.Size(13, 13);
			this.val_curr_3.TabIndex = 110;
			this.val_curr_3.Text = "0";
			// 
			// val_curr_2
			// 
			this.val_curr_2.AutoSize = true;
			this.val_curr_2.Location = new System.Drawing.Point(91, 406);
			this.val_curr_2.Name = "val_curr_2";
			this.val_curr_2.Size = new System.Drawing.Size(13, 13);
			this.val_curr_2.TabIndex = 109;
			this.val_curr_2.Text = "0";
			// 
			// val_curr_1
			// 
			this.val_curr_1.AutoSize = true;
			this.val_curr_1.Location = new System.Drawing.Point(42, 406);
			this.val_curr_1.Name = "val_curr_1";
			this.val_curr_1.Size = new System.Drawing.Size(13, 13);
			this.val_curr_1.TabIndex = 108;
			this.val_curr_1.Text = "0";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(1, 419);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(46, 13);
			this.label26.TabIndex = 111;
			this.label26.Text = "DC Volt.";
			// 
			// val_volt_dc
			// 
			this.val_volt_dc.AutoSize = true;
			this.val_volt_dc.Location = new System.Drawing.Point(42, 419);
			this.val_volt_dc.Name = "val_volt_dc";
			this.val_volt_dc.Size = new System.Drawing.Size(13, 13);
			this.val_volt_dc.TabIndex = 112;
			this.val_volt_dc.Text = "0";
			// 
			// val_freq
			// 
			this.val_freq.AutoSize = true;
			this.val_freq.Location = new System.Drawing.Point(144, 419);
			this.val_freq.Name = "val_freq";
			this.val_freq.Size = new System.Drawing.Size(13, 13);
			this.val_freq.TabIndex = 114;
			this.val_freq.Text = "0";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(91, 419);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(57, 13);
			this.label29.TabIndex = 113;
			this.label29.Text = "Frequency";
			// 
			// val_brake_cap
			// 
			this.val_brake_cap.AutoSize = true;
			this.val_brake_cap.Location = new System.Drawing.Point(91, 432);
			this.val_brake_cap.Name = "val_brake_cap";
			this.val_brake_cap.Size = new System.Drawing.Size(13, 13);
			this.val_brake_cap.TabIndex = 116;
			this.val_brake_cap.Text = "0";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(1, 432);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(79, 13);
			this.label20.TabIndex = 115;
			this.label20.Text = "Brake Capacity";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(1, 445);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(34, 13);
			this.label21.TabIndex = 117;
			this.label21.Text = "Temp";
			// 
			// val_temp_1
			// 
			this.val_temp_1.AutoSize = true;
			this.val_temp_1.Location = new System.Drawing.Point(42, 445);
			this.val_temp_1.Name = "val_temp_1";
			this.val_temp_1.Size = new System.Drawing.Size(13, 13);
			this.val_temp_1.TabIndex = 118;
			this.val_temp_1.Text = "0";
			// 
			// val_temp_2
			// 
			this.val_temp_2.AutoSize = true;
			this.val_temp_2.Location = new System.Drawing.Point(91, 445);
			this.val_temp_2.Name = "val_temp_2";
			this.val_temp_2.Size = new System.Drawing.Size(13, 13);
			this.val_temp_2.TabIndex = 119;
			this.val_temp_2.Text = "0";
			// 
			// val_temp_3
			// 
			this.val_temp_3.AutoSize = true;
			this.val_temp_3.Location = new System.Drawing.Point(144, 445);
			this.val_temp_3.Name = "val_temp_3";
			this.val_temp_3.Size = new System.Drawing.Size(13, 13);
			this.val_temp_3.TabIndex = 120;
			this.val_temp_3.Text = "0";
			// 
			// val_temp_4
			// 
			this.val_temp_4.AutoSize = true;
			this.val_temp_4.Location = new System.Drawing.Point(1, 458);
			this.val_temp_4.Name = "val_temp_4";
			this.val_temp_4.Size = new System.Drawing.Size(13, 13);
			this.val_temp_4.TabIndex = 121;
			this.val_temp_4.Text = "0";
			// 
			// val_temp_5
			// 
			this.val_temp_5.AutoSize = true;
			this.val_temp_5.Location = new System.Drawing.Point(42, 458);
			this.val_temp_5.Name = "val_temp_5";
			this.val_temp_5.Size = new System.Drawing.Size(13, 13);
			this.val_temp_5.TabIndex = 122;
			this.val_temp_5.Text = "0";
			// 
			// val_temp_6
			// 
			this.val_temp_6.AutoSize = true;
			this.val_temp_6.Location = new System.Drawing.Point(91, 458);
			this.val_temp_6.Name = "val_temp_6";
			this.val_temp_6.Size = new System.Drawing.Size(13, 13);
			this.val_temp_6.TabIndex = 123;
			this.val_temp_6.Text = "0";
			// 
			// val_temp_7
			// 
			this.val_temp_7.AutoSize = true;
			this.val_temp_7.Location = new System.Drawing.Point(144, 458);
			this.val_temp_7.Name = "val_temp_7";
			this.val_temp_7.Size = new System.Drawing.Size(13, 13);
			this.val_temp_7.TabIndex = 124;
			this.val_temp_7.Text = "0";
			// 
			// val_temp_11
			// 
			this.val_temp_11.AutoSize = true;
			this.val_temp_11.Location = new System.Drawing.Point(144, 470);
			this.val_temp_11.Name = "val_temp_11";
			this.val_temp_11.Size = new System.Drawing.Size(13, 13);
			this.val_temp_11.TabIndex = 128;
			this.val_temp_11.Text = "0";
			// 
			// val_temp_10
			// 
			this.val_temp_10.AutoSize = true;
			this.val_temp_10.Location = new System.Drawing.Point(91, 470);
			this.val_temp_10.Name = "val_temp_10";
			this.val_temp_10.Size = new System.Drawing.Size(13, 13);
			this.val_temp_10.TabIndex = 127;
			this.val_temp_10.Text = "0";
			// 
			// val_temp_9
			// 
			this.val_temp_9.AutoSize = true;
			this.val_temp_9.Location = new System.Drawing.Point(42, 470);
			this.val_temp_9.Name = "val_temp_9";
			this.val_temp_9.Size = new System.Drawing.Size(13, 13);
			this.val_temp_9.TabIndex = 126;
			this.val_temp_9.Text = "0";
			// 
			// val_temp_8
			// 
			this.val_temp_8.AutoSize = true;
			this.val_temp_8.Location = new System.Drawing.Point(1, 470);
			this.val_temp_8.Name = "val_temp_8";
			this.val_temp_8.Size = new System.Drawing.Size(13, 13);
			this.val_temp_8.TabIndex = 125;
			this.val_temp_8.Text = "0";
			// 
			// val_temp_13
			// 
			this.val_temp_13.AutoSize = true;
			this.val_temp_13.Location = new System.Drawing.Point(42, 482);
			this.val_temp_13.Name = "val_temp_13";
			this.val_temp_13.Size = new System.Drawing.Size(13, 13);
			this.val_temp_13.TabIndex = 130;
			this.val_temp_13.Text = "0";
			// 
			// val_temp_12
			// 
			this.val_temp_12.AutoSize = true;
			this.val_temp_12.Location = new System.Drawing.Point(1, 482);
			this.val_temp_12.Name = "val_temp_12";
			this.val_temp_12.Size = new System.Drawing.Size(13, 13);
			this.val_temp_12.TabIndex = 129;
			this.val_temp_12.Text = "0";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(1, 367);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 131;
			this.label4.Text = "0";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(1, 162);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(76, 13);
			this.label10.TabIndex = 133;
			this.label10.Text = "RU Frequency";
			// 
			// sendRUFrequency
			// 
			this.sendRUFrequency.DecimalPlaces = 1;
			this.sendRUFrequency.Location = new System.Drawing.Point(94, 160);
			this.sendRUFrequency.Name = "sendRUFrequency";
			this.sendRUFrequency.Size = new System.Drawing.Size(95, 20);
			this.sendRUFrequency.TabIndex = 132;
			this.sendRUFrequency.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.sendRUFrequency.ValueChanged += new System.EventHandler(this.decimal_ValueChanged);
			// 
			// send_interl_slave
			// 
			this.send_interl_slave.AutoSize = true;
			this.send_interl_slave.Location = new System.Drawing.Point(94, 200);
			this.send_interl_slave.Name = "send_interl_slave";
			this.send_interl_slave.Size = new System.Drawing.Size(82, 17);
			this.send_interl_slave.TabIndex = 134;
			this.send_interl_slave.Text = "Interl. Slave";
			this.send_interl_slave.UseVisualStyleBackColor = true;
			this.send_interl_slave.CheckedChanged += new System.EventHandler(this.prepare_send_data);
			// 
			// send_reactive_Current
			// 
			this.send_reactive_Current.DecimalPlaces = 1;
			this.send_reactive_Current.Location = new System.Drawing.Point(94, 81);
			this.send_reactive_Current.Maximum = new decimal(new int[] {
            700,
            0,
            0,
            0});
			this.send_reactive_Current.Minimum = new decimal(new int[] {
            700,
            0,
            0,
            -2147483648});
			this.send_reactive_Current.Name = "send_reactive_Current";
			this.send_reactive_Current.Size = new System.Drawing.Size(95, 20);
			this.send_reactive_Current.TabIndex = 135;
			this.send_reactive_Current.ValueChanged += new System.EventHandler(this.decimal_ValueChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(1, 83);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(87, 13);
			this.label5.TabIndex = 136;
			this.label5.Text = "Reactive Current";
			// 
			// Dock_LCU
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(195, 508);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.send_reactive_Current);
			this.Controls.Add(this.send_interl_slave);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.sendRUFrequency);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.val_temp_13);
			this.Controls.Add(this.val_temp_12);
			this.Controls.Add(this.val_temp_11);
			this.Controls.Add(this.val_temp_10);
			this.Controls.Add(this.val_temp_9);
			this.Controls.Add(this.val_temp_8);
			this.Controls.Add(this.val_temp_7);
			this.Controls.Add(this.val_temp_6);
			this.Controls.Add(this.val_temp_5);
			this.Controls.Add(this.val_temp_4);
			this.Controls.Add(this.val_temp_3);
			this.Controls.Add(this.val_temp_2);
			this.Controls.Add(this.val_temp_1);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.val_brake_cap);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.val_freq);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.val_volt_dc);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.val_curr_3);
			this.Controls.Add(this.val_curr_2);
			this.Controls.Add(this.val_curr_1);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.val_volt_3);
			this.Controls.Add(this.val_volt_2);
			this.Controls.Add(this.val_volt_1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.val_power_react);
			this.Controls.Add(this.val_power_act);
			this.Controls.Add(this.val_power_app);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.checkedListBox1);
			this.Controls.Add(this.send_mac_4);
			this.Controls.Add(this.send_mac_3);
			this.Controls.Add(this.send_mac_2);
			this.Controls.Add(this.send_mac_1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.send_power_fact);
			this.Controls.Add(this.send_trans_recorder);
			this.Controls.Add(this.send_frt_force);
			this.Controls.Add(this.send_close_main_cb);
			this.Controls.Add(this.send_frt_detection);
			this.Controls.Add(this.send_filter_on);
			this.Controls.Add(this.send_interl_master);
			this.Controls.Add(this.send_release_pwm);
			this.Controls.Add(this.send_reset);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.send_brake_power);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.send_udc);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.send_react_power);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "Dock_LCU";
			((System.ComponentModel.ISupportInitialize)(this.send_power_fact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_brake_power)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_udc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_react_power)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sendRUFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_reactive_Current)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
