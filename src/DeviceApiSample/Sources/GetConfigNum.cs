/*
 * The first time the control is entered, a read-only text box is filled with the string that
 * UnitApi.Functions.GetConfigNum writes into a 64-byte unmanaged buffer. If the call returns
 * false, the control's Name goes to ErrorResult.FuncError instead.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetConfigNum.
	/// </summary>
	public class GetConfigNum : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;

		public GetConfigNum()
		{
			InitializeComponent();
			this.Name = "GetConfigNum";
		}
		/// <summary>
		/// Set before the native call, so the lookup runs at most once per control, even when it
		/// fails.
		/// </summary>
		private bool m_bOpen = false;
		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				m_bOpen = true;
				IntPtr pData = Marshal.AllocHGlobal(64);
				try
				{
					bool ret;
					ret = UnitApi.Functions.GetConfigNum(pData, 64);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					// Read as a null-terminated UTF-16 string, up to 31 characters in 64 bytes.
					this.textBox1.Text=Marshal.PtrToStringUni(pData);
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
			this.Name = "GetConfigNum";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter+=new EventHandler(OnFocus);
			this.ResumeLayout(false);
		}
	}
}
