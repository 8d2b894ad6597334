/*
 * Gives the always-on backlight setting its own page, where ON sends true and OFF sends false to
 * UnitApi.Functions.UseBackLightAlways. When either call returns false, ErrorResult.FuncError is
 * called with the page's Name.
 */
using System;
using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for UseBackLightAlways.
	/// </summary>
	public class UseBackLightAlways : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button button_on;
		private System.Windows.Forms.Button button_off;

		public UseBackLightAlways()
		{
			InitializeComponent();
			this.Name= "UseBackLightAlways";
		}

		private void TurnOn(object sender, System.EventArgs e)
		{
			bool ret = UnitApi.Functions.UseBackLightAlways(true);
			// Only false counts as failure here, and nothing is retried or rolled back, so the
			// page keeps no state of its own.
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void TurnOff(object sender, System.EventArgs e)
		{
			bool ret = UnitApi.Functions.UseBackLightAlways(false);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void InitializeComponent()
		{
			this.button_on = new System.Windows.Forms.Button();
			this.button_off = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.button_on.Location = new System.Drawing.Point(35, 85);
			this.button_on.Name = "button_on";
			this.button_on.Size = new System.Drawing.Size(72, 31);
			this.button_on.TabIndex = 0;
			this.button_on.Text = "ON";
			this.button_on.Click += new EventHandler(TurnOn);
			this.button_off.Location = new System.Drawing.Point(119, 85);
			this.button_off.Name = "button_off";
			this.button_off.Size = new System.Drawing.Size(72, 31);
			this.button_off.TabIndex = 0;
			this.button_off.Text = "OFF";
			this.button_off.Click += new EventHandler(TurnOff);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button_off);
			this.Controls.Add(this.button_on);
			this.Name = "UseBackLightAlways";
			this.Size = new System.Drawing.Size(231, 200);
			this.ResumeLayout(false);
		}
	}
}
