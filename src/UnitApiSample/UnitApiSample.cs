/*
 * Hosts the unit library demo pages as a wizard that shows one page at a time. On Load the form
 * works out the device model from the kernel major version and appends one UserControl per feature
 * to its own Controls collection, skipping pages the model lacks. It then hides all pages but the
 * first and shows the current page's Name in the top label. Back and Pass move an index through
 * the appended controls, hiding the old page and showing and focusing the new one; Fail moves
 * forward the same way. The index bounds rely on the pages sitting after the four designer
 * controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UnitApi;

namespace UnitApiSample
{
	/// <summary>
	/// Summary description for UnitApiSample.
	/// </summary>
	public class UnitApiSample : System.Windows.Forms.Form
	{
		/// <summary>
		/// Position of the first page in Controls; everything before it is the label and the three
		/// buttons added by InitializeComponent.
		/// </summary>
		private int m_start = 0;
		/// <summary>
		/// Position in Controls of the page now shown; it stays between m_start and Controls.Count
		/// - 1.
		/// </summary>
		private int m_index = 0;
        private MainMenu mainMenu1;
        private Label label1;
        private Button Back;
        private Button Pass;
        private Button Fail;
        private MenuItem menuItem1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		static void Main()
		{
			// Application.Run shows the form and runs its message loop until the form closes.
			// Load, which builds the pages, fires once before the form is first shown.
			Application.Run(new UnitApiSample());
		}

		public UnitApiSample()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Maps the kernel major version to a model. 0x17 or 0x18 gives D6x00CE, 0x1B or 0x1C gives
        /// D6x00WM, and 0x0A or 0x0B gives O5100. Any other value gives UNKNOWN, and so does a
        /// failed read, after a message box.
        /// </summary>
        private _MODEL GetModel()
        {
            int kernel_ver = 0;
            ;
            // Four bytes hold the 32-bit version the library writes.
            IntPtr _buf = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);


            try
            {
                if (!Functions.GetKernelVerMajor(_buf))
                {
                    MessageBox.Show("Cannot get model type");
                    return _MODEL.UNKNOWN;
                }
                kernel_ver = System.Runtime.InteropServices.Marshal.ReadInt32(_buf);
            }
            finally
            {
                // This also runs when the failed read returns early, so the buffer is freed on
                // both paths.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(_buf);
            }

            if (kernel_ver == 0x17 || kernel_ver == 0x18)
                return _MODEL.D6x00CE;
            else if (kernel_ver == 0x1B || kernel_ver == 0x1C)
                return _MODEL.D6x00WM;
            else if (kernel_ver == 0x0A || kernel_ver == 0x0B)
                return _MODEL.O5100;
            else
                return _MODEL.UNKNOWN;

        }
		private void UnitApiSample_Load(object sender, System.EventArgs e)
		{
            // UNKNOWN adds neither the boot loader group nor the EBoot/IPL group below. It still
            // gets the vibrator pages and HideTaskBar, because those tests only exclude O5100 and
            // D6x00WM.
            _MODEL model = GetModel();

			// This is read before any page is added, so it equals the number of designer controls
			// (four) and points at the first page.
			m_start = this.Controls.Count;
			this.Controls.Add(new DeviceApiSample.Sources.BTTurnon());
			this.Controls.Add(new DeviceApiSample.Sources.WLanTurnon());
			this.Controls.Add(new DeviceApiSample.Sources.ScannerTurnon());
            if( model != _MODEL.O5100 ) 
			    this.Controls.Add(new DeviceApiSample.Sources.VibratorTurnon());
			this.Controls.Add(new DeviceApiSample.Sources.SetBacklightValues());
			this.Controls.Add(new DeviceApiSample.Sources.BacklightTurnOn());
            this.Controls.Add(new DeviceApiSample.Sources.UseBackLightAlways()); 
			this.Controls.Add(new DeviceApiSample.Sources.SetSuspendTimeout());
            this.Controls.Add(new DeviceApiSample.Sources.EnablePowerButton());
            this.Controls.Add(new DeviceApiSample.Sources.ScanLEDTurnOn());
            this.Controls.Add(new DeviceApiSample.Sources.WarmBoot());
            if( model != _MODEL.D6x00WM )
                this.Controls.Add(new DeviceApiSample.Sources.HideTaskBar());
			this.Controls.Add(new DeviceApiSample.Sources.GetModelName());
			this.Controls.Add(new DeviceApiSample.Sources.GetIPMMode());
			this.Controls.Add(new DeviceApiSample.Sources.GetSystemInfo());
			this.Controls.Add(new DeviceApiSample.Sources.AutoDownloadMode());
			this.Controls.Add(new DeviceApiSample.Sources.DisplayRotate());
			this.Controls.Add(new DeviceApiSample.Sources.GetDeviceId());
			this.Controls.Add(new DeviceApiSample.Sources.GetUUID());
			this.Controls.Add(new DeviceApiSample.Sources.GetKeyboardType());
			this.Controls.Add(new DeviceApiSample.Sources.GetScannerType());
			this.Controls.Add(new DeviceApiSample.Sources.GetBTData());
            if( model == _MODEL.D6x00CE || model == _MODEL.O5100 )
            {
			    this.Controls.Add(new DeviceApiSample.Sources.GetBootLoaderVerMajor());
			    this.Controls.Add(new DeviceApiSample.Sources.GetBootLoaderVerMinor());
			    this.Controls.Add(new DeviceApiSample.Sources.GetBootLoaderVerSuffix());
			    this.Controls.Add(new DeviceApiSample.Sources.GetBootLoaderVerDate());
			    this.Controls.Add(new DeviceApiSample.Sources.GetBootLoaderVerTime());
		    }
            else if ( model == _MODEL.D6x00WM )
            {
			    this.Controls.Add(new DeviceApiSample.Sources.GetEBootVerMajor());
			    this.Controls.Add(new DeviceApiSample.Sources.GetEBootVerMinor());
			    this.Controls.Add(new DeviceApiSample.Sources.GetEBootVerSuffix());
			    this.Controls.Add(new DeviceApiSample.Sources.GetEBootVerDate());
			    this.Controls.Add(new DeviceApiSample.Sources.GetEBootVerTime());
			    this.Controls.Add(new DeviceApiSample.Sources.GetIPLVerMajor());
			    this.Controls.Add(new DeviceApiSample.Sources.GetIPLVerMinor());
			    this.Controls.Add(new DeviceApiSample.Sources.GetIPLVerSuffix());
			    this.Controls.Add(new DeviceApiSample.Sources.GetIPLVerDate());
			    this.Controls.Add(new DeviceApiSample.Sources.GetIPLVerTime());
		    }
			this.Controls.Add(new DeviceApiSample.Sources.GetCPLDVer());
			this.Controls.Add(new DeviceApiSample.Sources.GetMFGDate());
			this.Controls.Add(new DeviceApiSample.Sources.GetMFGModelNum());
			this.Controls.Add(new DeviceApiSample.Sources.GetMFGSerialNum());
			this.Controls.Add(new DeviceApiSample.Sources.GetMFGPartNum());
			this.Controls.Add(new DeviceApiSample.Sources.GetConfigNum());
			this.Controls.Add(new DeviceApiSample.Sources.GetKernelVerMajor());
			this.Controls.Add(new DeviceApiSample.Sources.GetKernelVerMinor());
			this.Controls.Add(new DeviceApiSample.Sources.GetKernelVerSuffix());
			this.Controls.Add(new DeviceApiSample.Sources.GetKernelVerDate());
			this.Controls.Add(new DeviceApiSample.Sources.GetKernelVerTime());
			this.Controls.Add(new DeviceApiSample.Sources.RebootSystem());
			this.Controls.Add(new DeviceApiSample.Sources.GetLicenseKey());
			this.Controls.Add(new DeviceApiSample.Sources.GetSbootVerMajor());
			this.Controls.Add(new DeviceApiSample.Sources.GetSbootVerMinor());
			this.Controls.Add(new DeviceApiSample.Sources.GetSbootVerSuffix());
			this.Controls.Add(new DeviceApiSample.Sources.GetSbootVerDate());
			this.Controls.Add(new DeviceApiSample.Sources.GetSbootVerTime());
			this.Controls.Add(new DeviceApiSample.Sources.QueryRadioType());
			this.Controls.Add(new DeviceApiSample.Sources.GetHardwareState());
			this.Controls.Add(new DeviceApiSample.Sources.GetUnitApiVer());
			this.Controls.Add(new DeviceApiSample.Sources.TouchPannelControl());
            if( model != _MODEL.O5100 ) 
			    this.Controls.Add(new DeviceApiSample.Sources.VibratorOn_wDelay());
			this.Controls.Add(new DeviceApiSample.Sources.SetKeypadInputMode());
			this.Controls.Add(new DeviceApiSample.Sources.SetKeyEnable());
			this.Controls.Add(new DeviceApiSample.Sources.SetKeyEnableAll());
			this.Controls.Add(new DeviceApiSample.Sources.SetProgrammableKey());
            if( model == _MODEL.O5100 ) 
            {
                this.Controls.Add(new DeviceApiSample.Sources.SetBuzzerVolume());
                this.Controls.Add(new DeviceApiSample.Sources.PlayBuzzer());
            }
			// The loop starts one past m_start, so the first page stays visible and every later
			// page starts hidden.
			for(int i = m_start + 1; i < this.Controls.Count; i++)
			{
				this.Controls[i].Hide();
			}
			m_index = m_start;
			// The label shows the page's Name, which the shown pages set in their constructors.
			this.label1.Text = this.Controls[m_index].Name;
		}
			
		private void Back_Click(object sender, System.EventArgs e)
		{
            // The m_start bound keeps Back from stepping onto the label and buttons.
            if( m_index > m_start)
            {
                // The post-decrement hides the current page before stepping back; with m_index 6
                // it hides 6 and then shows 5.
                this.Controls[m_index--].Hide();
                this.Controls[m_index].Show();
                // Focus raises Enter, which data-reading pages use to query the device the
                // first time they are shown.
                this.Controls[m_index].Focus();
                this.label1.Text = this.Controls[m_index].Name;
            }
		}

		private void Pass_Click(object sender, System.EventArgs e)
		{
            // This stops at the last control, so Pass on the final page does nothing.
            if( m_index < this.Controls.Count - 1)
            {
                // The post-increment hides the current page, then the next lines show and focus
                // the following one.
                this.Controls[m_index++].Hide();
                this.Controls[m_index].Show();
                this.Controls[m_index].Focus();
                this.label1.Text = this.Controls[m_index].Name;
            }
		}

		/// <summary>
		/// Moves on like Pass; no result is recorded.
		/// </summary>
		private void Fail_Click(object sender, System.EventArgs e)
		{
			Pass_Click(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.Back = new System.Windows.Forms.Button();
            this.Pass = new System.Windows.Forms.Button();
            this.Fail = new System.Windows.Forms.Button();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 20);
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Back
            // 
            this.Back.Location = new System.Drawing.Point(6, 223);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(72, 42);
            this.Back.TabIndex = 1;
            this.Back.Text = "Back";
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // Pass
            // 
            this.Pass.Location = new System.Drawing.Point(85, 223);
            this.Pass.Name = "Pass";
            this.Pass.Size = new System.Drawing.Size(72, 42);
            this.Pass.TabIndex = 1;
            this.Pass.Text = "Pass";
            this.Pass.Click += new System.EventHandler(this.Pass_Click);
            // 
            // Fail
            // 
            this.Fail.Location = new System.Drawing.Point(165, 223);
            this.Fail.Name = "Fail";
            this.Fail.Size = new System.Drawing.Size(72, 42);
            this.Fail.TabIndex = 1;
            this.Fail.Text = "Fail";
            this.Fail.Click += new System.EventHandler(this.Fail_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "dfdf";
            // 
            // UnitApiSample
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.Fail);
            this.Controls.Add(this.Pass);
            this.Controls.Add(this.Back);
            this.Controls.Add(this.label1);
            this.Name = "UnitApiSample";
            this.Text = "UnitApiSample";
            this.Load += new System.EventHandler(this.UnitApiSample_Load);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
