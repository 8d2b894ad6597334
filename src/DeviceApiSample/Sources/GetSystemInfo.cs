/*
 * Shows one system-information string picked from a drop-down. The list is filled from the
 * _SYSINFO_T enum names, and each new selection casts its index back to that enum. It then asks
 * UnitApi.Functions.GetSystemInfo to fill a native buffer and prints the result as text.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetSystemInfo.
	/// </summary>
	public class GetSystemInfo : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.TextBox textBox1;

		public GetSystemInfo()
		{
			InitializeComponent();
			this.Name = "GetSystemInfo";
			this.comboBox1.Items.AddRange(Enum.GetNames(typeof(_SYSINFO_T)));
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.comboBox1.Location = new System.Drawing.Point(44, 50);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(150, 23);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox_SelectedIndexChanged);
			this.textBox1.Location = new System.Drawing.Point(6, 90);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(219, 23);
			this.textBox1.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.comboBox1);
			this.Name = "GetSystemInfo";
			this.Size = new System.Drawing.Size(231, 194);
			this.ResumeLayout(false);
		}

		private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// 128 bytes hold up to 64 UTF-16 characters, and PtrToStringUni reads only up to the
			// first null.
			IntPtr pData = Marshal.AllocHGlobal(128);
			try
			{
				bool ret;
				ret = UnitApi.Functions.GetSystemInfo((_SYSINFO_T)this.comboBox1.SelectedIndex, pData);
				if(ret != true)
				{
					ErrorResult.FuncError(this.Name);
					return;
				}
				this.textBox1.Text = Marshal.PtrToStringUni(pData);
			}
			finally
			{
				Marshal.FreeHGlobal(pData);
			}
		}
	}
}
