/*
 * Implements a digital I/O test screen that shows four input bits and toggles four output bits on
 * a device reached through the hictr520 calls and the shared handle spct5204.hDev. Load starts the
 * screen in a closed state. Open device enables the controls and starts a 100 ms timer whose Tick
 * reads port 40 into the input labels and port 44 into the output buttons. Each output button
 * flips its own bit of port 44. Close device writes 0 to port 44, stops the timer, closes the
 * handle and marks it unused with uint.MaxValue.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace spct5204
{
	/// <summary>
	/// h6_dio の概要の説明です。
	/// </summary>
	public class h6_dio : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label LblDi3;
		internal System.Windows.Forms.Label LblDi2;
		internal System.Windows.Forms.Label LblDi1;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label LblDi0;
		internal System.Windows.Forms.Timer TimSts;
		internal System.Windows.Forms.Button CmdClose;
		internal System.Windows.Forms.Button CmdOpen;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.Button CmdDo3;
		internal System.Windows.Forms.Button CmdDo2;
		internal System.Windows.Forms.Button CmdDo1;
		internal System.Windows.Forms.Button CmdDo0;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Label Label5;
		private System.ComponentModel.IContainer components;
	
		// メニュー画面
		h0_index menuFrm;
		/// <summary>
		/// Both arrays have five slots, but Load fills only indexes 0 to 3, and every loop and
		/// handler here touches only those four.
		/// </summary>
		Label[] wLblDi = new System.Windows.Forms.Label[5];
		Button[] wCmdDo = new System.Windows.Forms.Button[5];

		public h6_dio()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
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

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.LblDi3 = new System.Windows.Forms.Label();
			this.LblDi2 = new System.Windows.Forms.Label();
			this.LblDi1 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.LblDi0 = new System.Windows.Forms.Label();
			this.TimSts = new System.Windows.Forms.Timer(this.components);
			this.CmdClose = new System.Windows.Forms.Button();
			this.CmdOpen = new System.Windows.Forms.Button();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.CmdDo3 = new System.Windows.Forms.Button();
			this.CmdDo2 = new System.Windows.Forms.Button();
			this.CmdDo1 = new System.Windows.Forms.Button();
			this.CmdDo0 = new System.Windows.Forms.Button();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.SuspendLayout();
						// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.LblDi3,
																					this.LblDi2,
																					this.LblDi1,
																					this.Label4,
																					this.Label3,
																					this.Label2,
																					this.Label1,
																					this.LblDi0});
			this.GroupBox1.Location = new System.Drawing.Point(56, 64);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(292, 104);
			this.GroupBox1.TabIndex = 48;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "汎用入力";
			// 
			// LblDi3
			// 
			this.LblDi3.BackColor = System.Drawing.Color.White;
			this.LblDi3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblDi3.Location = new System.Drawing.Point(228, 64);
			this.LblDi3.Name = "LblDi3";
			this.LblDi3.Size = new System.Drawing.Size(28, 28);
			this.LblDi3.TabIndex = 87;
			// 
			// LblDi2
			// 
			this.LblDi2.BackColor = System.Drawing.Color.White;
			this.LblDi2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblDi2.Location = new System.Drawing.Point(164, 64);
			this.LblDi2.Name = "LblDi2";
			this.LblDi2.Size = new System.Drawing.Size(28, 28);
			this.LblDi2.TabIndex = 86;
			// 
			// LblDi1
			// 
			this.LblDi1.BackColor = System.Drawing.Color.White;
			this.LblDi1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblDi1.Location = new System.Drawing.Point(100, 64);
			this.LblDi1.Name = "LblDi1";
			this.LblDi1.Size = new System.Drawing.Size(28, 28);
			this.LblDi1.TabIndex = 85;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(220, 28);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(48, 24);
			this.Label4.TabIndex = 84;
			this.Label4.Text = "IN4";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(156, 28);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(48, 24);
			this.Label3.TabIndex = 83;
			this.Label3.Text = "IN3";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(92, 28);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(48, 24);
			this.Label2.TabIndex = 82;
			this.Label2.Text = "IN2";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(24, 28);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(48, 24);
			this.Label1.TabIndex = 81;
			this.Label1.Text = "IN1";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblDi0
			// 
			this.LblDi0.BackColor = System.Drawing.Color.White;
			this.LblDi0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblDi0.Location = new System.Drawing.Point(32, 64);
			this.LblDi0.Name = "LblDi0";
			this.LblDi0.Size = new System.Drawing.Size(28, 28);
			this.LblDi0.TabIndex = 73;
			// 
			// TimSts
			// 
			this.TimSts.Tick += new System.EventHandler(this.TimSts_Tick);
			// 
			// CmdClose
			// 
			this.CmdClose.Location = new System.Drawing.Point(152, 8);
			this.CmdClose.Name = "CmdClose";
			this.CmdClose.Size = new System.Drawing.Size(100, 20);
			this.CmdClose.TabIndex = 47;
			this.CmdClose.Text = "Close device";
			this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
			// 
			// CmdOpen
			// 
			this.CmdOpen.Location = new System.Drawing.Point(52, 8);
			this.CmdOpen.Name = "CmdOpen";
			this.CmdOpen.Size = new System.Drawing.Size(100, 20);
			this.CmdOpen.TabIndex = 46;
			this.CmdOpen.Text = "Open device";
			this.CmdOpen.Click += new System.EventHandler(this.CmdOpen_Click);
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.CmdDo3,
																					this.CmdDo2,
																					this.CmdDo1,
																					this.CmdDo0,
																					this.Label8,
																					this.Label7,
																					this.Label6,
																					this.Label5});
			this.GroupBox2.Location = new System.Drawing.Point(56, 184);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(292, 104);
			this.GroupBox2.TabIndex = 49;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "汎用出力";
			// 
			// CmdDo3
			// 
			this.CmdDo3.Location = new System.Drawing.Point(228, 64);
			this.CmdDo3.Name = "CmdDo3";
			this.CmdDo3.Size = new System.Drawing.Size(28, 28);
			this.CmdDo3.TabIndex = 84;
			this.CmdDo3.Tag = "3";
			this.CmdDo3.Click += new System.EventHandler(this.CmdDo_Click);
			// 
			// CmdDo2
			// 
			this.CmdDo2.Location = new System.Drawing.Point(160, 64);
			this.CmdDo2.Name = "CmdDo2";
			this.CmdDo2.Size = new System.Drawing.Size(28, 28);
			this.CmdDo2.TabIndex = 83;
			this.CmdDo2.Tag = "2";
			this.CmdDo2.Click += new System.EventHandler(this.CmdDo_Click);
			// 
			// CmdDo1
			// 
			this.CmdDo1.Location = new System.Drawing.Point(96, 64);
			this.CmdDo1.Name = "CmdDo1";
			this.CmdDo1.Size = new System.Drawing.Size(28, 28);
			this.CmdDo1.TabIndex = 82;
			this.CmdDo1.Tag = "1";
			this.CmdDo1.Click += new System.EventHandler(this.CmdDo_Click);
			// 
			// CmdDo0
			// 
			this.CmdDo0.Location = new System.Drawing.Point(36, 64);
			this.CmdDo0.Name = "CmdDo0";
			this.CmdDo0.Size = new System.Drawing.Size(28, 28);
			this.CmdDo0.TabIndex = 81;
			this.CmdDo0.Tag = "0";
			this.CmdDo0.Click += new System.EventHandler(this.CmdDo_Click);
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(216, 28);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(48, 24);
			this.Label8.TabIndex = 80;
			this.Label8.Text = "OUT4";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(152, 28);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(48, 24);
			this.Label7.TabIndex = 78;
			this.Label7.Text = "OUT3";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(88, 28);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(48, 24);
			this.Label6.TabIndex = 76;
			this.Label6.Text = "OUT2";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(24, 28);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(48, 24);
			this.Label5.TabIndex = 74;
			this.Label5.Text = "OUT1";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// h6_dio
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(854, 551);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.CmdClose,
																		  this.CmdOpen,
																		  this.GroupBox2,
																		  this.GroupBox1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "h6_dio";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[WELLAREL] HPCI-CTR520F sample(C#.NET 2003) 汎用入出力";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.h6_dio_Closing);
			this.Load += new System.EventHandler(this.h6_dio_Load);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// menuFrm stays null unless this is called before the form closes, and the Closing handler
		/// passes it on as it stands.
		/// </summary>
		public void SetFormObject(h0_index frm)
		{
			// 呼び出し元のフォーム
			menuFrm = frm;
		}

		/// <summary>
		/// Fills the arrays first, because the reset loop below and every later handler reach the
		/// controls only through them.
		/// </summary>
		private void h6_dio_Load(object sender, System.EventArgs e)
		{
			wLblDi[0] = LblDi0;
			wLblDi[1] = LblDi1;
			wLblDi[2] = LblDi2;
			wLblDi[3] = LblDi3;
			wCmdDo[0] = CmdDo0;
			wCmdDo[1] = CmdDo1;
			wCmdDo[2] = CmdDo2;
			wCmdDo[3] = CmdDo3;

			Label1.Enabled = false;
			Label2.Enabled = false;
			Label3.Enabled = false;
			Label4.Enabled = false;
			Label5.Enabled = false;
			Label6.Enabled = false;
			Label7.Enabled = false;
			Label8.Enabled = false;
			GroupBox1.Enabled = false;
			GroupBox2.Enabled = false;

			CmdOpen.Enabled = true;
			CmdClose.Enabled = false;

			for(short i=0; i < 4; i++)
			{
				wLblDi[i].BackColor = Color.White;
				wCmdDo[i].BackColor = SystemColors.Control;
			}
		}

		/// <summary>
		/// Hands the stored menu form to Common.CommonFormClose.
		/// </summary>
		private void h6_dio_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            Common.CommonFormClose(menuFrm);
		}

		private void CmdOpen_Click(object sender, System.EventArgs e)
		{
			uint ret;

			ret = Common.OpenDevice();
			// A failed open leaves the form closed, as Load set it.
			if(ret != 0) return;

			Label1.Enabled = true;
			Label2.Enabled = true;
			Label3.Enabled = true;
			Label4.Enabled = true;
			Label5.Enabled = true;
			Label6.Enabled = true;
			Label7.Enabled = true;
			Label8.Enabled = true;
			GroupBox1.Enabled = true;
			GroupBox2.Enabled = true;

			CmdOpen.Enabled = false;
			CmdClose.Enabled = true;

			for(ushort i = 0; i < 4; i++) {
				wLblDi[i].Enabled = true;
				wCmdDo[i].Enabled = true;
			}

			// The timer starts only after a successful open, so every Tick polls an open handle.
			TimSts.Interval = 100;
			TimSts.Enabled = true;
		}

		private void CmdClose_Click(object sender, System.EventArgs e)
		{
			uint ret;

			// uint.MaxValue marks "no device", which is the value set at the end of this handler,
			// so a second Close is a no-op.
			if(spct5204.hDev == uint.MaxValue) return;

			 // Writes 0 to port 44 before closing, which clears every output bit the buttons may
			 // have set.
			 ret = hictr520.ct520_wPortB(spct5204.hDev, 44, 0);
		
			//タイマ停止
			TimSts.Enabled = false;

			Label1.Enabled = false;
			Label2.Enabled = false;
			Label3.Enabled = false;
			Label4.Enabled = false;
			Label5.Enabled = false;
			Label6.Enabled = false;
			Label7.Enabled = false;
			Label8.Enabled = false;
			GroupBox1.Enabled = false;
			GroupBox2.Enabled = false;

			CmdOpen.Enabled = true;
			CmdClose.Enabled = false;
			
			for(ushort i = 0; i < 4; i++) {
				wLblDi[i].BackColor = Color.White;
				wCmdDo[i].BackColor = SystemColors.Control;
			}

			// The close comes after the timer is stopped, so no Tick runs against the handle once
			// it has been released.
			ret = hictr520.ct520_CloseDevice(spct5204.hDev);
			spct5204.hDev = uint.MaxValue;
		}

		private void CmdDo_Click(object sender, System.EventArgs e)
		{
			byte	val = 0;
			uint	ret;
			ushort	i;

			// The loop stops at the index of the clicked button: CmdDo2 gives i = 2.
			for(i=0; i<4; i++) {
				if(sender.Equals(wCmdDo[i])) {
					break;
				}
			}

			// Reads the current port value first, so the write below changes only the clicked bit
			// and keeps the other outputs.
			ret = hictr520.ct520_rPortB(spct5204.hDev, 44, ref val);

			// XOR with 1 << i flips one bit: with val = 0x05 and i = 2, the result is 0x05 ^ 0x04
			// = 0x01.
			val = (byte)(val ^ (1 << i));
			ret = hictr520.ct520_wPortB(spct5204.hDev, 44, val);
		}

		private void TimSts_Tick(object sender, System.EventArgs e)
		{
			ushort wSts = 0;
			uint ret;

			// Each input bit 0 to 3 turns its label Lime when set and White when clear. For
			// example, wSts = 0x0005 lights labels 0 and 2.
			ret = hictr520.ct520_rPortW(spct5204.hDev, 40, ref wSts);

			if(1 == (wSts & 0x0001)) {
				wLblDi[0].BackColor = Color.Lime;
			} else {
				wLblDi[0].BackColor = Color.White;
			}

			if(2 == (wSts & 0x0002)) {
				wLblDi[1].BackColor = Color.Lime;
			} else {
				wLblDi[1].BackColor = Color.White;
			}

			if(4 == (wSts & 0x0004)) {
				wLblDi[2].BackColor = Color.Lime;
			} else {
				wLblDi[2].BackColor = Color.White;
			}

			if(8 == (wSts & 0x0008)) {
				wLblDi[3].BackColor = Color.Lime;
			} else {
				wLblDi[3].BackColor = Color.White;
			}

			// Reuses wSts for port 44, so the button colours follow the value read back from the
			// port rather than the clicks. A toggle shows up on the next tick, up to 100 ms later.
			ret = hictr520.ct520_rPortW(spct5204.hDev, 44, ref wSts);

			if(1 == (wSts & 0x0001)) {
				wCmdDo[0].BackColor = Color.Lime;
			} else {
				wCmdDo[0].BackColor = SystemColors.Control;
			}

			if(2 == (wSts & 0x0002)) {
				wCmdDo[1].BackColor = Color.Lime;
			} else {
				wCmdDo[1].BackColor = SystemColors.Control;
			}

			if(4 == (wSts & 0x0004)) {
				wCmdDo[2].BackColor = Color.Lime;
			} else {
				wCmdDo[2].BackColor = SystemColors.Control;
			}

			if(8 == (wSts & 0x0008)) {
				wCmdDo[3].BackColor = Color.Lime;
			} else {
				wCmdDo[3].BackColor = SystemColors.Control;
			}
		}
	}
}
