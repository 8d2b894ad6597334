/*
 * Runs the vibrator for the amount typed in the up-down box: the ON button sends that value to
 * UnitApi.Functions.VibratorOn_wDelay, and a false result is reported under the page's Name.
 */
using System;
using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for VibratorOn_wDelay.
	/// </summary>
	public class VibratorOn_wDelay : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Button button1;

		public VibratorOn_wDelay()
		{
			InitializeComponent();
			this.Name= "VibratorOn_wDelay";
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The box keeps its default Minimum of 0 and its Maximum is 10000, so the cast to uint
			// never sees a negative value.
			bool ret = UnitApi.Functions.VibratorOn_wDelay((uint)numericUpDown1.Value);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void InitializeComponent()
		{
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.numericUpDown1.Location = new System.Drawing.Point(75, 45);
			this.numericUpDown1.Maximum = 10000;
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(80, 23);
			this.numericUpDown1.TabIndex = 0;
			this.button1.Location = new System.Drawing.Point(79, 85);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(72, 31);
			this.button1.TabIndex = 1;
			this.button1.Text = "ON";
			this.button1.Click += new EventHandler(button1_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.numericUpDown1);
			this.Name = "VibratorOn_wDelay";
			this.Size = new System.Drawing.Size(231, 200);
			this.ResumeLayout(false);
		}
	}
}
