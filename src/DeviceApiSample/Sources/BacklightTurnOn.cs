/*
 * Provides a Windows Forms user control with ON and OFF buttons that call
 * UnitApi.Functions.BacklightTurnOn with true or false. The constructor runs InitializeComponent,
 * which creates and positions the buttons and wires their Click events to TurnOn and TurnOff.
 */
namespace DeviceApiSample.Sources {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// BacklightTurnOnClass
    /// 
    /// </summary>
    public class BacklightTurnOn : UserControl {
        private Button button_on;
        private Button button_off;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// BacklightTurnOn
        /// 
        /// </summary>
        public BacklightTurnOn() {
            this.InitializeComponent();

            this.Name = "BacklightTurnOn";
        }

        /// <summary>
        /// TurnOn
        /// 
        /// </summary>
        private void TurnOn(object sender, EventArgs e) {
            UnitApi.Functions.BacklightTurnOn(true);
        }

        /// <summary>
        /// TurnOff
        /// 
        /// </summary>
        private void TurnOff(object sender, EventArgs e) {
            UnitApi.Functions.BacklightTurnOn(false);
        }

        /// <summary>
        /// Dispose
        /// 
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whatever the value of disposing is, so the base control still does its own
            // cleanup when components is null.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.button_on = new System.Windows.Forms.Button();
            this.button_off = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.button_on.Location = new System.Drawing.Point(41, 85);
            this.button_on.Name = "button_on";
            this.button_on.Size = new System.Drawing.Size(72, 31);
            this.button_on.TabIndex = 0;
            this.button_on.Text = "ON";
            this.button_on.Click += new System.EventHandler(this.TurnOn);

            this.button_off.Location = new System.Drawing.Point(119, 85);
            this.button_off.Name = "button_off";
            this.button_off.Size = new System.Drawing.Size(72, 31);
            this.button_off.TabIndex = 0;
            this.button_off.Text = "OFF";
            this.button_off.Click += new System.EventHandler(this.TurnOff);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.button_off);
            this.Controls.Add(this.button_on);
            this.Name = "BacklightTurnOn";
            this.Size = new System.Drawing.Size(231, 200);
            this.ResumeLayout(false);
        }
    }
}
