/*
 * Drives one scan LED, chosen from a drop-down, through three buttons. Each button calls
 * UnitApi.Functions.ScanLEDTurnOn with the same LED index and a different _LED_CONTROL value: off,
 * on or blink.
 */
using System;
using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for ScanLEDTurnOn.
	/// </summary>
	public class ScanLEDTurnOn : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Button button_off;
		private System.Windows.Forms.Button button_on;
		private System.Windows.Forms.Button button_blink;

		public ScanLEDTurnOn()
		{
			InitializeComponent();
			this.Name= "ScanLEDTurnOn";
			// The LED is sent as the item's index cast to byte, so LED_RED goes out as 0, LED_BLUE
			// as 1 and LED_GREEN as 2. Keep this order.
			this.comboBox1.Items.Add("LED_RED");
			this.comboBox1.Items.Add("LED_BLUE");
			this.comboBox1.Items.Add("LED_GREEN");
		}

		private void TurnOff(object sender, System.EventArgs e)
		{
			// The mode enum is also narrowed to byte, so only the value of _LED_CONTROL differs
			// between the three handlers.
			bool ret = UnitApi.Functions.ScanLEDTurnOn((byte)comboBox1.SelectedIndex, (byte)_LED_CONTROL.LED_OFF);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void TurnOn(object sender, System.EventArgs e)
		{
			bool ret = UnitApi.Functions.ScanLEDTurnOn((byte)comboBox1.SelectedIndex, (byte)_LED_CONTROL.LED_ON);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void Blink(object sender, System.EventArgs e)
		{
			bool ret = UnitApi.Functions.ScanLEDTurnOn((byte)comboBox1.SelectedIndex, (byte)_LED_CONTROL.LED_BLINK);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.button_off = new System.Windows.Forms.Button();
			this.button_on = new System.Windows.Forms.Button();
			this.button_blink = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.comboBox1.Location = new System.Drawing.Point(40, 45);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(150, 23);
			this.comboBox1.TabIndex = 0;
			this.button_off.Location = new System.Drawing.Point(6, 85);
			this.button_off.Name = "button_off";
			this.button_off.Size = new System.Drawing.Size(72, 31);
			this.button_off.TabIndex = 1;
			this.button_off.Text = "OFF";
			this.button_off.Click += new EventHandler(TurnOff);
			this.button_on.Location = new System.Drawing.Point(80, 85);
			this.button_on.Name = "button_on";
			this.button_on.Size = new System.Drawing.Size(72, 31);
			this.button_on.TabIndex = 2;
			this.button_on.Text = "ON";
			this.button_on.Click += new EventHandler(TurnOn);
			this.button_blink.Location = new System.Drawing.Point(154, 85);
			this.button_blink.Name = "button_blink";
			this.button_blink.Size = new System.Drawing.Size(72, 31);
			this.button_blink.TabIndex = 3;
			this.button_blink.Text = "BLINK";
			this.button_blink.Click += new EventHandler(Blink);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button_blink);
			this.Controls.Add(this.button_on);
			this.Controls.Add(this.button_off);
			this.Controls.Add(this.comboBox1);
			this.Name = "ScanLEDTurnOn";
			this.Size = new System.Drawing.Size(231, 200);
			this.ResumeLayout(false);
		}
	}
}
