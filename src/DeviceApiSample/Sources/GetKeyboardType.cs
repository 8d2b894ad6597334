/*
 * Reads the keyboard type once, the first time the control is entered. OnFocus has the unit
 * library write a 4-byte integer into an unmanaged buffer, reads it back and shows the matching
 * _KEYBOARD_TYPE name in a read-only text box. A failed call is reported through
 * ErrorResult.FuncError using the control's Name.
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
	/// Summary description for GetKeyboardType.
	/// </summary>
	public class GetKeyboardType : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.ComponentModel.IContainer components = null;

		public GetKeyboardType()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// This is set after InitializeComponent, so it replaces the name the designer code
			// assigns. The host form shows Name in its title label.
			this.Name = "GetKeyboardType";
		}
		private bool m_bOpen = false;		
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

					ret = UnitApi.Functions.GetKeyboardType(pdata);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					nData = Marshal.ReadInt32(pdata);
					// A value outside the three listed types matches no case and leaves the text
					// box empty.
					switch((_KEYBOARD_TYPE)nData)
					{
						case _KEYBOARD_TYPE.KEYBOARDTYPE28_D6100:
							this.textBox1.Text = "KEYBOARDTYPE28_D6100";
							break;
						case _KEYBOARD_TYPE.KEYBOARDTYPE28_D6500:
							this.textBox1.Text = "KEYBOARDTYPE28_D6500";
							break;
						case _KEYBOARD_TYPE.KEYBOARDTYPE52_D6500:
							this.textBox1.Text = "KEYBOARDTYPE52_D6500";
							break;
					}
				}
				finally
				{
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
			this.textBox1.Location = new System.Drawing.Point(54, 84);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(129, 23);
			this.textBox1.TabIndex = 0;
			// 
			// GetModelName
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.textBox1);
			this.Name = "GetModelName";
			this.Size = new System.Drawing.Size(231, 194);
			this.Enter+=new EventHandler(OnFocus);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
