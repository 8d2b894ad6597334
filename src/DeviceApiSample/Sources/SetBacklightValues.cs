/*
 * Loads two backlight values into spinners on the first entry into the control and writes the
 * edited pair back when SET is pressed. Both directions use an 8-byte native block with one Int32
 * at offset 0 for the first spinner and one at offset 4 for the second.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for SetBacklightValues.
	/// </summary>
	public class SetBacklightValues : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// 関数が２回呼ばれない様にするためのフラグ
		/// </summary>
		private bool m_bOpen = false;

		public SetBacklightValues()
		{
			InitializeComponent();
			this.Name= "SetBacklightValues";
		}

		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				// Set before the read, so a failed read is not retried on later entries.
				m_bOpen = true;
				IntPtr p = Marshal.AllocHGlobal(8);
				try
				{
					bool ret = UnitApi.Functions.GetBacklightValues(p);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					// Assigning Value requires it to lie within the spinner's Minimum and Maximum,
					// here left at their defaults of 0 and 100. A value outside that range makes
					// the assignment throw.
					numericUpDown1.Value = Marshal.ReadInt32(p);
					numericUpDown2.Value = Marshal.ReadInt32(p, 4);
				}
				finally
				{
					Marshal.FreeHGlobal(p);
				}
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			IntPtr p = Marshal.AllocHGlobal(8);
			try
			{
				// Casting the decimal to int drops any fraction, and the offsets match the ones
				// used when reading.
				Marshal.WriteInt32(p, (int)numericUpDown1.Value);
				Marshal.WriteInt32(p, 4, (int)numericUpDown2.Value);
				bool ret = UnitApi.Functions.SetBacklightValues(p);
				if(ret != true)
				{
					ErrorResult.FuncError(this.Name);
				}
			}
			finally
			{
				Marshal.FreeHGlobal(p);
			}
		}

		private void InitializeComponent()
		{
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.numericUpDown1.Location = new System.Drawing.Point(31, 45);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(80, 23);
			this.numericUpDown1.TabIndex = 0;
			this.numericUpDown2.Location = new System.Drawing.Point(120, 45);
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(80, 23);
			this.numericUpDown2.TabIndex = 1;
			this.button1.Location = new System.Drawing.Point(79, 85);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(72, 31);
			this.button1.TabIndex = 2;
			this.button1.Text = "SET";
			this.button1.Click += new EventHandler(button1_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.numericUpDown2);
			this.Controls.Add(this.numericUpDown1);
			this.Name = "SetBacklightValues";
			this.Size = new System.Drawing.Size(231, 200);
			this.Enter += new System.EventHandler(OnFocus);
			this.ResumeLayout(false);
		}
	}
}
