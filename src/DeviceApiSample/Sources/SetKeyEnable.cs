/*
 * Enables or disables one key, picked by name from the _KEYCODE enum, using ON and OFF buttons.
 */
using System;
using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for SetKeyEnable.
	/// </summary>
	public class SetKeyEnable : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Button button_on;
		private System.Windows.Forms.Button button_off;

		public SetKeyEnable()
		{
			InitializeComponent();
			this.Name= "SetKeyEnable";
			this.comboBox1.Items.AddRange(Enum.GetNames(typeof(_KEYCODE)));
			// Starting on item 0, with DropDownList blocking typed text, keeps SelectedItem a
			// valid enum name for Enum.Parse.
			this.comboBox1.SelectedIndex = 0;
		}

		private void TurnOn(object sender, System.EventArgs e)
		{
			// Unlike the index casts in the other controls, this sends the key's enum value parsed
			// from its name, so any gaps in _KEYCODE numbering are kept.
			bool ret = UnitApi.Functions.SetKeyEnable((uint)(_KEYCODE)Enum.Parse(typeof(_KEYCODE), (string)comboBox1.SelectedItem), true);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void TurnOff(object sender, System.EventArgs e)
		{
			bool ret = UnitApi.Functions.SetKeyEnable((uint)(_KEYCODE)Enum.Parse(typeof(_KEYCODE), (string)comboBox1.SelectedItem), false);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.button_on = new System.Windows.Forms.Button();
			this.button_off = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(40, 45);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(150, 23);
			this.comboBox1.TabIndex = 0;
			this.button_on.Location = new System.Drawing.Point(35, 85);
			this.button_on.Name = "button_on";
			this.button_on.Size = new System.Drawing.Size(72, 31);
			this.button_on.TabIndex = 1;
			this.button_on.Text = "ON";
			this.button_on.Click += new EventHandler(TurnOn);
			this.button_off.Location = new System.Drawing.Point(119, 85);
			this.button_off.Name = "button_off";
			this.button_off.Size = new System.Drawing.Size(72, 31);
			this.button_off.TabIndex = 2;
			this.button_off.Text = "OFF";
			this.button_off.Click += new EventHandler(TurnOff);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button_off);
			this.Controls.Add(this.button_on);
			this.Controls.Add(this.comboBox1);
			this.Name = "SetKeyEnable";
			this.Size = new System.Drawing.Size(231, 200);
			this.ResumeLayout(false);
		}
	}
}
