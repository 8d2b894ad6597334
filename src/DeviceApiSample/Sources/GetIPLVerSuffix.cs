using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using UnitApi;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for GetIPLVerSuffix.
	/// </summary>
	public class GetIPLVerSuffix : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.ComponentModel.IContainer components = null;

		public GetIPLVerSuffix()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Replaces the "GetModelName" name set in InitializeComponent; the caption and error
			// reports show this one.
			this.Name = "GetIPLVerSuffix";
		}
		private bool m_bOpen = false;
		/// <summary>
		/// Queries only on first focus. The flag is set first, so a failure is reported once and
		/// not retried.
		/// </summary>
		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				m_bOpen = true;
				IntPtr pData = Marshal.AllocHGlobal(64);
				try
				{
					bool ret;
					// The size passed must stay equal to the 64 allocated above.
					ret = UnitApi.Functions.GetIplVerSuffix(pData, 64);
	            
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					// Reads UTF-16 up to the first null character.
					this.textBox1.Text=Marshal.PtrToStringUni(pData);
				}
				finally
				{
					Marshal.FreeHGlobal(pData);	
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
