/*
 * Reads the device UUID once, the first time the control is entered, and shows it as hex text in a
 * read-only box.
 */
using System;
using System.Runtime.InteropServices;
using UnitApi;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetUUID.
	/// </summary>
	public class GetUUID : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;

		public GetUUID()
		{
			InitializeComponent();
			this.Name = "GetUUID";
		}
		/// <summary>
		/// Set before the native call, so a failed read is not retried on later entries.
		/// </summary>
		private bool m_bOpen = false;
		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				m_bOpen = true;
				// The buffer is sized from the managed UUID layout, so that layout decides how
				// many bytes GetUUID may write.
				IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(UUID)));
				try
				{
					bool ret;
					ret = UnitApi.Functions.GetUUID(pData);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					UUID u = (UUID)Marshal.PtrToStructure(pData, typeof(UUID));
					// Pads each field to a fixed width, so Data1 = 0x1A prints as 0000001A.
					this.textBox1.Text = String.Format("{0:X8}-{1:X4}-{2:X4}-{3:X16}", u.Data1, u.Data2, u.Data3, u.Data4);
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
			this.textBox1.Location = new System.Drawing.Point(6, 84);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(219, 23);
			this.textBox1.TabIndex = 0;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.textBox1);
			this.Name = "GetUUID";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter += new EventHandler(OnFocus);
			this.ResumeLayout(false);
		}
	}
}
