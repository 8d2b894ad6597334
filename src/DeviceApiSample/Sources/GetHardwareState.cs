/*
 * On its first Enter event, the control asks UnitApi.Functions.GetHardwareState to write one
 * integer into a four-byte unmanaged buffer. It casts that integer to _HARDWARE_STATE and shows
 * the matching state name in a read-only text box. If the call returns false, it passes the
 * control's Name to ErrorResult.FuncError instead, and the buffer is freed on every path.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetHardwareState.
	/// </summary>
	public class GetHardwareState : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;

		public GetHardwareState()
		{
			InitializeComponent();
			this.Name = "GetHardwareState";
		}
		/// <summary>
		/// Set before the native call, so the state is read at most once per control, even when the
		/// call fails.
		/// </summary>
		private bool m_bOpen = false;
		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				m_bOpen = true;
				// Four bytes, exactly the size of the Int32 read back below.
				IntPtr pData = Marshal.AllocHGlobal(4);
				try
				{
					bool ret;
					int nData;
					ret = UnitApi.Functions.GetHardwareState(pData);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					nData = Marshal.ReadInt32(pData);
					// Each case writes the enum member's own name as text. A value that matches
					// none of the four cases leaves the text box unchanged, which is empty on the
					// first entry.
					switch((_HARDWARE_STATE)nData)
					{
						case _HARDWARE_STATE.HARDWARE_STATE_EVT:
							this.textBox1.Text = "HARDWARE_STATE_EVT";
							break;
						case _HARDWARE_STATE.HARDWARE_STATE_DVT:
							this.textBox1.Text = "HARDWARE_STATE_DVT";
							break;
						case _HARDWARE_STATE.HARDWARE_STATE_MVT:
							this.textBox1.Text = "HARDWARE_STATE_MVT";
							break;
						case _HARDWARE_STATE.HARDWARE_STATE_MP:
							this.textBox1.Text = "HARDWARE_STATE_MP";
							break;
					}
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
			this.textBox1.Location = new System.Drawing.Point(54, 84);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(129, 23);
			this.textBox1.TabIndex = 0;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.textBox1);
			this.Name = "GetHardwareState";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter += new EventHandler(OnFocus);
			this.ResumeLayout(false);
		}
	}
}
