/*
 * Shows and changes the buzzer volume. On first entry the control reads a BUZZER_CONFIG, selects
 * the first source and shows the stored system volume. After that, each change in the volume list
 * calls SetBuzzerVolume with the selected source and volume, while picking a source alone sends
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UnitApi;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Summary description for SetBuzzerVolume.
	/// </summary>
	public class SetBuzzerVolume : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.ComboBox comboBox2;

		/// <summary>
		/// 関数が２回呼ばれない様にするためのフラグ
		/// </summary>
		private bool m_bOpen = false;

		public SetBuzzerVolume()
		{
			InitializeComponent();
			this.Name= "SetBuzzerVolume";
			this.comboBox1.Items.Add("BUZZER_SOURCE_SYSTEM");
			this.comboBox1.Items.Add("BUZZER_SOURCE_SCAN");
			this.comboBox1.Items.Add("BUZZER_SOURCE_ALL");
			this.comboBox2.Items.Add("BUZZER_VOLUME_MUTE");
			this.comboBox2.Items.Add("BUZZER_VOLUME_SOFT");
			this.comboBox2.Items.Add("BUZZER_VOLUME_LOUD");
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indices 0 and 1 are cast straight to _BUZZER_SOURCE, while index 2 is mapped by
			// name. That way the ALL entry works whatever number the enum gives it.
			_BUZZER_SOURCE source = comboBox1.SelectedIndex == 2 ? _BUZZER_SOURCE.BUZZER_SOURCE_ALL : (_BUZZER_SOURCE)comboBox1.SelectedIndex;
			bool ret = UnitApi.Functions.SetBuzzerVolume(source, (_BUZZER_VOLUME)comboBox2.SelectedIndex);
			if(ret != true)
			{
				ErrorResult.FuncError(this.Name);
			}
		}

		private void OnFocus(object sender, System.EventArgs e)
		{
			if(!m_bOpen)
			{
				m_bOpen = true;
				int size = Marshal.SizeOf(typeof(BUZZER_CONFIG));
				IntPtr p = Marshal.AllocHGlobal(size);
				try
				{
					// Only the first Int32, set to the structure's size, is initialised before
					// GetBuzzerVolume fills the block.
					Marshal.WriteInt32(p, size);
					bool ret = UnitApi.Functions.GetBuzzerVolume(p);
					if(ret != true)
					{
						ErrorResult.FuncError(this.Name);
						return;
					}
					BUZZER_CONFIG cfg = (BUZZER_CONFIG)Marshal.PtrToStructure(p, typeof(BUZZER_CONFIG));
					// The source is set first because assigning comboBox2.SelectedIndex next
					// raises comboBox2_SelectedIndexChanged. That handler reads comboBox1 and
					// writes the system volume just read back to the device.
					comboBox1.SelectedIndex = 0;
					comboBox2.SelectedIndex = (int)cfg.SystemVolume;
				}
				finally
				{
					Marshal.FreeHGlobal(p);
				}
			}
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.comboBox1.Location = new System.Drawing.Point(40, 50);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(150, 23);
			this.comboBox1.TabIndex = 0;
			this.comboBox2.Location = new System.Drawing.Point(40, 86);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(150, 23);
			this.comboBox2.TabIndex = 1;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(comboBox2_SelectedIndexChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.comboBox1);
			this.Name = "SetBuzzerVolume";
			this.Size = new System.Drawing.Size(231, 200);
			this.Enter += new System.EventHandler(OnFocus);
			this.ResumeLayout(false);
		}
	}
}
