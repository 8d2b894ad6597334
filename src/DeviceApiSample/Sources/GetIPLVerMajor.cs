/*
 * On its first Enter event, the control asks UnitApi.Functions.GetIplVerMajor to write one integer
 * into a four-byte unmanaged buffer and shows that integer in decimal in a read-only text box. If
 * the call returns false, it passes the control's Name to ErrorResult.FuncError and leaves the box
 * empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetIPLVerMajor.
	/// </summary>
	public class GetIPLVerMajor : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;

		/// <summary>
		/// 関数が２回呼ばれない様にするためのフラグ
		/// </summary>
		private bool m_bOpen = false;

		public GetIPLVerMajor()
		{
			InitializeComponent();
			base.Name = "GetIPLVerMajor";
		}

		private void OnFocus(object sender, System.EventArgs e)
		{
			bool status;
			if( !m_bOpen )
			{
				// Set before the call, so a failed call is not retried on a later Enter.
				m_bOpen = true;
				// Freed in the finally block on every path, including the early return after an
				// error.
				IntPtr pMajor = Marshal.AllocHGlobal(sizeof(int));
				try
				{
					status = UnitApi.Functions.GetIplVerMajor( pMajor );
					if( status != true )
					{
						ErrorResult.FuncError(base.Name);
						return;
					}
					// The four bytes are read as an Int32 and formatted in decimal.
					textBox1.Text = string.Format("{0}", Marshal.ReadInt32(pMajor));
				}
				finally
				{
					Marshal.FreeHGlobal(pMajor);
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
			this.Name = "GetIPLVerMajor";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter += new System.EventHandler(OnFocus);
			this.ResumeLayout(false);
		}
	}
}
