/*
 * On the first entry into the control, queries the Bluetooth, Wi-Fi and GSM radio types in turn.
 * It lists them one per line in a multiline read-only box.
 */
using System;
using System.Runtime.InteropServices;
using UnitApi;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for QueryRadioType.
	/// </summary>
	public class QueryRadioType : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;

		public QueryRadioType()
		{
			InitializeComponent();
			this.Name = "QueryRadioType";
		}
		private bool m_bOpen = false;
		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				m_bOpen = true;
				// One 4-byte buffer is shared by all three queries. Each result is read as an
				// Int32 before the next call overwrites it.
				IntPtr pData = Marshal.AllocHGlobal(4);
				try
				{
					bool ret;
					string str;
					ret = UnitApi.Functions.QueryRadioType((uint)_RADIO_MASK.RADIO_BLUETOOTH, pData);
					// Any failed query reports the error and returns at once, so the box keeps its
					// old text and no partial list is shown.
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					// The raw integer is shown through the matching enum's ToString, so a value
					// with no enum name prints as its number.
					str = "Bluetooth : " + ((_BLUETOOTH_TYPE)Marshal.ReadInt32(pData)).ToString() + "\r\n";
					ret = UnitApi.Functions.QueryRadioType((uint)_RADIO_MASK.RADIO_WIFI, pData);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					str = str + "WiFi : " + ((_WIFI_TYPE)Marshal.ReadInt32(pData)).ToString() + "\r\n";
					ret = UnitApi.Functions.QueryRadioType((uint)_RADIO_MASK.RADIO_GSM, pData);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					str = str + "GSM : " + ((_GSM_TYPE)Marshal.ReadInt32(pData)).ToString() + "\r\n";
					this.textBox1.Text = str;
				}
				finally
				{
					Marshal.FreeHGlobal(pData);
				}
			}
		}

		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.textBox1.Location = new System.Drawing.Point(6, 43);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(219, 107);
			this.textBox1.TabIndex = 0;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.textBox1);
			this.Name = "QueryRadioType";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter += new EventHandler(OnFocus);
			this.ResumeLayout(false);
		}
	}
}
