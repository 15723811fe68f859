using System;
using System.Windows.Forms;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;

namespace CyveTro
{
	/// <summary>
	/// Base for device views. The virtual hooks do nothing, so a view only handles the calls it
	/// overrides.
	/// </summary>
	public class Dock_template : DockContent
	{
		protected UInt16 _sendposition;
		protected byte _receive_adress;
		protected UInt16 _plc_data_offset;
		protected decimal  _apparent_power;
		public decimal apparent_power
		{
			get
			{
				return _apparent_power;
			}
		}
		public byte receive_adress
		{
			get
			{
				return _receive_adress;
			}
		}
		public UInt16 send_position
		{
			get
			{
				return _sendposition;	
			}
		}
		private System.ComponentModel.IContainer components = null;

		public Dock_template()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			// Receive address and PLC offset stay 0 here.
			_sendposition=0;
		}
		protected override string GetPersistString()
		{
			// DockPanel Suite saves this string with the layout and hands it back when the layout
			// is loaded. The fields are comma-separated, so the reader must split them in this
			// same order, and Name must not contain a comma.
			return this.GetType().ToString() + "," + this.Name + "," + _sendposition.ToString() + "," + _receive_adress.ToString() + "," + _plc_data_offset.ToString();
		}

		public Dock_template(UInt16 sendposition, byte receive_adress, UInt16 plc_data_offset)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			_sendposition=sendposition;
			_receive_adress=receive_adress;
			_plc_data_offset=plc_data_offset;
			_apparent_power=0;
		}

		// Methode zum Empfang der Daten
		public virtual bool daten_empfangen (byte[] daten, UInt16 offset)
		{
			// for Override 
			return false;
		}

		public virtual void plc_data_receive (byte[] daten)
		{
			// for Override 
		}

		public virtual void GUI_update()
		{
			// for Override 
		}

		/// <summary>
		/// Views append their send data to the shared stream.
		/// </summary>
		public virtual void daten_senden(ref MemoryStream ms)
		{
			// for Override 
		}
		public virtual void run (bool value)
		{
			// for Override 
		}
		public virtual void error_reset(bool value)
		{
			// for Override 
		}
		public virtual void transient_rec(bool value)
		{
			// for Override 
		}
		public virtual void write_data_to_string(StreamWriter st)
		{
			// for Override 
		}
		public virtual void write_data_header (StreamWriter st)
		{
			// for Override 
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			// 
			// Dock_template
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Form1";
		}
		#endregion
	}
}
