/*
 * On the control's first Enter event, reads a 4-byte code from UnitApi.Functions.GetScannerType,
 * casts it to _SCANNER_TYPE and shows the matching member name in a read-only text box. A failed
 * call is passed to ErrorResult.FuncError with the control's Name, and the text box is then left
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetScannerType.
	/// </summary>
	public class GetScannerType : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;

		public GetScannerType()
		{
			InitializeComponent();
			this.Name = "GetScannerType";
		}
		private bool m_bOpen = false;
		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				// The flag is set before the call, so the query runs at most once per control
				// instance, even when it fails.
				m_bOpen = true;
				IntPtr pData = Marshal.AllocHGlobal(4);
				try
				{
					bool ret;
					int nData;
					ret = UnitApi.Functions.GetScannerType(pData);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					nData = Marshal.ReadInt32(pData);
					// The switch has no default, so a code that matches none of these nine members
					// leaves the text box empty.
					switch((_SCANNER_TYPE)nData)
					{
						case _SCANNER_TYPE.SCANNER_TYPE_UNKNOWN:
							this.textBox1.Text = "SCANNER_TYPE_UNKNOWN";
							break;
						case _SCANNER_TYPE.SCANNER_TYPE_NONE:
							this.textBox1.Text = "SCANNER_TYPE_NONE";
							break;
						case _SCANNER_TYPE.SCANNER_TYPE_IT4000:
							this.textBox1.Text = "SCANNER_TYPE_IT4000";
							break;
						case _SCANNER_TYPE.SCANNER_TYPE_IT4100:
							this.textBox1.Text = "SCANNER_TYPE_IT4100";
							break;
						case _SCANNER_TYPE.SCANNER_TYPE_IT4300:
							this.textBox1.Text = "SCANNER_TYPE_IT4300";
							break;
						case _SCANNER_TYPE.SCANNER_TYPE_IT5100:
							this.textBox1.Text = "SCANNER_TYPE_IT5100";
							break;
						case _SCANNER_TYPE.SCANNER_TYPE_IT5300:
							this.textBox1.Text = "SCANNER_TYPE_IT5300";
							break;
						case _SCANNER_TYPE.SCANNER_TYPE_IS4813:
							this.textBox1.Text = "SCANNER_TYPE_IS4813";
							break;
						case _SCANNER_TYPE.SCANNER_TYPE_SE955:
							this.textBox1.Text = "SCANNER_TYPE_SE955";
							break;
					}
				}
				finally
				{
					// This also runs after the early return on failure, so the buffer is freed on
					// every path once it is allocated.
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
			this.Name = "GetScannerType";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter += new EventHandler(OnFocus);
			this.ResumeLayout(false);
		}
	}
}
