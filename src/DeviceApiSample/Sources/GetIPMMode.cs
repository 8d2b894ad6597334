/*
 * Shows and sets a mode through a combo box whose four items, added in the constructor, stand by
 * index for _IPM_PRODUCT_OP values. On the first Enter event, OnFocus reads the current mode and
 * selects it. Every later selection change sends the index to SetIPMMode, and failures go to
 * ErrorResult.FuncError.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetIPMMode.
	/// </summary>
	public class GetIPMMode : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;

		public GetIPMMode()
		{
			InitializeComponent();
			this.Name = "GetIPMMode";
			// The items must stay in enum order, because SelectedIndex is cast straight to
			// _IPM_PRODUCT_OP.
			this.comboBox1.Items.Add("IPM_OP_AUTO");
			this.comboBox1.Items.Add("IPM_OP_104MHZ");
			this.comboBox1.Items.Add("IPM_OP_416MHZ");
			this.comboBox1.Items.Add("IPM_OP_624MHZ");
		}
		private bool m_bOpen = false;

		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.comboBox1.Location = new System.Drawing.Point(44, 86);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(150, 23);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox_SelectedIndexChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.comboBox1);
			this.Name = "GetIPMMode";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter += new EventHandler(OnFocus);
			this.ResumeLayout(false);
		}

		private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 becomes the enum value 0, index 3 becomes 3.
			bool ret = UnitApi.Functions.SetIPMMode((_IPM_PRODUCT_OP)this.comboBox1.SelectedIndex);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				m_bOpen = true;
				IntPtr pData = Marshal.AllocHGlobal(4);
				try
				{
					bool ret;
					int nData;
					ret = UnitApi.Functions.GetIPMMode(pData);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					nData = Marshal.ReadInt32(pData);
					// A value outside the items, for example 7, leaves nothing selected, while 2
					// selects "IPM_OP_416MHZ". Setting SelectedIndex here also raises
					// SelectedIndexChanged, which sends that same mode back through SetIPMMode.
					if(nData >= 0 && nData < this.comboBox1.Items.Count)
					{
						this.comboBox1.SelectedIndex = nData;
					}
				}
				finally
				{
					Marshal.FreeHGlobal(pData);
				}
			}
		}
	}
}
