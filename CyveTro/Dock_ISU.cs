/*
 * Shows a device's 64-byte status telegrams in a docked panel as scaled readings and a state line,
 * and packs control bits and two set-points into an outgoing telegram. daten_empfangen stores the
 * accepted buffer and its offset, and GUI_update later decodes that shared buffer, so each display
 * pass shows the last accepted telegram. Set-points come from the two NumericUpDowns through
 * decimals_ValueChanged until plc_data_receive runs; from then on PLC data drives them and
 * GUI_update copies it into the controls, and nothing here clears that mode. daten_senden
 * serialises the MAC bytes, the command bits and the raw set-points, while write_data_header and
 * write_data_to_string emit matching semicolon-separated log columns.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using HERMES.Interface;
using HERMES.PlugIn;

namespace CyveTro
{
    public class Dock_ISU : CyveTro.Dock_template
    {
        /// <summary>
        /// Bytes a telegram must hold past its offset, and the size of the initial zeroed buffer;
        /// every field GUI_update reads lies within this window.
        /// </summary>
        const Int32 Anzahl_DatenBytes = 64;
        /// <summary>
        /// Holds the array of the last accepted telegram, which daten_empfangen stores by reference
        /// rather than copying.
        /// </summary>
        private byte[] ReceivedData;
        /// <summary>
        /// Counts accepted telegrams only; rejected ones leave it unchanged.
        /// </summary>
        private UInt32 ReceiveCount;
        /// <summary>
        /// Raw set-point in steps of 1/128, e.g. 400 V is stored as 51200; daten_senden sends it
        /// unchanged.
        /// </summary>
        private UInt16 send_volt_out_Value;
        /// <summary>
        /// Raw set-point in steps of 1/512, e.g. 50 Hz is stored as 25600.
        /// </summary>
        private UInt16 send_freq_out_Value;
        /// <summary>
        /// Start of the telegram inside ReceivedData; it changes only when a telegram is accepted.
        /// </summary>
        private UInt16 offset = 0;
        private Label label17;
        private NumericUpDown send_freq_out;
        private CheckBox checkBox8;
        private CheckBox checkBox7;
        private CheckBox PowerCycle;
        private CheckBox send_trans_rec;
        private CheckBox send_operation;
        private CheckBox send_conv_allow;
        private CheckBox send_close_bypass;
        private CheckBox send_reset;
        private Label label1;
        private NumericUpDown send_volt_out;
        private Label label6;
        private NumericUpDown send_mac_1;
        private NumericUpDown send_mac_2;
        private NumericUpDown send_mac_4;
        private NumericUpDown send_mac_3;
        private Label val_temp_2;
        private Label label21;
        private Label val_freq;
        private Label label29;
        private Label val_volt_dc;
        private Label label26;
        private Label val_volt_3;
        private Label val_volt_2;
        private Label val_volt_1;
        private Label label14;
        private Label label13;
        private Label val_power_act;
        private Label val_temp_3;
        private Label val_temp_4;
        private Label val_temp_5;
        private Label val_curr_3;
        private Label val_curr_2;
        private Label val_curr_1;
        private Label label7;
        private ToolTip toolTip1;
        private Label label2;
        private Label val_temp_7;
        private Label val_temp_6;
        private Label val_temp_8;
        private Label val_temp_2a;
        private Label val_temp_2b;
        private Label val_power_app;
        private Label val_power_react;
        private CheckBox CANcomm;
        private CheckBox Toggle;
        private Label state;
        private Label val_temp_9;
        /// <summary>
        /// Set by plc_data_receive; while true, control edits no longer change the set-points and
        /// GUI_update mirrors PLC values into the controls.
        /// </summary>
        private bool passive_mode = false;
        /// <summary>
        /// Command bits from the PLC, using the same bit order that daten_senden packs from the
        /// check boxes.
        /// </summary>
        private UInt16 Bitwerte_PLC = 0;
        private System.ComponentModel.IContainer components = null;

        #region  Initialisierung / Close
        /// <summary>
        /// Builds only the controls; the buffer and base configuration are filled by the other
        /// constructor.
        /// </summary>
        public Dock_ISU()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Configures the panel with its send position, receive address and position of its block
        /// inside PLC data.
        /// </summary>
        public Dock_ISU(UInt16 sendposition, byte receive_adress, UInt16 plc_data_offset)
        {
            InitializeComponent();

            // A zeroed buffer lets GUI_update run before the first telegram: every reading shows
            // 0.0 and the state reads 0 - Init.
            this.ReceivedData = new byte[Anzahl_DatenBytes];
            this.ReceiveCount = 0;

            #region  Config
            //allgemeine Parameter
            _sendposition = sendposition;
            _receive_adress = receive_adress;
            // Locates this panel's block in the array passed to plc_data_receive.
            _plc_data_offset = plc_data_offset;

            offset = 0;

            #endregion

            // Seeds the raw set-points from the designer defaults, 400 → 51200 and 50 → 25600, so
            // daten_senden sends them before any edit.
            decimals_ValueChanged(null, null);
        }

        #endregion

        #region  Ethernet -> Daten

        /// <summary>
        /// Takes a telegram only if it holds at least 64 bytes past the offset and the byte at 9
        /// past the offset equals 5. Otherwise it returns false and keeps the previous buffer and
        /// count.
        /// </summary>
        public override   bool daten_empfangen(byte[] daten, UInt16 _offset)
        {
            // With offset 10 the array needs at least 74 bytes; the highest index read later is
            // offset + 61, so this covers every read.
            if (daten.Length < Anzahl_DatenBytes + _offset)
                return false;

            // The byte at offset + 9 must be 5; other telegrams are rejected without touching
            // buffer, offset or counter.
            if (daten[9 + _offset] != 5)
                return false;

            // Offset and buffer are replaced together so later reads pair the new array with its
            // own offset.
            offset = _offset;

            ReceivedData = daten;
            ReceiveCount++;
           return true;
        }

        public override   void plc_data_receive(byte[] daten)
        {
            passive_mode = true;
            // The PLC block starts at 28 + _plc_data_offset: bits at +0, voltage at +1..+2,
            // frequency at +3..+4, so the array must hold at least 5 bytes past that start. The
            // 16-bit read also takes byte +1 into the upper half, which GUI_update ignores by
            // testing only bits 0 to 7.
            Bitwerte_PLC = BitConverter.ToUInt16(daten, 28 + _plc_data_offset);
            send_volt_out_Value = BitConverter.ToUInt16(daten, 28 + _plc_data_offset + 1);
            send_freq_out_Value = BitConverter.ToUInt16(daten, 28 + _plc_data_offset + 3);
        }
        #endregion

        #region  GUI

        /// <summary>
        /// Decodes each field as a 16-bit value divided by a power of two and shown with one
        /// decimal. Any exception goes to a message box instead of the caller.
        /// </summary>
        public override   void GUI_update()
        {
            try
            {
                #region  Nachrichten
                // Phase voltages are unsigned in steps of 1/64: raw 25600 shows as 400.0.
                val_volt_1.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 20 + offset)) / 64).ToString("F1");
                val_volt_2.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 22 + offset)) / 64).ToString("F1");
                val_volt_3.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 24 + offset)) / 64).ToString("F1");
                // DC voltage is signed in steps of 1/16: raw 6400 shows as 400.0.
                val_volt_dc.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 26 + offset)) / 16).ToString("F1");

                // Signed in steps of 1/512: raw 25600 shows as 50.0.
                val_freq.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 28 + offset)) / 512).ToString("F1");

                // Currents are unsigned in steps of 1/256: raw 2560 shows as 10.0.
                val_curr_1.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 30 + offset)) / 256).ToString("F1");
                val_curr_2.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 32 + offset)) / 256).ToString("F1");
                val_curr_3.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 34 + offset)) / 256).ToString("F1");

                // Apparent power is unsigned /512; active and reactive power are signed /256 so
                // negative values keep their sign.
                val_power_app.Text = (Convert.ToDecimal(BitConverter.ToUInt16(ReceivedData, 36 + offset)) / 512).ToString("F1");
                val_power_act.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 38 + offset)) / 256).ToString("F1");
                val_power_react.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 40 + offset)) / 256).ToString("F1");

                // Temperatures are signed in steps of 1/128: raw 3200 shows 25.0 and raw -640
                // shows -5.0.
                val_temp_2.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 42 + offset)) / 128).ToString("F1");
                val_temp_2a.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 44 + offset)) / 128).ToString("F1");
                val_temp_2b.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 46 + offset)) / 128).ToString("F1");

                val_temp_3.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 48 + offset)) / 128).ToString("F1");
                val_temp_4.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 50 + offset)) / 128).ToString("F1");
                val_temp_5.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 52 + offset)) / 128).ToString("F1");
                val_temp_6.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 54 + offset)) / 128).ToString("F1");
                val_temp_7.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 56 + offset)) / 128).ToString("F1");
                val_temp_8.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 58 + offset)) / 128).ToString("F1");
                // Bytes 60–61 are the last pair inside the 64-byte window.
                val_temp_9.Text = (Convert.ToDecimal(BitConverter.ToInt16(ReceivedData, 60 + offset)) / 128).ToString("F1");

                #region  State
                // Byte 14 is the state code: fault and unknown codes turn red, codes 5 to 9 green,
                // the rest black.
                switch (this.ReceivedData[14 + offset])
                {
                    case 0:
                        state.Text = "State: 0 - Init";
                        state.ForeColor = Color.Black;
                        break;
                    case 1:
                        state.Text = "State: 1 - Fault";
                        state.ForeColor = Color.Red;
                        break;
                    case 2:
                        state.Text = "State: 2 - Fault Reset";
                        state.ForeColor = Color.Red;
                        break;
                    case 3:
                        state.Text = "State: 3 - Not Ready";
                        state.ForeColor = Color.Black;
                        break;
                    case 4:
                        state.Text = "State: 4 - Ready";
                        state.ForeColor = Color.Black;
                        break;
                    case 5:
                        state.Text = "State: 5 - Wait for Bypass Open";
                        state.ForeColor = Color.Green;
                        break;
                    case 6:
                        state.Text = "State: 6 - Wait for ISU Contacto Close";
                        state.ForeColor = Color.Green;
                        break;
                    case 7:
                        state.Text = "State: 7 - PWM Init";
                        state.ForeColor = Color.Green;
                        break;
                    case 8:
                        state.Text = "State: 8 - Starting";
                        state.ForeColor = Color.Green;
                        break;
                    case 9:
                        state.Text = "State: 9 - Running";
                        state.ForeColor = Color.Green;
                        break;
                    case 10:
                        state.Text = "State: 10 - Wait fo ISU Contactor Open";
                        state.ForeColor = Color.Black;
                        break;
                    case 11:
                        state.Text = "State: 11 - Fault Wait fo ISU Contactor Open";
                        state.ForeColor = Color.Red;
                        break;
                    default:
                        state.Text = "State: " + this.ReceivedData[14 + offset] + " - unknown";
                        state.ForeColor = Color.Red;
                        break;
                }

                // Re-reads the apparent power bytes as signed; any nonzero value turns a non-red
                // state orange, so state 9 with raw 512 shows orange while faults stay red.
                if (BitConverter.ToInt16(ReceivedData, 36 + offset) != 0 && state.ForeColor != Color.Red) state.ForeColor = Color.Orange;
                #endregion

                // Byte 15 carries flags: bit 1 (0x02) drives CAN Comm OK and bit 7 (0x80) drives
                // Toggle.
                if ((ReceivedData[15 + offset] & 0x02) != 0) CANcomm.Checked = true;
                else CANcomm.Checked = false;
                if ((ReceivedData[15 + offset] & 0x80) != 0) Toggle.Checked = true;
                else Toggle.Checked = false;

                // This text is also the first value column in write_data_to_string.
                label2.Text = ReceiveCount.ToString();

                // Scales the raw PLC set-points back, e.g. 51200 / 128 = 400. If setting a control
                // raises ValueChanged, decimals_ValueChanged returns early in passive mode, so
                // rounded control values never replace the PLC raw values.
                if (passive_mode)
                {
                    value_converter.setValue(send_volt_out, Convert.ToDecimal(send_volt_out_Value) / 128);
                    value_converter.setValue(send_freq_out, Convert.ToDecimal(send_freq_out_Value) / 512);
                    // Bits 0 to 7 map to the same check boxes, in the same order, as daten_senden.
                    send_reset.Checked = (Bitwerte_PLC & 0x01) > 0;
                    send_close_bypass.Checked = (Bitwerte_PLC & 0x02) > 0;
                    send_conv_allow.Checked = (Bitwerte_PLC & 0x04) > 0;
                    send_operation.Checked = (Bitwerte_PLC & 0x08) > 0;
                    send_trans_rec.Checked = (Bitwerte_PLC & 0x10) > 0;
                    PowerCycle.Checked = (Bitwerte_PLC & 0x20) > 0;
                    checkBox7.Checked = (Bitwerte_PLC & 0x40) > 0;
                    checkBox8.Checked = (Bitwerte_PLC & 0x80) > 0;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("Dock ISU Error \n" + ex.ToString());
            }
        }

        #endregion


        #region  GUI -> Daten

        /// <summary>
        /// Appends 9 bytes to ms: four MAC bytes, one command byte, then voltage and frequency as
        /// UInt16 values that BinaryWriter writes little-endian. The writer is not disposed because
        /// that would also close ms.
        /// </summary>
        public override   void daten_senden(ref MemoryStream ms)
        {
            int einzelbits = 0;
            BinaryWriter binaryWriter = new BinaryWriter(ms);
            //Client MAC
            binaryWriter.Write(System.Convert.ToByte(send_mac_1.Value));
            // The MAC controls are capped at 255, so each converts to a single byte.
            binaryWriter.Write(System.Convert.ToByte(send_mac_2.Value));
            binaryWriter.Write(System.Convert.ToByte(send_mac_3.Value));
            binaryWriter.Write(System.Convert.ToByte(send_mac_4.Value));

            // Bit 0 reset, 1 close bypass, 2 conv allow, 3 operation, 4 transient rec, 5 power
            // cycle, 6 and 7 the two spare boxes; reset plus operation gives 1 + 8 = 9.
            einzelbits += System.Convert.ToUInt16(send_reset.Checked);
            einzelbits += (System.Convert.ToUInt16(send_close_bypass.Checked) << 1);
            einzelbits += (System.Convert.ToUInt16(send_conv_allow.Checked) << 2);
            einzelbits += (System.Convert.ToUInt16(send_operation.Checked) << 3);
            einzelbits += (System.Convert.ToUInt16(send_trans_rec.Checked) << 4);
            einzelbits += (System.Convert.ToUInt16(PowerCycle.Checked) << 5);
            einzelbits += (System.Convert.ToUInt16(checkBox7.Checked) << 6);
            einzelbits += (System.Convert.ToUInt16(checkBox8.Checked) << 7);

            // Eight one-bit flags give at most 255, so the cast loses nothing.
            binaryWriter.Write((byte)einzelbits);

            //Output Voltage
            binaryWriter.Write(send_volt_out_Value);
            //Frequency out
            binaryWriter.Write(send_freq_out_Value);

        }

        public override   void run(bool value)
        {
        }

        /// <summary>
        /// Sets bit 0 of the next command byte; in passive mode GUI_update overwrites it from the
        /// PLC bits.
        /// </summary>
        public override   void error_reset(bool value)
        {
            send_reset.Checked = value;
        }

        /// <summary>
        /// Sets bit 4 of the next command byte, subject to the same passive-mode overwrite.
        /// </summary>
        public override   void transient_rec(bool value)
        {
            send_trans_rec.Checked = value;
        }

        #endregion

        #region  Datei

        /// <summary>
        /// Writes the label texts exactly as GUI_update last formatted them, one column per header
        /// entry after the three leading ones. Add or remove columns here and in write_data_header
        /// together. No line break is written here.
        /// </summary>
        public override   void write_data_to_string(StreamWriter st)
        {
            st.Write(label2.Text + "; ");

            st.Write(val_volt_1.Text + "; ");
            st.Write(val_volt_2.Text + "; ");
            st.Write(val_volt_3.Text + "; ");
            st.Write(val_volt_dc.Text + "; ");

            st.Write(val_freq.Text + "; ");

            st.Write(val_curr_1.Text + "; ");
            st.Write(val_curr_2.Text + "; ");
            st.Write(val_curr_3.Text + "; ");

            st.Write(val_power_app.Text + "; ");
            st.Write(val_power_act.Text + "; ");
            st.Write(val_power_react.Text + "; ");

            st.Write(val_temp_2.Text + "; ");
            st.Write(val_temp_2a.Text + "; ");
            st.Write(val_temp_2b.Text + "; ");

            st.Write(val_temp_3.Text + "; ");
            st.Write(val_temp_4.Text + "; ");
            st.Write(val_temp_5.Text + "; ");
            st.Write(val_temp_6.Text + "; ");
            st.Write(val_temp_7.Text + "; ");
            st.Write(val_temp_8.Text + "; ");

            st.Write(state.Text + "; ");
            // Status flags are written as 1 or 0, while the command bits below use True or False.
            if (CANcomm.Checked)
                st.Write("1; ");
            else
                st.Write("0; ");
            if (Toggle.Checked)
                st.Write("1; ");
            else
                st.Write("0; ");

            //MAC 
            st.Write(send_mac_1.Value + "; ");
            // Written in decimal, although the controls display hexadecimal.
            st.Write(send_mac_2.Value + "; ");
            st.Write(send_mac_3.Value + "; ");
            st.Write(send_mac_4.Value + "; ");

            st.Write(send_reset.Checked.ToString() + "; ");
            st.Write(send_close_bypass.Checked.ToString() + "; ");
            st.Write(send_conv_allow.Checked.ToString() + "; ");
            st.Write(send_operation.Checked.ToString() + "; ");
            st.Write(send_trans_rec.Checked.ToString() + "; ");
            st.Write(PowerCycle.Checked.ToString() + "; ");
            st.Write(checkBox7.Checked.ToString() + "; ");
            st.Write(checkBox8.Checked.ToString() + "; ");

            // Raw scaled values, not volts or hertz: 400 V appears as 51200.
            st.Write(send_volt_out_Value.ToString() + "; ");
            st.Write(send_freq_out_Value.ToString() + "; ");
        }

        /// <summary>
        /// Ends the header row with a line break.
        /// </summary>
        public override   void write_data_header(StreamWriter st)
        {
            // The three leading columns are named here but written by the main window.
            st.Write("Time; Send; Error; ");

            st.Write("Rec. Counter; ");

            st.Write("Voltage 1; ");
            st.Write("Voltage 2; ");
            st.Write("Voltage 3; ");
            st.Write("Voltage DC; ");

            st.Write("Frequency; ");


            st.Write("Current 1; ");
            st.Write("Current 2; ");
            st.Write("Current 3; ");

            st.Write("App. Power; ");
            st.Write("Act. Power; ");
            st.Write("React. Power; ");

            st.Write("Temperature 2; ");
            st.Write("Temperature 2a; ");
            st.Write("Temperature 2b; ");

            st.Write("Temperature 3; ");
            st.Write("Temperature 4; ");
            st.Write("Temperature 5; ");
            st.Write("Temperature 6; ");
            st.Write("Temperature 7; ");
            st.Write("Temperature 8; ");

            st.Write("State; ");
            st.Write("CAN Comm OK; ");
            st.Write("Toggle; ");

            st.Write("MAC 1; ");
            st.Write("MAC 2; ");
            st.Write("MAC 3; ");
            st.Write("MAC 4; ");

            st.Write("reset; ");
            st.Write("close bypass; ");
            st.Write("conv. allow; ");
            st.Write("operation; ");
            st.Write("trans recorder; ");
            st.Write("Power cycle; ");

            // These two columns hold checkBox7 and checkBox8.
            st.Write("free; ");
            st.Write("free; ");

            st.Write("voltage out; ");
            st.Write("frequency out; ");
            st.Write(st.NewLine);
        }
        #endregion

        #region  Eingabeelemente

        /// <summary>
        /// Scales the controls to fixed point, rounding to the nearest integer: 400.1 × 128 =
        /// 51212.8 → 51213 and 50.05 × 512 = 25625.6 → 25626. The control maxima, 450 × 128 = 57600
        /// and 60 × 512 = 30720, fit in UInt16.
        /// </summary>
        private void decimals_ValueChanged(object sender, EventArgs e)
        {
            // Keeps PLC-supplied set-points from being replaced by control edits.
            if (passive_mode) return;

            send_volt_out_Value = System.Convert.ToUInt16(send_volt_out.Value * 128);
            send_freq_out_Value = System.Convert.ToUInt16(send_freq_out.Value * 512);
        }

        #endregion

        /// <summary>
        /// Disposes the component container holding the tooltip before the base class releases the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
     {
         if (disposing && (this.components != null))
         {
             this.components.Dispose();
         }
         base.Dispose(disposing);
     }

     #region Vom Windows Form-Designer generierter Code

     /// <summary>
     /// Erforderliche Methode für die Designerunterstützung.
     /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
     /// </summary>
     private void InitializeComponent()
     {
         this.components = new System.ComponentModel.Container();
         this.label17 = new System.Windows.Forms.Label();
         this.send_freq_out = new System.Windows.Forms.NumericUpDown();
         this.checkBox8 = new System.Windows.Forms.CheckBox();
         this.checkBox7 = new System.Windows.Forms.CheckBox();
         this.PowerCycle = new System.Windows.Forms.CheckBox();
         this.send_trans_rec = new System.Windows.Forms.CheckBox();
         this.send_operation = new System.Windows.Forms.CheckBox();
         this.send_conv_allow = new System.Windows.Forms.CheckBox();
         this.send_close_bypass = new System.Windows.Forms.CheckBox();
         this.send_reset = new System.Windows.Forms.CheckBox();
         this.label1 = new System.Windows.Forms.Label();
         this.send_volt_out = new System.Windows.Forms.NumericUpDown();
         this.label6 = new System.Windows.Forms.Label();
         this.send_mac_1 = new System.Windows.Forms.NumericUpDown();
         this.send_mac_2 = new System.Windows.Forms.NumericUpDown();
         this.send_mac_4 = new System.Windows.Forms.NumericUpDown();
         this.send_mac_3 = new System.Windows.Forms.NumericUpDown();
         this.val_temp_2 = new System.Windows.Forms.Label();
         this.label21 = new System.Windows.Forms.Label();
         this.val_freq = new System.Windows.Forms.Label();
         this.label29 = new System.Windows.Forms.Label();
         this.val_volt_dc = new System.Windows.Forms.Label();
         this.label26 = new System.Windows.Forms.Label();
         this.val_volt_3 = new System.Windows.Forms.Label();
         this.val_volt_2 = new System.Windows.Forms.Label();
         this.val_volt_1 = new System.Windows.Forms.Label();
         this.label14 = new System.Windows.Forms.Label();
         this.label13 = new System.Windows.Forms.Label();
         this.val_power_act = new System.Windows.Forms.Label();
         this.val_temp_3 = new System.Windows.Forms.Label();
         this.val_temp_4 = new System.Windows.Forms.Label();
         this.val_temp_5 = new System.Windows.Forms.Label();
         this.val_curr_3 = new System.Windows.Forms.Label();
         this.val_curr_2 = new System.Windows.Forms.Label();
         this.val_curr_1 = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         this.val_temp_7 = new System.Windows.Forms.Label();
         this.val_temp_6 = new System.Windows.Forms.Label();
         this.val_temp_8 = new System.Windows.Forms.Label();
         this.val_temp_2a = new System.Windows.Forms.Label();
         this.val_temp_2b = new System.Windows.Forms.Label();
         this.val_power_app = new System.Windows.Forms.Label();
         this.val_power_react = new System.Windows.Forms.Label();
         this.val_temp_9 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.CANcomm = new System.Windows.Forms.CheckBox();
         this.Toggle = new System.Windows.Forms.CheckBox();
         this.state = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.send_freq_out)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_volt_out)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_mac_1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_mac_2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_mac_4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_mac_3)).BeginInit();
         this.SuspendLayout();
         // 
         // label17
         // 
         this.label17.AutoSize = true;
         this.label17.Location = new System.Drawing.Point(12, 57);
         this.label17.Name = "label17";
         this.label17.Size = new System.Drawing.Size(92, 13);
         this.label17.TabIndex = 84;
         this.label17.Text = "Output Frequency";
         // 
         // send_freq_out
         // 
         this.send_freq_out.DecimalPlaces = 2;
         this.send_freq_out.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
         this.send_freq_out.Location = new System.Drawing.Point(105, 55);
         this.send_freq_out.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
         this.send_freq_out.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
         this.send_freq_out.Name = "send_freq_out";
         this.send_freq_out.Size = new System.Drawing.Size(95, 20);
         this.send_freq_out.TabIndex = 83;
         this.send_freq_out.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
         this.send_freq_out.ValueChanged += new System.EventHandler(this.decimals_ValueChanged);
         // 
         // checkBox8
         // 
         this.checkBox8.AutoSize = true;
         this.checkBox8.Location = new System.Drawing.Point(105, 129);
         this.checkBox8.Name = "checkBox8";
         this.checkBox8.Size = new System.Drawing.Size(29, 17);
         this.checkBox8.TabIndex = 82;
         this.checkBox8.Text = "-";
         this.checkBox8.UseVisualStyleBackColor = true;
         // 
         // checkBox7
         // 
         this.checkBox7.AutoSize = true;
         this.checkBox7.Location = new System.Drawing.Point(15, 129);
         this.checkBox7.Name = "checkBox7";
         this.checkBox7.Size = new System.Drawing.Size(29, 17);
         this.checkBox7.TabIndex = 81;
         this.checkBox7.Text = "-";
         this.checkBox7.UseVisualStyleBackColor = true;
         // 
         // PowerCycle
         // 
         this.PowerCycle.AutoSize = true;
         this.PowerCycle.Location = new System.Drawing.Point(105, 112);
         this.PowerCycle.Name = "PowerCycle";
         this.PowerCycle.Size = new System.Drawing.Size(84, 17);
         this.PowerCycle.TabIndex = 80;
         this.PowerCycle.Text = "Power cycle";
         this.PowerCycle.UseVisualStyleBackColor = true;
         // 
         // send_trans_rec
         // 
         this.send_trans_rec.AutoSize = true;
         this.send_trans_rec.Checked = true;
         this.send_trans_rec.CheckState = System.Windows.Forms.CheckState.Checked;
         this.send_trans_rec.Location = new System.Drawing.Point(15, 112);
         this.send_trans_rec.Name = "send_trans_rec";
         this.send_trans_rec.Size = new System.Drawing.Size(87, 17);
         this.send_trans_rec.TabIndex = 79;
         this.send_trans_rec.Text = "transient rec.";
         this.send_trans_rec.UseVisualStyleBackColor = true;
         // 
         // send_operation
         // 
         this.send_operation.AutoSize = true;
         this.send_operation.Location = new System.Drawing.Point(105, 95);
         this.send_operation.Name = "send_operation";
         this.send_operation.Size = new System.Drawing.Size(72, 17);
         this.send_operation.TabIndex = 78;
         this.send_operation.Text = "Operation";
         this.send_operation.UseVisualStyleBackColor = true;
         // 
         // send_conv_allow
         // 
         this.send_conv_allow.AutoSize = true;
         this.send_conv_allow.Location = new System.Drawing.Point(15, 95);
         this.send_conv_allow.Name = "send_conv_allow";
         this.send_conv_allow.Size = new System.Drawing.Size(70, 17);
         this.send_conv_allow.TabIndex = 77;
         this.send_conv_allow.Text = "Op. allow";
         this.send_conv_allow.UseVisualStyleBackColor = true;
         // 
         // send_close_bypass
         // 
         this.send_close_bypass.AutoSize = true;
         this.send_close_bypass.Location = new System.Drawing.Point(105, 78);
         this.send_close_bypass.Name = "send_close_bypass";
         this.send_close_bypass.Size = new System.Drawing.Size(89, 17);
         this.send_close_bypass.TabIndex = 74;
         this.send_close_bypass.Text = "Close Bypass";
         this.send_close_bypass.UseVisualStyleBackColor = true;
         // 
         // send_reset
         // 
         this.send_reset.AutoSize = true;
         this.send_reset.Location = new System.Drawing.Point(15, 78);
         this.send_reset.Name = "send_reset";
         this.send_reset.Size = new System.Drawing.Size(54, 17);
         this.send_reset.TabIndex = 73;
         this.send_reset.Text = "Reset";
         this.send_reset.UseVisualStyleBackColor = true;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(12, 32);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(78, 13);
         this.label1.TabIndex = 68;
         this.label1.Text = "Output Voltage";
         // 
         // send_volt_out
         // 
         this.send_volt_out.DecimalPlaces = 1;
         this.send_volt_out.Location = new System.Drawing.Point(105, 30);
         this.send_volt_out.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            0});
         this.send_volt_out.Minimum = new decimal(new int[] {
            350,
            0,
            0,
            0});
         this.send_volt_out.Name = "send_volt_out";
         this.send_volt_out.Size = new System.Drawing.Size(95, 20);
         this.send_volt_out.TabIndex = 67;
         this.send_volt_out.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
         this.send_volt_out.ValueChanged += new System.EventHandler(this.decimals_ValueChanged);
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Location = new System.Drawing.Point(12, 7);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(30, 13);
         this.label6.TabIndex = 87;
         this.label6.Text = "MAC";
         // 
         // send_mac_1
         // 
         this.send_mac_1.Hexadecimal = true;
         this.send_mac_1.Location = new System.Drawing.Point(48, 5);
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
         // 
         // send_mac_2
         // 
         this.send_mac_2.Hexadecimal = true;
         this.send_mac_2.Location = new System.Drawing.Point(86, 5);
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
         // 
         // send_mac_4
         // 
         this.send_mac_4.Hexadecimal = true;
         this.send_mac_4.Location = new System.Drawing.Point(166, 5);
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
         // 
         // send_mac_3
         // 
         this.send_mac_3.Hexadecimal = true;
         this.send_mac_3.Location = new System.Drawing.Point(126, 5);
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
         // 
         // val_temp_2
         // 
         this.val_temp_2.AutoSize = true;
         this.val_temp_2.Location = new System.Drawing.Point(102, 239);
         this.val_temp_2.Name = "val_temp_2";
         this.val_temp_2.Size = new System.Drawing.Size(13, 13);
         this.val_temp_2.TabIndex = 149;
         this.val_temp_2.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_2, "Heatsink1");
         // 
         // label21
         // 
         this.label21.AutoSize = true;
         this.label21.Location = new System.Drawing.Point(12, 239);
         this.label21.Name = "label21";
         this.label21.Size = new System.Drawing.Size(34, 13);
         this.label21.TabIndex = 147;
         this.label21.Text = "Temp";
         // 
         // val_freq
         // 
         this.val_freq.AutoSize = true;
         this.val_freq.Location = new System.Drawing.Point(155, 213);
         this.val_freq.Name = "val_freq";
         this.val_freq.Size = new System.Drawing.Size(13, 13);
         this.val_freq.TabIndex = 144;
         this.val_freq.Text = "0";
         // 
         // label29
         // 
         this.label29.AutoSize = true;
         this.label29.Location = new System.Drawing.Point(102, 213);
         this.label29.Name = "label29";
         this.label29.Size = new System.Drawing.Size(57, 13);
         this.label29.TabIndex = 143;
         this.label29.Text = "Frequency";
         // 
         // val_volt_dc
         // 
         this.val_volt_dc.AutoSize = true;
         this.val_volt_dc.Location = new System.Drawing.Point(53, 213);
         this.val_volt_dc.Name = "val_volt_dc";
         this.val_volt_dc.Size = new System.Drawing.Size(13, 13);
         this.val_volt_dc.TabIndex = 142;
         this.val_volt_dc.Text = "0";
         // 
         // label26
         // 
         this.label26.AutoSize = true;
         this.label26.Location = new System.Drawing.Point(12, 213);
         this.label26.Name = "label26";
         this.label26.Size = new System.Drawing.Size(46, 13);
         this.label26.TabIndex = 141;
         this.label26.Text = "DC Volt.";
         // 
         // val_volt_3
         // 
         this.val_volt_3.AutoSize = true;
         this.val_volt_3.Location = new System.Drawing.Point(155, 198);
         this.val_volt_3.Name = "val_volt_3";
         this.val_volt_3.Size = new System.Drawing.Size(13, 13);
         this.val_volt_3.TabIndex = 136;
         this.val_volt_3.Text = "0";
         this.toolTip1.SetToolTip(this.val_volt_3, "L3");
         // 
         // val_volt_2
         // 
         this.val_volt_2.AutoSize = true;
         this.val_volt_2.Location = new System.Drawing.Point(102, 198);
         this.val_volt_2.Name = "val_volt_2";
         this.val_volt_2.Size = new System.Drawing.Size(13, 13);
         this.val_volt_2.TabIndex = 135;
         this.val_volt_2.Text = "0";
         this.toolTip1.SetToolTip(this.val_volt_2, "L2");
         // 
         // val_volt_1
         // 
         this.val_volt_1.AutoSize = true;
         this.val_volt_1.Location = new System.Drawing.Point(53, 198);
         this.val_volt_1.Name = "val_volt_1";
         this.val_volt_1.Size = new System.Drawing.Size(13, 13);
         this.val_volt_1.TabIndex = 134;
         this.val_volt_1.Text = "0";
         this.toolTip1.SetToolTip(this.val_volt_1, "L1");
         // 
         // label14
         // 
         this.label14.AutoSize = true;
         this.label14.Location = new System.Drawing.Point(12, 198);
         this.label14.Name = "label14";
         this.label14.Size = new System.Drawing.Size(43, 13);
         this.label14.TabIndex = 133;
         this.label14.Text = "Voltage";
         // 
         // label13
         // 
         this.label13.AutoSize = true;
         this.label13.Location = new System.Drawing.Point(12, 185);
         this.label13.Name = "label13";
         this.label13.Size = new System.Drawing.Size(37, 13);
         this.label13.TabIndex = 132;
         this.label13.Text = "Power";
         // 
         // val_power_act
         // 
         this.val_power_act.AutoSize = true;
         this.val_power_act.Location = new System.Drawing.Point(102, 185);
         this.val_power_act.Name = "val_power_act";
         this.val_power_act.Size = new System.Drawing.Size(13, 13);
         this.val_power_act.TabIndex = 130;
         this.val_power_act.Text = "0";
         this.toolTip1.SetToolTip(this.val_power_act, "Active Power");
         // 
         // val_temp_3
         // 
         this.val_temp_3.AutoSize = true;
         this.val_temp_3.Location = new System.Drawing.Point(53, 252);
         this.val_temp_3.Name = "val_temp_3";
         this.val_temp_3.Size = new System.Drawing.Size(13, 13);
         this.val_temp_3.TabIndex = 151;
         this.val_temp_3.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_3, "Ambient1");
         // 
         // val_temp_4
         // 
         this.val_temp_4.AutoSize = true;
         this.val_temp_4.Location = new System.Drawing.Point(155, 252);
         this.val_temp_4.Name = "val_temp_4";
         this.val_temp_4.Size = new System.Drawing.Size(13, 13);
         this.val_temp_4.TabIndex = 152;
         this.val_temp_4.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_4, "Ambient2");
         // 
         // val_temp_5
         // 
         this.val_temp_5.AutoSize = true;
         this.val_temp_5.Location = new System.Drawing.Point(53, 265);
         this.val_temp_5.Name = "val_temp_5";
         this.val_temp_5.Size = new System.Drawing.Size(13, 13);
         this.val_temp_5.TabIndex = 153;
         this.val_temp_5.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_5, "Water In");
         // 
         // val_curr_3
         // 
         this.val_curr_3.AutoSize = true;
         this.val_curr_3.Location = new System.Drawing.Point(155, 226);
         this.val_curr_3.Name = "val_curr_3";
         this.val_curr_3.Size = new System.Drawing.Size(13, 13);
         this.val_curr_3.TabIndex = 157;
         this.val_curr_3.Text = "0";
         this.toolTip1.SetToolTip(this.val_curr_3, "L3");
         // 
         // val_curr_2
         // 
         this.val_curr_2.AutoSize = true;
         this.val_curr_2.Location = new System.Drawing.Point(102, 226);
         this.val_curr_2.Name = "val_curr_2";
         this.val_curr_2.Size = new System.Drawing.Size(13, 13);
         this.val_curr_2.TabIndex = 156;
         this.val_curr_2.Text = "0";
         this.toolTip1.SetToolTip(this.val_curr_2, "L2");
         // 
         // val_curr_1
         // 
         this.val_curr_1.AutoSize = true;
         this.val_curr_1.Location = new System.Drawing.Point(53, 226);
         this.val_curr_1.Name = "val_curr_1";
         this.val_curr_1.Size = new System.Drawing.Size(13, 13);
         this.val_curr_1.TabIndex = 155;
         this.val_curr_1.Text = "0";
         this.toolTip1.SetToolTip(this.val_curr_1, "L1");
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.Location = new System.Drawing.Point(12, 226);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(41, 13);
         this.label7.TabIndex = 154;
         this.label7.Text = "Current";
         // 
         // val_temp_7
         // 
         this.val_temp_7.AutoSize = true;
         this.val_temp_7.Location = new System.Drawing.Point(155, 265);
         this.val_temp_7.Name = "val_temp_7";
         this.val_temp_7.Size = new System.Drawing.Size(13, 13);
         this.val_temp_7.TabIndex = 159;
         this.val_temp_7.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_7, "Trafo Coil");
         // 
         // val_temp_6
         // 
         this.val_temp_6.AutoSize = true;
         this.val_temp_6.Location = new System.Drawing.Point(102, 265);
         this.val_temp_6.Name = "val_temp_6";
         this.val_temp_6.Size = new System.Drawing.Size(13, 13);
         this.val_temp_6.TabIndex = 158;
         this.val_temp_6.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_6, "Water Out");
         // 
         // val_temp_8
         // 
         this.val_temp_8.AutoSize = true;
         this.val_temp_8.Location = new System.Drawing.Point(102, 252);
         this.val_temp_8.Name = "val_temp_8";
         this.val_temp_8.Size = new System.Drawing.Size(13, 13);
         this.val_temp_8.TabIndex = 160;
         this.val_temp_8.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_8, "Trafo Core");
         // 
         // val_temp_2a
         // 
         this.val_temp_2a.AutoSize = true;
         this.val_temp_2a.Location = new System.Drawing.Point(155, 239);
         this.val_temp_2a.Name = "val_temp_2a";
         this.val_temp_2a.Size = new System.Drawing.Size(13, 13);
         this.val_temp_2a.TabIndex = 161;
         this.val_temp_2a.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_2a, "Heatsink2");
         // 
         // val_temp_2b
         // 
         this.val_temp_2b.AutoSize = true;
         this.val_temp_2b.Location = new System.Drawing.Point(13, 252);
         this.val_temp_2b.Name = "val_temp_2b";
         this.val_temp_2b.Size = new System.Drawing.Size(13, 13);
         this.val_temp_2b.TabIndex = 162;
         this.val_temp_2b.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_2b, "Heatsink3");
         // 
         // val_power_app
         // 
         this.val_power_app.AutoSize = true;
         this.val_power_app.Location = new System.Drawing.Point(53, 185);
         this.val_power_app.Name = "val_power_app";
         this.val_power_app.Size = new System.Drawing.Size(13, 13);
         this.val_power_app.TabIndex = 163;
         this.val_power_app.Text = "0";
         this.toolTip1.SetToolTip(this.val_power_app, "Apparent Power");
         // 
         // val_power_react
         // 
         this.val_power_react.AutoSize = true;
         this.val_power_react.Location = new System.Drawing.Point(155, 185);
         this.val_power_react.Name = "val_power_react";
         this.val_power_react.Size = new System.Drawing.Size(13, 13);
         this.val_power_react.TabIndex = 164;
         this.val_power_react.Text = "0";
         this.toolTip1.SetToolTip(this.val_power_react, "Reactive Power");
         // 
         // val_temp_9
         // 
         this.val_temp_9.AutoSize = true;
         this.val_temp_9.Location = new System.Drawing.Point(53, 239);
         this.val_temp_9.Name = "val_temp_9";
         this.val_temp_9.Size = new System.Drawing.Size(13, 13);
         this.val_temp_9.TabIndex = 168;
         this.val_temp_9.Text = "0";
         this.toolTip1.SetToolTip(this.val_temp_9, "Water In");
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(13, 270);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(13, 13);
         this.label2.TabIndex = 150;
         this.label2.Text = "0";
         this.toolTip1.SetToolTip(this.label2, "running Counter received Telegrams");
         // 
         // CANcomm
         // 
         this.CANcomm.AutoSize = true;
         this.CANcomm.Checked = true;
         this.CANcomm.CheckState = System.Windows.Forms.CheckState.Checked;
         this.CANcomm.Enabled = false;
         this.CANcomm.Location = new System.Drawing.Point(15, 165);
         this.CANcomm.Name = "CANcomm";
         this.CANcomm.Size = new System.Drawing.Size(98, 17);
         this.CANcomm.TabIndex = 165;
         this.CANcomm.Text = "CAN Comm OK";
         this.CANcomm.UseVisualStyleBackColor = true;
         // 
         // Toggle
         // 
         this.Toggle.AutoSize = true;
         this.Toggle.Checked = true;
         this.Toggle.CheckState = System.Windows.Forms.CheckState.Checked;
         this.Toggle.Enabled = false;
         this.Toggle.Location = new System.Drawing.Point(108, 165);
         this.Toggle.Name = "Toggle";
         this.Toggle.Size = new System.Drawing.Size(59, 17);
         this.Toggle.TabIndex = 166;
         this.Toggle.Text = "Toggle";
         this.Toggle.UseVisualStyleBackColor = true;
         // 
         // state
         // 
         this.state.AutoSize = true;
         this.state.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.state.Location = new System.Drawing.Point(12, 149);
         this.state.Name = "state";
         this.state.Size = new System.Drawing.Size(41, 13);
         this.state.TabIndex = 167;
         this.state.Text = "State:";
         // 
         // Dock_ISU
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(211, 287);
         this.Controls.Add(this.val_temp_9);
         this.Controls.Add(this.state);
         this.Controls.Add(this.Toggle);
         this.Controls.Add(this.CANcomm);
         this.Controls.Add(this.val_power_react);
         this.Controls.Add(this.val_power_app);
         this.Controls.Add(this.val_temp_2b);
         this.Controls.Add(this.val_temp_2a);
         this.Controls.Add(this.val_temp_8);
         this.Controls.Add(this.val_temp_7);
         this.Controls.Add(this.val_temp_6);
         this.Controls.Add(this.val_curr_3);
         this.Controls.Add(this.val_curr_2);
         this.Controls.Add(this.val_curr_1);
         this.Controls.Add(this.label7);
         this.Controls.Add(this.val_temp_5);
         this.Controls.Add(this.val_temp_4);
         this.Controls.Add(this.val_temp_3);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.val_temp_2);
         this.Controls.Add(this.label21);
         this.Controls.Add(this.val_freq);
         this.Controls.Add(this.label29);
         this.Controls.Add(this.val_volt_dc);
         this.Controls.Add(this.label26);
         this.Controls.Add(this.val_volt_3);
         this.Controls.Add(this.val_volt_2);
         this.Controls.Add(this.val_volt_1);
         this.Controls.Add(this.label14);
         this.Controls.Add(this.label13);
         this.Controls.Add(this.val_power_act);
         this.Controls.Add(this.send_mac_4);
         this.Controls.Add(this.send_mac_3);
         this.Controls.Add(this.send_mac_2);
         this.Controls.Add(this.send_mac_1);
         this.Controls.Add(this.label6);
         this.Controls.Add(this.label17);
         this.Controls.Add(this.send_freq_out);
         this.Controls.Add(this.checkBox8);
         this.Controls.Add(this.checkBox7);
         this.Controls.Add(this.PowerCycle);
         this.Controls.Add(this.send_trans_rec);
         this.Controls.Add(this.send_operation);
         this.Controls.Add(this.send_conv_allow);
         this.Controls.Add(this.send_close_bypass);
         this.Controls.Add(this.send_reset);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.send_volt_out);
         this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Name = "Dock_ISU";
         ((System.ComponentModel.ISupportInitialize)(this.send_freq_out)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_volt_out)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_mac_1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_mac_2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_mac_4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.send_mac_3)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

     }
         #endregion
    }
}
