/*
 * Shows the kernel minor version in a read-only text box the first time the control is entered:
 * the Enter handler has the native UnitApi call write a 32-bit value into an unmanaged buffer,
 * then reads and displays it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UnitApi;	/** UnitApi.dll をインポート **/

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Kernel Version [Minor] を取得するサンプルのコントロール
	/// </summary>
	public class GetKernelVerMinor : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;

		/// <summary>
		/// 関数が２回呼ばれない様にするためのフラグ
		/// </summary>
		private bool m_bOpen = false;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GetKernelVerMinor()
		{
			// この呼び出しは、Windows.Forms Former Designer で必要です。
			InitializeComponent();

			// Runs after InitializeComponent, so it replaces the name set there; this name is what
			// ErrorResult.FuncError receives on failure.
			base.Name = "GetKernelVerMinor";
		}

		/// <summary>
		/// 呼び出した時のイベント
		/// </summary>
		/// <param name="sender">イベントオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnFocus(object sender, System.EventArgs e)
		{
			bool status;
			if( !m_bOpen )
			{
				// Set before the native call, so a failed read is not retried on later entries.
				m_bOpen = true;
				// Four bytes for the native call to write into; freed in the finally block even on
				// the early return.
				IntPtr pMinor = Marshal.AllocHGlobal(sizeof(int));
				try
				{
					status = UnitApi.Functions.GetKernelVerMinor( pMinor );
					if( status != true )
					{
						ErrorResult.FuncError(base.Name);
						return;
					}
					// A value of 5 written by the call shows as "5".
					textBox1.Text = string.Format("{0}", Marshal.ReadInt32(pMinor));
				}
				finally
				{
					Marshal.FreeHGlobal(pMinor);
				}
			}

		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(54, 84);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(129, 23);
            this.textBox1.TabIndex = 0;
            // 
            // GetModelName
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBox1);
            this.Name = "GetModelName";
            this.Size = new System.Drawing.Size(231, 194);
            this.Enter += new System.EventHandler(OnFocus);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
