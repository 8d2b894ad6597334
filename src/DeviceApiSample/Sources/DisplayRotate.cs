/*
 * A drop-down list of display angles. Each change of selection calls
 * UnitApi.Functions.DisplayRotate with the matching angle, and a false result passes this
 * control's Name to ErrorResult.FuncError.
 */
using System;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for DisplayRotate.
	/// </summary>
	public class DisplayRotate : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		/// <summary>
		/// Indexed by the combo box's SelectedIndex, so its order must match the items added in the
		/// constructor; for example, index 2 gives ANGLE_180.
		/// </summary>
		private _DISPLAY_ANGLE_T[] angles = { _DISPLAY_ANGLE_T.ANGLE_0, _DISPLAY_ANGLE_T.ANGLE_90, _DISPLAY_ANGLE_T.ANGLE_180, _DISPLAY_ANGLE_T.ANGLE_270 };

		public DisplayRotate()
		{
			InitializeComponent();
			this.Name = "DisplayRotate";
			this.comboBox1.Items.Add("ANGLE_0");
			this.comboBox1.Items.Add("ANGLE_90");
			this.comboBox1.Items.Add("ANGLE_180");
			this.comboBox1.Items.Add("ANGLE_270");
		}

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
			this.Name = "DisplayRotate";
			this.Size = new System.Drawing.Size(231, 194);
			this.ResumeLayout(false);
		}

		private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Fires on every selection change, including a reselection made from code.
			bool ret = UnitApi.Functions.DisplayRotate(angles[this.comboBox1.SelectedIndex]);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}
	}
}
