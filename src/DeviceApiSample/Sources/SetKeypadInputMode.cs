/*
 * Lets the user read and change the keypad input mode through a five-entry combo box. On first
 * entry, OnFocus reads the current mode from the unit library and selects the matching entry. Each
 * change of selection maps the index back to a _KEYMODE value and sends it with
 * SetKeypadInputMode. The order of entries in the constructor must match the index cases in both
 * handlers.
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
	/// Summary description for SetKeypadInputMode.
	/// </summary>
	public class SetKeypadInputMode : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SetKeypadInputMode()
		{
			InitializeComponent();
			// This is assigned after InitializeComponent, so this name, not the designer's,
			// appears in the host form's label and in error reports.
			this.Name = "SetKeypadInputMode";
			this.comboBox1.Items.Add("KEYMODE_NUMERIC");
			this.comboBox1.Items.Add("KEYMODE_LOWER");
			this.comboBox1.Items.Add("KEYMODE_UPPER");
			this.comboBox1.Items.Add("KEYMODE_OEMCTRL");
			this.comboBox1.Items.Add("KEYMODE_OEMFUNC");

			this.comboBox1.EndUpdate();
		}
		private bool m_bOpen = false;

		/// <summary> 
		/// Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.Location = new System.Drawing.Point(44, 86);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(150, 23);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox_SelectedIndexChanged);
			// 
			// SetKeypadInputMode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.comboBox1);
			this.Name = "GetIPMMode";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter+=new EventHandler(OnFocus);
			this.ResumeLayout(false);

		}
		#endregion
		private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			uint data=0;
			// Indexes 0 to 4 follow the order in which the items were added; any other index
			// leaves data at 0.
			switch(this.comboBox1.SelectedIndex)
			{
				case 0: 
					data = (uint)_KEYMODE.KEYMODE_NUMERIC;

					break;
				case 1: 
					data = (uint)_KEYMODE.KEYMODE_LOWER;
					break;
				case 2: 
					data = (uint)_KEYMODE.KEYMODE_UPPER;
					break;

				case 3:
					data = (uint)_KEYMODE.KEYMODE_OEMCTRL;

					break;
				case 4: 
					data = (uint)_KEYMODE.KEYMODE_OEMFUNC;

					break;
			}
			bool ret = UnitApi.Functions.SetKeypadInputMode(data);

			if (ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				// The flag is set before the read, so a failed read is not retried on later
				// entries.
				m_bOpen = true;
				IntPtr pdata	= Marshal.AllocHGlobal(4);       
				try
				{
					bool	ret;
					int		nData;

					ret = UnitApi.Functions.GetKeypadInputMode(pdata);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					nData = Marshal.ReadInt32(pdata);
					// Setting SelectedIndex from its starting -1 raises SelectedIndexChanged, so
					// the mode just read is also sent back to the device through the handler
					// above.
					switch((_KEYMODE)nData)
					{
						case _KEYMODE.KEYMODE_NUMERIC:
							this.comboBox1.SelectedIndex = 0;
							break;
						case _KEYMODE.KEYMODE_LOWER:
							this.comboBox1.SelectedIndex = 1;
							break;
						case _KEYMODE.KEYMODE_UPPER:
							this.comboBox1.SelectedIndex = 2;
							break;
						case _KEYMODE.KEYMODE_OEMCTRL:
							this.comboBox1.SelectedIndex = 3;
							break;
						case _KEYMODE.KEYMODE_OEMFUNC:
							this.comboBox1.SelectedIndex = 4;
							break;

					}
				}
				finally
				{
					Marshal.FreeHGlobal(pdata);
				}
			}
		}
	}
}
