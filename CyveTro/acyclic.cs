/*
 * Provides a small window for acyclic parameter access over UDP. Read and Write build a
 * little-endian request frame from the entered IP, MAC, parameter ID and sub-ID, and send it to
 * port 668 through a UdpClient passed in by the caller. Replies arrive from outside through
 * receive_acylic_udp, are checked for length, and are shown newest-first in the list box as
 * acyc_element entries. Closing the window only hides it, so the same instance keeps receiving.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net;
using System.Text;

namespace CyveTro
{
    public class acyclic : Form
    {
		private UdpClient UDPClient=null;
		private System.Windows.Forms.NumericUpDown val_ip1;
		private System.Windows.Forms.NumericUpDown val_ip2;
		private System.Windows.Forms.NumericUpDown val_ip3;
		private System.Windows.Forms.NumericUpDown val_ip4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown val_id;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown val_sub_id;
		private System.Windows.Forms.NumericUpDown val_value;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button but_read;
		private System.Windows.Forms.Button but_write;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.NumericUpDown send_mac_4;
		private System.Windows.Forms.NumericUpDown send_mac_3;
		private System.Windows.Forms.NumericUpDown send_mac_2;
		private System.Windows.Forms.NumericUpDown send_mac_1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown val_length;
        private System.ComponentModel.IContainer components = null;
		private const byte acyclic_Frame_Version=1;
		
		/// <summary>
		/// Holds one received frame and the sender's address bytes, and ToString decodes it each
		/// time it is displayed. Bytes 14-15 and 16-17 are read little-endian as the two IDs, byte
		/// 18 as the data length, and the bytes after it as a little-endian value. For example, 34
		/// 12 gives 4660 and data 10 02 gives 528.
		/// </summary>
		public class acyc_element 
		{
			private byte[] _msg = null;
			private byte[] _ip = null;
			public acyc_element(byte[] msg, IPEndPoint ip)
			{
				_msg = msg;
				_ip = ip.Address.GetAddressBytes();
			}
			public override string ToString()
			{
				StringBuilder str = new StringBuilder();
				str.Append("Receive ");
				str.Append(_ip[0].ToString());
				str.Append(".");
				str.Append(_ip[1].ToString());
				str.Append(".");
				str.Append(_ip[2].ToString());
				str.Append(".");
				str.Append(_ip[3].ToString());
				str.Append(" ");
				str.Append((_msg[15]*256 + _msg[14]).ToString());
				str.Append("-");
				str.Append((_msg[17]*256 + _msg[16]).ToString());
				str.Append(" len: ");
				str.Append(_msg[18]);
				str.Append(" Data: ");
				uint v = 0;
				for (byte i=0; i<_msg[18]; i++)
				{
					v=v+(uint)(_msg[19+i]*Math.Pow(256,i));
				}
				str.Append(v.ToString());
				return str.ToString();
			}
		}

		public acyclic(UdpClient Client)
		{
			InitializeComponent();
			// The client is shared: this form sends on it but neither creates nor disposes it.
			UDPClient = Client;
		}

		/// <summary>
		/// Drops frames shorter than the 19-byte header, or shorter than the data length in byte 18
		/// claims, so ToString never reads past the end; inserting at index 0 keeps the newest
		/// reply on top.
		/// </summary>
		public void receive_acylic_udp(byte[] msg, IPEndPoint ip)
		{
			if (msg == null || msg.Length < 19 || msg.Length < 19 + msg[18])
				return;
			acyc_element el = new acyc_element(msg,ip);
			listBox1.Items.Insert(0,el);
		}

		/// <summary>
		/// Builds an 18-byte read request with command 0x20: version, truncated tick count,
		/// millisecond, command, four MAC bytes, ID and sub-ID, which puts the IDs at offsets 14
		/// and 16 as the receive side expects.
		/// </summary>
		private void but_read_Click(object sender, System.EventArgs e)
		{
			byte[] ipb = new byte[4];
			ipb[0] = Convert.ToByte(val_ip1.Value);
			ipb[1] = Convert.ToByte(val_ip2.Value);
			ipb[2] = Convert.ToByte(val_ip3.Value);
			ipb[3] = Convert.ToByte(val_ip4.Value);
			IPAddress ip = new IPAddress(ipb);
			IPEndPoint sendip = new IPEndPoint(ip,668);
			System.IO.MemoryStream buffer = new System.IO.MemoryStream();
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(buffer);
			writer.Write(acyclic_Frame_Version);
			writer.Write((uint)DateTime.Now.Ticks);
			writer.Write((uint)DateTime.Now.Millisecond);
			writer.Write((byte)0x20);
			writer.Write(Convert.ToByte(send_mac_1.Value));
			writer.Write(Convert.ToByte(send_mac_2.Value));
			writer.Write(Convert.ToByte(send_mac_3.Value));
			writer.Write(Convert.ToByte(send_mac_4.Value));
			writer.Write(Convert.ToUInt16(val_id.Value));
			writer.Write(Convert.ToUInt16(val_sub_id.Value));
			UDPClient.Send(buffer.ToArray(),(int)buffer.Length, sendip);
		}

		private void acyclic_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Cancelling keeps the form and its list alive for later Show calls and incoming
			// replies.
			e.Cancel = true;
			this.Hide();
		}

		/// <summary>
		/// Uses the same header as Read but with command 0x22, followed by the length byte at
		/// offset 18 and then the value bytes, matching the layout acyc_element decodes.
		/// </summary>
		private void but_write_Click(object sender, System.EventArgs e)
		{
			byte[] ipb = new byte[4];
			ipb[0] = Convert.ToByte(val_ip1.Value);
			ipb[1] = Convert.ToByte(val_ip2.Value);
			ipb[2] = Convert.ToByte(val_ip3.Value);
			ipb[3] = Convert.ToByte(val_ip4.Value);
			IPAddress ip = new IPAddress(ipb);
			IPEndPoint sendip = new IPEndPoint(ip,668);
			System.IO.MemoryStream buffer = new System.IO.MemoryStream();
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(buffer);
			writer.Write(acyclic_Frame_Version);
			writer.Write((uint)DateTime.Now.Ticks);
			writer.Write((uint)DateTime.Now.Millisecond);
			writer.Write((byte)0x22);
			writer.Write(Convert.ToByte(send_mac_1.Value));
			writer.Write(Convert.ToByte(send_mac_2.Value));
			writer.Write(Convert.ToByte(send_mac_3.Value));
			writer.Write(Convert.ToByte(send_mac_4.Value));
			writer.Write(Convert.ToUInt16(val_id.Value));
			writer.Write(Convert.ToUInt16(val_sub_id.Value));
			// The length byte comes before the value. The value has to fit in that many bytes, or
			// Convert throws OverflowException.
			writer.Write(Convert.ToByte(val_length.Value));
			if (val_length.Value == 1)
				writer.Write(Convert.ToByte(val_value.Value));
			else if (val_length.Value == 2)
				writer.Write(Convert.ToUInt16(val_value.Value));
			else if (val_length.Value == 3)
			{
				// Three bytes are written as the low 16 bits and then bits 16-23, so 0x123456
				// gives 56 34 12.
				writer.Write((UInt16)Convert.ToUInt32(val_value.Value));
				writer.Write(Convert.ToByte(Convert.ToUInt32(val_value.Value) >> 16));
			}
			else if (val_length.Value == 4)
				writer.Write(Convert.ToUInt32(val_value.Value));
			UDPClient.Send(buffer.ToArray(),(int)buffer.Length, sendip);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( (components != null) )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// val_length is limited to 1-4, the only lengths but_write_Click handles, and the
		/// hexadecimal MAC fields start at FF.
		/// </summary>
		private void InitializeComponent()
		{
			this.val_ip1 = new System.Windows.Forms.NumericUpDown();
			this.val_ip2 = new System.Windows.Forms.NumericUpDown();
			this.val_ip3 = new System.Windows.Forms.NumericUpDown();
			this.val_ip4 = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.val_id = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.val_sub_id = new System.Windows.Forms.NumericUpDown();
			this.val_value = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.but_read = new System.Windows.Forms.Button();
			this.but_write = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.send_mac_4 = new System.Windows.Forms.NumericUpDown();
			this.send_mac_3 = new System.Windows.Forms.NumericUpDown();
			this.send_mac_2 = new System.Windows.Forms.NumericUpDown();
			this.send_mac_1 = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.val_length = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.val_ip1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.val_ip2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.val_ip3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.val_ip4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.val_id)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.val_sub_id)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.val_value)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.val_length)).BeginInit();
			this.SuspendLayout();
			// 
			// val_ip1
			// 
			this.val_ip1.Location = new System.Drawing.Point(74, 33);
			this.val_ip1.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.val_ip1.Name = "val_ip1";
			this.val_ip1.Size = new System.Drawing.Size(45, 20);
			this.val_ip1.TabIndex = 0;
			this.val_ip1.Value = new decimal(new int[] {
			192,
			0,
			0,
			0});
			// 
			// val_ip2
			// 
			this.val_ip2.Location = new System.Drawing.Point(125, 33);
			this.val_ip2.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.val_ip2.Name = "val_ip2";
			this.val_ip2.Size = new System.Drawing.Size(45, 20);
			this.val_ip2.TabIndex = 1;
			this.val_ip2.Value = new decimal(new int[] {
			168,
			0,
			0,
			0});
			// 
			// val_ip3
			// 
			this.val_ip3.Location = new System.Drawing.Point(176, 33);
			this.val_ip3.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.val_ip3.Name = "val_ip3";
			this.val_ip3.Size = new System.Drawing.Size(45, 20);
			this.val_ip3.TabIndex = 2;
			this.val_ip3.Value = new decimal(new int[] {
			127,
			0,
			0,
			0});
			// 
			// val_ip4
			// 
			this.val_ip4.Location = new System.Drawing.Point(227, 33);
			this.val_ip4.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.val_ip4.Name = "val_ip4";
			this.val_ip4.Size = new System.Drawing.Size(45, 20);
			this.val_ip4.TabIndex = 3;
			this.val_ip4.Value = new decimal(new int[] {
			41,
			0,
			0,
			0});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "IP";
			// 
			// val_id
			// 
			this.val_id.Location = new System.Drawing.Point(74, 60);
			this.val_id.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.val_id.Name = "val_id";
			this.val_id.Size = new System.Drawing.Size(96, 20);
			this.val_id.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Para-ID";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Sub-ID";
			// 
			// val_sub_id
			// 
			this.val_sub_id.Location = new System.Drawing.Point(74, 86);
			this.val_sub_id.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.val_sub_id.Name = "val_sub_id";
			this.val_sub_id.Size = new System.Drawing.Size(96, 20);
			this.val_sub_id.TabIndex = 7;
			// 
			// val_value
			// 
			this.val_value.Location = new System.Drawing.Point(74, 140);
			this.val_value.Maximum = new decimal(new int[] {
			0,
			1,
			0,
			0});
			this.val_value.Name = "val_value";
			this.val_value.Size = new System.Drawing.Size(147, 20);
			this.val_value.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 142);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Value";
			// 
			// but_read
			// 
			this.but_read.Location = new System.Drawing.Point(15, 166);
			this.but_read.Name = "but_read";
			this.but_read.Size = new System.Drawing.Size(122, 23);
			this.but_read.TabIndex = 11;
			this.but_read.Text = "Read";
			this.but_read.UseVisualStyleBackColor = true;
			this.but_read.Click += new System.EventHandler(this.but_read_Click);
			// 
			// but_write
			// 
			this.but_write.Location = new System.Drawing.Point(150, 166);
			this.but_write.Name = "but_write";
			this.but_write.Size = new System.Drawing.Size(122, 23);
			this.but_write.TabIndex = 12;
			this.but_write.Text = "Write";
			this.but_write.UseVisualStyleBackColor = true;
			this.but_write.Click += new System.EventHandler(this.but_write_Click);
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(15, 196);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(257, 160);
			this.listBox1.TabIndex = 13;
			// 
			// send_mac_4
			// 
			this.send_mac_4.Hexadecimal = true;
			this.send_mac_4.Location = new System.Drawing.Point(192, 7);
			this.send_mac_4.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.send_mac_4.Name = "send_mac_4";
			this.send_mac_4.Size = new System.Drawing.Size(34, 20);
			this.send_mac_4.TabIndex = 96;
			this.send_mac_4.Value = new decimal(new int[] {
			255,
			0,
			0,
			0});
			// 
			// send_mac_3
			// 
			this.send_mac_3.Hexadecimal = true;
			this.send_mac_3.Location = new System.Drawing.Point(152, 7);
			this.send_mac_3.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.send_mac_3.Name = "send_mac_3";
			this.send_mac_3.Size = new System.Drawing.Size(34, 20);
			this.send_mac_3.TabIndex = 95;
			this.send_mac_3.Value = new decimal(new int[] {
			255,
			0,
			0,
			0});
			// 
			// send_mac_2
			// 
			this.send_mac_2.Hexadecimal = true;
			this.send_mac_2.Location = new System.Drawing.Point(112, 7);
			this.send_mac_2.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.send_mac_2.Name = "send_mac_2";
			this.send_mac_2.Size = new System.Drawing.Size(34, 20);
			this.send_mac_2.TabIndex = 94;
			this.send_mac_2.Value = new decimal(new int[] {
			255,
			0,
			0,
			0});
			// 
			// send_mac_1
			// 
			this.send_mac_1.Hexadecimal = true;
			this.send_mac_1.Location = new System.Drawing.Point(74, 7);
			this.send_mac_1.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.send_mac_1.Name = "send_mac_1";
			this.send_mac_1.Size = new System.Drawing.Size(34, 20);
			this.send_mac_1.TabIndex = 93;
			this.send_mac_1.Value = new decimal(new int[] {
			255,
			0,
			0,
			0});
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 13);
			this.label6.TabIndex = 92;
			this.label6.Text = "MAC";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 114);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 13);
			this.label5.TabIndex = 98;
			this.label5.Text = "Length";
			// 
			// val_length
			// 
			this.val_length.Location = new System.Drawing.Point(74, 112);
			this.val_length.Maximum = new decimal(new int[] {
			4,
			0,
			0,
			0});
			this.val_length.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.val_length.Name = "val_length";
			this.val_length.Size = new System.Drawing.Size(34, 20);
			this.val_length.TabIndex = 97;
			this.val_length.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// acyclic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(288, 378);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.val_length);
			this.Controls.Add(send_mac_4);
			this.Controls.Add(send_mac_3);
			this.Controls.Add(send_mac_2);
			this.Controls.Add(send_mac_1);
			this.Controls.Add(label6);
			this.Controls.Add(listBox1);
			this.Controls.Add(but_write);
			this.Controls.Add(but_read);
			this.Controls.Add(label4);
			this.Controls.Add(val_value);
			this.Controls.Add(label3);
			this.Controls.Add(val_sub_id);
			this.Controls.Add(label2);
			this.Controls.Add(val_id);
			this.Controls.Add(label1);
			this.Controls.Add(val_ip4);
			this.Controls.Add(val_ip3);
			this.Controls.Add(val_ip2);
			this.Controls.Add(val_ip1);
			this.Name = "acyclic";
			this.Text = "acyclic";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.acyclic_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.val_ip1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.val_ip2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.val_ip3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.val_ip4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.val_id)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.val_sub_id)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.val_value)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.send_mac_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.val_length)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
