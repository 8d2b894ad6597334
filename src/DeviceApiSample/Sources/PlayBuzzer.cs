/*
 * Plays the buzzer when PLAY is pressed, using a volume, a scale and a number picked on the form.
 */
using System;
using System.Windows.Forms;
using UnitApi;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for PlayBuzzer.
	/// </summary>
	public class PlayBuzzer : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Button button1;

		public PlayBuzzer()
		{
			InitializeComponent();
			this.Name= "PlayBuzzer";
			// Volume items must stay in this order because button1_Click casts the selected index,
			// not the text, to _BUZZER_VOLUME. Reordering them changes what is sent.
			this.comboBox1.Items.Add("BUZZER_VOLUME_MUTE");
			this.comboBox1.Items.Add("BUZZER_VOLUME_SOFT");
			this.comboBox1.Items.Add("BUZZER_VOLUME_LOUD");
			this.comboBox2.Items.AddRange(Enum.GetNames(typeof(_BUZZER_SCALE)));
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The spinner's decimal is cast to uint, which drops any fraction. Its Maximum is set
			// to 10000.
			bool ret = UnitApi.Functions.PlayBuzzer((_BUZZER_VOLUME)comboBox1.SelectedIndex, (_BUZZER_SCALE)comboBox2.SelectedIndex, (uint)numericUpDown1.Value);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.comboBox1.Location = new System.Drawing.Point(40, 20);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(150, 23);
			this.comboBox1.TabIndex = 0;
			this.comboBox2.Location = new System.Drawing.Point(40, 52);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(150, 23);
			this.comboBox2.TabIndex = 1;
			this.numericUpDown1.Location = new System.Drawing.Point(31, 89);
			this.numericUpDown1.Maximum = 10000;
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(80, 23);
			this.numericUpDown1.TabIndex = 2;
			this.button1.Location = new System.Drawing.Point(119, 85);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(72, 31);
			this.button1.TabIndex = 3;
			this.button1.Text = "PLAY";
			this.button1.Click += new EventHandler(button1_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.comboBox1);
			this.Name = "PlayBuzzer";
			this.Size = new System.Drawing.Size(231, 200);
			this.ResumeLayout(false);
		}
	}
}
