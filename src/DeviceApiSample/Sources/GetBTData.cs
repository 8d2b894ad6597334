/*
 * Shows the unit's Bluetooth record as text. The first time the control is entered, OnFocus has
 * the unit library fill an unmanaged buffer, copies it into a CSR_NVRam structure and writes the
 * header, address and country code into a read-only multiline box. Failures go to
 * ErrorResult.FuncError with the control's Name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using UnitApi;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetBTData.
	/// </summary>
	public class GetBTData : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public GetBTData()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.Name = "GetBTData";
		}
		/// <summary>
		/// This flag is set before the device call, so a failed read is not tried again when the
		/// control is entered later.
		/// </summary>
		private bool m_bOpen = false;
		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				m_bOpen = true;
				int nSize;
				// The buffer is sized to the structure's marshaled size, so PtrToStructure reads
				// exactly the bytes the library had room to write.
				nSize = Marshal.SizeOf(typeof(UnitApi.CSR_NVRam));
				IntPtr pdata = Marshal.AllocHGlobal(nSize);       
				try
				{
					bool ret;
					string str;

					ret = UnitApi.Functions.GetBTData(pdata);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					CSR_NVRam NVRam = (CSR_NVRam)Marshal.PtrToStructure(pdata, typeof(CSR_NVRam));
					str =	"Header : ";
					str =  str + String.Format("{0:x}", NVRam.valid) + "\r\n";
					str =	str + "MAC : ";
					// The address is printed high byte first. Each shift moves one byte to the
					// bottom and the byte cast drops the rest, so 0x0011223344AA prints as
					// 00-11-22-33-44-aa.
					str =  str + String.Format("{0:x2}-", (byte)(NVRam.btaddress >> 40));
					str =  str + String.Format("{0:x2}-", (byte)(NVRam.btaddress >> 32));
					str =  str + String.Format("{0:x2}-", (byte)(NVRam.btaddress >> 24));
					str =  str + String.Format("{0:x2}-", (byte)(NVRam.btaddress >> 16));
					str =  str + String.Format("{0:x2}-", (byte)(NVRam.btaddress >> 8));
					str =  str + String.Format("{0:x2}", (byte)NVRam.btaddress);
					str = str + "\r\n";
					str =	str + "Contry code : ";
					str =  str + String.Format("{0:x}", NVRam.btcountrycode) + "\r\n";

					this.textBox1.Text = str;
				}
				finally
				{
					// This also runs on the early return after a failed call, so the buffer is
					// freed on every path.
					Marshal.FreeHGlobal(pdata);
				}
			}
		}

		/// Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(54, 43);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(129, 107);
			this.textBox1.TabIndex = 0;
			// 
			// GetBTData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.textBox1);
			this.Name = "GetBTData";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter+=new EventHandler(OnFocus);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
