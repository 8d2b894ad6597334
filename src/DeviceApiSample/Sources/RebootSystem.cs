/*
 * One button asks UnitApi.Functions.RebootSystem to restart the device, and a false result is
 * reported through ErrorResult.FuncError.
 */
using System;
using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for RebootSystem.
	/// </summary>
	public class RebootSystem : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button button1;

		public RebootSystem()
		{
			InitializeComponent();
			this.Name= "RebootSystem";
		}

		/// <summary>
		/// Sends the request on every click, with no confirmation step in between.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			bool ret = UnitApi.Functions.RebootSystem();
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.button1.Location = new System.Drawing.Point(35, 85);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(156, 31);
			this.button1.TabIndex = 0;
			this.button1.Text = "RebootSystem";
			this.button1.Click += new EventHandler(button1_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button1);
			this.Name = "RebootSystem";
			this.Size = new System.Drawing.Size(231, 200);
			this.ResumeLayout(false);
		}
	}
}
