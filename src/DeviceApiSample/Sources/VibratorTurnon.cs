using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UnitApi;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for VibratorTurnon.
	/// </summary>
	public class VibratorTurnon : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button button_on;
		private System.Windows.Forms.Button button_off;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// No device call happens until a button is pressed; the page does not read the current
		/// vibrator state. It is only added when the model is not O5100.
		/// </summary>
		public VibratorTurnon()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.Name= "VibratorTurnon";
		}

		// The first parameter is used to control on and off.
		//    TRUE	:	ON.
		//    False :	OFF
		private void TurnOn(object sender, System.EventArgs e)
		{
			bool ret = UnitApi.Functions.VibratorTurnon(true);
			if(ret != true)
			{
				// Reports failure by this page's Name, which the constructor sets.
				ErrorResult.FuncError(this.Name);
			}
		}

		/// <summary>
		/// Uses the same call as TurnOn, with false, so the two buttons differ only in that
		/// argument.
		/// </summary>
		private void TurnOff(object sender, System.EventArgs e)
		{
			bool ret = UnitApi.Functions.VibratorTurnon(false);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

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
			this.button_on = new System.Windows.Forms.Button();
			this.button_off = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button_on
			// 
			this.button_on.Location = new System.Drawing.Point(35, 85);
			this.button_on.Name = "button_on";
			this.button_on.Size = new System.Drawing.Size(72, 31);
			this.button_on.TabIndex = 0;
			this.button_on.Text = "ON";
			this.button_on.Click += new EventHandler(TurnOn);
			// 
			// button_off
			// 
			this.button_off.Location = new System.Drawing.Point(119, 85);
			this.button_off.Name = "button_off";
			this.button_off.Size = new System.Drawing.Size(72, 31);
			this.button_off.TabIndex = 0;
			this.button_off.Text = "OFF";
			this.button_off.Click += new EventHandler(TurnOff);
			// 
			// VibratorTurnon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button_off);
			this.Controls.Add(this.button_on);
			this.Name = "VibratorTurnon";
			this.Size = new System.Drawing.Size(231, 200);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
