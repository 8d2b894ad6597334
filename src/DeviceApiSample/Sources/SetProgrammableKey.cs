/*
 * SET passes the three text boxes' strings to UnitApi.Functions.SetProgrammableKey, in box order
 * from top to bottom. A false result is reported through ErrorResult.FuncError.
 */
using System;
using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for SetProgrammableKey.
	/// </summary>
	public class SetProgrammableKey : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Button button1;

		public SetProgrammableKey()
		{
			InitializeComponent();
			this.Name= "SetProgrammableKey";
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The texts go as entered, including empty strings, with nothing checked first.
			bool ret = UnitApi.Functions.SetProgrammableKey(textBox1.Text, textBox2.Text, textBox3.Text);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.textBox1.Location = new System.Drawing.Point(40, 6);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(150, 23);
			this.textBox1.TabIndex = 0;
			this.textBox2.Location = new System.Drawing.Point(40, 32);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(150, 23);
			this.textBox2.TabIndex = 1;
			this.textBox3.Location = new System.Drawing.Point(40, 58);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(150, 23);
			this.textBox3.TabIndex = 2;
			this.button1.Location = new System.Drawing.Point(79, 85);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(72, 31);
			this.button1.TabIndex = 3;
			this.button1.Text = "SET";
			this.button1.Click += new EventHandler(button1_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Name = "SetProgrammableKey";
			this.Size = new System.Drawing.Size(231, 200);
			this.ResumeLayout(false);
		}
	}
}
