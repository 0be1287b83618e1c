/*
 * Drives channel 1 of a counter board to measure input signal width, using the shared device
 * handle spct5204.hDev. Open sets that handle, sets up a control register, enables the controls
 * and starts a 100 ms timer. Close stops the timer, closes the device and puts 0xffffffff back in
 * the handle. Start writes the chosen start and stop edges through SetWdtData, then starts the
 * counter and the measurement; Stop halts them in reverse order. Each timer tick polls status bit
 * 0x20 and, in AUTO mode, shows the Max, Min and latch registers in usec. The Load handler fills
 * the option arrays that the other handlers index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace spct5204 {
	// 信号幅の計測
	public class h8_wdt : System.Windows.Forms.Form  {
		/// <summary>
		/// Filled in h8_wdt_Load. Each index equals the button's Tag, and for the start and stop
		/// arrays it also picks the bit field that SetWdtData writes.
		/// </summary>
		private System.Windows.Forms.RadioButton[] wOptRead = new RadioButton[2];
		private System.Windows.Forms.RadioButton[] wOptStrt = new RadioButton[4];
		private System.Windows.Forms.RadioButton[] wOptStop = new RadioButton[4];

		// メニューFormへの参照を保持する
		private h0_index menuFrm;

		#region Windows フォーム デザイナで生成されたコード 

		public h8_wdt() {
			InitializeComponent();
		}
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です
		//アップデートするには Windows フォーム デザイナを使用してください。 
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.RadioButton OptStrt3;
		internal System.Windows.Forms.RadioButton OptStrt2;
		internal System.Windows.Forms.RadioButton OptStrt1;
		internal System.Windows.Forms.RadioButton OptStrt0;
		internal System.Windows.Forms.GroupBox GroupBox4;
		internal System.Windows.Forms.RadioButton OptStop3;
		internal System.Windows.Forms.RadioButton OptStop2;
		internal System.Windows.Forms.RadioButton OptStop1;
		internal System.Windows.Forms.RadioButton OptStop0;
		internal System.Windows.Forms.Button CmdClose;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label LblMin;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label LblMax;
		internal System.Windows.Forms.Button CmdStop;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.RadioButton OptRead1;
		internal System.Windows.Forms.RadioButton OptRead0;
		internal System.Windows.Forms.Button CmdStart;
		internal System.Windows.Forms.Button CmdClear;
		internal System.Windows.Forms.Button CmdRead;
		internal System.Windows.Forms.Button CmdOpen;
		internal System.Windows.Forms.Label LblStatus;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label LblLtch;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Timer TimSts;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// OptRead1 is wired only to Click, while OptRead0 is wired to both CheckedChanged and
		/// Click. Checking one radio button in GroupBox2 unchecks the other, so OptRead0's
		/// CheckedChanged also follows a change made through OptRead1.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.OptStrt3 = new System.Windows.Forms.RadioButton();
			this.OptStrt2 = new System.Windows.Forms.RadioButton();
			this.OptStrt1 = new System.Windows.Forms.RadioButton();
			this.OptStrt0 = new System.Windows.Forms.RadioButton();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.OptStop3 = new System.Windows.Forms.RadioButton();
			this.OptStop2 = new System.Windows.Forms.RadioButton();
			this.OptStop1 = new System.Windows.Forms.RadioButton();
			this.OptStop0 = new System.Windows.Forms.RadioButton();
			this.CmdClose = new System.Windows.Forms.Button();
			this.Label4 = new System.Windows.Forms.Label();
			this.LblMin = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.LblMax = new System.Windows.Forms.Label();
			this.CmdStop = new System.Windows.Forms.Button();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.OptRead1 = new System.Windows.Forms.RadioButton();
			this.OptRead0 = new System.Windows.Forms.RadioButton();
			this.CmdStart = new System.Windows.Forms.Button();
			this.CmdClear = new System.Windows.Forms.Button();
			this.CmdRead = new System.Windows.Forms.Button();
			this.CmdOpen = new System.Windows.Forms.Button();
			this.LblStatus = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.LblLtch = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.TimSts = new System.Windows.Forms.Timer(this.components);
			this.GroupBox3.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(160, 104);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(40, 16);
			this.Label8.TabIndex = 161;
			this.Label8.Text = "usec";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(160, 88);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(40, 16);
			this.Label7.TabIndex = 160;
			this.Label7.Text = "usec";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(160, 72);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(40, 16);
			this.Label6.TabIndex = 159;
			this.Label6.Text = "usec";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.Add(this.OptStrt3);
			this.GroupBox3.Controls.Add(this.OptStrt2);
			this.GroupBox3.Controls.Add(this.OptStrt1);
			this.GroupBox3.Controls.Add(this.OptStrt0);
			this.GroupBox3.Location = new System.Drawing.Point(284, 44);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(184, 128);
			this.GroupBox3.TabIndex = 156;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "入力信号幅測定開始条件";
			// 
			// OptStrt3
			// 
			this.OptStrt3.Location = new System.Drawing.Point(16, 100);
			this.OptStrt3.Name = "OptStrt3";
			this.OptStrt3.Size = new System.Drawing.Size(148, 16);
			this.OptStrt3.TabIndex = 3;
			this.OptStrt3.Tag = "3";
			this.OptStrt3.Text = "YBx立下りで測定開始";
			// 
			// OptStrt2
			// 
			this.OptStrt2.Location = new System.Drawing.Point(16, 76);
			this.OptStrt2.Name = "OptStrt2";
			this.OptStrt2.Size = new System.Drawing.Size(148, 16);
			this.OptStrt2.TabIndex = 2;
			this.OptStrt2.Tag = "2";
			this.OptStrt2.Text = "YBx立上りで測定開始";
			// 
			// OptStrt1
			// 
			this.OptStrt1.Location = new System.Drawing.Point(16, 48);
			this.OptStrt1.Name = "OptStrt1";
			this.OptStrt1.Size = new System.Drawing.Size(148, 16);
			this.OptStrt1.TabIndex = 1;
			this.OptStrt1.Tag = "1";
			this.OptStrt1.Text = "YAx立下りで測定開始";
			// 
			// OptStrt0
			// 
			this.OptStrt0.Location = new System.Drawing.Point(16, 24);
			this.OptStrt0.Name = "OptStrt0";
			this.OptStrt0.Size = new System.Drawing.Size(148, 16);
			this.OptStrt0.TabIndex = 0;
			this.OptStrt0.Tag = "0";
			this.OptStrt0.Text = "YAx立上りで測定開始";
			// 
			// GroupBox4
			// 
			this.GroupBox4.Controls.Add(this.OptStop3);
			this.GroupBox4.Controls.Add(this.OptStop2);
			this.GroupBox4.Controls.Add(this.OptStop1);
			this.GroupBox4.Controls.Add(this.OptStop0);
			this.GroupBox4.Location = new System.Drawing.Point(480, 44);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(184, 128);
			this.GroupBox4.TabIndex = 158;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "入力信号幅測定終了条件";
			// 
			// OptStop3
			// 
			this.OptStop3.Location = new System.Drawing.Point(16, 100);
			this.OptStop3.Name = "OptStop3";
			this.OptStop3.Size = new System.Drawing.Size(148, 16);
			this.OptStop3.TabIndex = 3;
			this.OptStop3.Tag = "3";
			this.OptStop3.Text = "YBx立下りで測定開始";
			// 
			// OptStop2
			// 
			this.OptStop2.Location = new System.Drawing.Point(16, 76);
			this.OptStop2.Name = "OptStop2";
			this.OptStop2.Size = new System.Drawing.Size(148, 16);
			this.OptStop2.TabIndex = 2;
			this.OptStop2.Tag = "2";
			this.OptStop2.Text = "YBx立上りで測定開始";
			// 
			// OptStop1
			// 
			this.OptStop1.Location = new System.Drawing.Point(16, 48);
			this.OptStop1.Name = "OptStop1";
			this.OptStop1.Size = new System.Drawing.Size(148, 16);
			this.OptStop1.TabIndex = 1;
			this.OptStop1.Tag = "1";
			this.OptStop1.Text = "YAx立下りで測定開始";
			// 
			// OptStop0
			// 
			this.OptStop0.Location = new System.Drawing.Point(16, 24);
			this.OptStop0.Name = "OptStop0";
			this.OptStop0.Size = new System.Drawing.Size(148, 16);
			this.OptStop0.TabIndex = 0;
			this.OptStop0.Tag = "0";
			this.OptStop0.Text = "YAx立上りで測定開始";
			// 
			// CmdClose
			// 
			this.CmdClose.Location = new System.Drawing.Point(152, 8);
			this.CmdClose.Name = "CmdClose";
			this.CmdClose.Size = new System.Drawing.Size(100, 20);
			this.CmdClose.TabIndex = 157;
			this.CmdClose.Text = "Close device";
			this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(8, 108);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(28, 16);
			this.Label4.TabIndex = 155;
			this.Label4.Text = "Min";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LblMin
			// 
			this.LblMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblMin.Location = new System.Drawing.Point(52, 104);
			this.LblMin.Name = "LblMin";
			this.LblMin.Size = new System.Drawing.Size(100, 16);
			this.LblMin.TabIndex = 154;
			this.LblMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(8, 92);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(28, 16);
			this.Label3.TabIndex = 153;
			this.Label3.Text = "Max";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LblMax
			// 
			this.LblMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblMax.Location = new System.Drawing.Point(52, 88);
			this.LblMax.Name = "LblMax";
			this.LblMax.Size = new System.Drawing.Size(100, 16);
			this.LblMax.TabIndex = 152;
			this.LblMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CmdStop
			// 
			this.CmdStop.Location = new System.Drawing.Point(52, 244);
			this.CmdStop.Name = "CmdStop";
			this.CmdStop.Size = new System.Drawing.Size(100, 20);
			this.CmdStop.TabIndex = 150;
			this.CmdStop.Text = "Stop";
			this.CmdStop.Click += new System.EventHandler(this.CmdStop_Click);
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.OptRead1);
			this.GroupBox2.Controls.Add(this.OptRead0);
			this.GroupBox2.Location = new System.Drawing.Point(56, 420);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(196, 112);
			this.GroupBox2.TabIndex = 151;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Read Data (AUTO/MANU)";
			// 
			// OptRead1
			// 
			this.OptRead1.Location = new System.Drawing.Point(16, 44);
			this.OptRead1.Name = "OptRead1";
			this.OptRead1.Size = new System.Drawing.Size(156, 20);
			this.OptRead1.TabIndex = 1;
			this.OptRead1.Text = "AUTO";
			this.OptRead1.Click += new System.EventHandler(this.OptRead_CheckedChanged);
			// 
			// OptRead0
			// 
			this.OptRead0.Location = new System.Drawing.Point(16, 20);
			this.OptRead0.Name = "OptRead0";
			this.OptRead0.Size = new System.Drawing.Size(156, 20);
			this.OptRead0.TabIndex = 0;
			this.OptRead0.Text = "MANU";
			this.OptRead0.CheckedChanged += new System.EventHandler(this.OptRead_CheckedChanged);
			this.OptRead0.Click += new System.EventHandler(this.OptRead_CheckedChanged);
			// 
			// CmdStart
			// 
			this.CmdStart.Location = new System.Drawing.Point(52, 224);
			this.CmdStart.Name = "CmdStart";
			this.CmdStart.Size = new System.Drawing.Size(100, 20);
			this.CmdStart.TabIndex = 149;
			this.CmdStart.Text = "Start";
			this.CmdStart.Click += new System.EventHandler(this.CmdStart_Click);
			// 
			// CmdClear
			// 
			this.CmdClear.Location = new System.Drawing.Point(52, 204);
			this.CmdClear.Name = "CmdClear";
			this.CmdClear.Size = new System.Drawing.Size(100, 20);
			this.CmdClear.TabIndex = 148;
			this.CmdClear.Text = "Clear";
			this.CmdClear.Click += new System.EventHandler(this.CmdClear_Click);
			// 
			// CmdRead
			// 
			this.CmdRead.Location = new System.Drawing.Point(52, 184);
			this.CmdRead.Name = "CmdRead";
			this.CmdRead.Size = new System.Drawing.Size(100, 20);
			this.CmdRead.TabIndex = 147;
			this.CmdRead.Text = "Read Data";
			this.CmdRead.Click += new System.EventHandler(this.CmdRead_Click);
			// 
			// CmdOpen
			// 
			this.CmdOpen.Location = new System.Drawing.Point(52, 8);
			this.CmdOpen.Name = "CmdOpen";
			this.CmdOpen.Size = new System.Drawing.Size(100, 20);
			this.CmdOpen.TabIndex = 141;
			this.CmdOpen.Text = "Open device";
			this.CmdOpen.Click += new System.EventHandler(this.CmdOpen_Click);
			// 
			// LblStatus
			// 
			this.LblStatus.BackColor = System.Drawing.Color.White;
			this.LblStatus.Location = new System.Drawing.Point(92, 144);
			this.LblStatus.Name = "LblStatus";
			this.LblStatus.Size = new System.Drawing.Size(24, 24);
			this.LblStatus.TabIndex = 146;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(8, 152);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(40, 16);
			this.Label5.TabIndex = 145;
			this.Label5.Text = "Status";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 76);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(28, 16);
			this.Label2.TabIndex = 144;
			this.Label2.Text = "Ltch";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LblLtch
			// 
			this.LblLtch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblLtch.Location = new System.Drawing.Point(52, 72);
			this.LblLtch.Name = "LblLtch";
			this.LblLtch.Size = new System.Drawing.Size(100, 16);
			this.LblLtch.TabIndex = 143;
			this.LblLtch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(52, 48);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 142;
			this.Label1.Text = "Xch";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// TimSts
			// 
			this.TimSts.Tick += new System.EventHandler(this.TimSts_Tick);
			// 
			// h8_wdt
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(854, 551);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.GroupBox4);
			this.Controls.Add(this.CmdClose);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.LblMin);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.LblMax);
			this.Controls.Add(this.CmdStop);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.CmdStart);
			this.Controls.Add(this.CmdClear);
			this.Controls.Add(this.CmdRead);
			this.Controls.Add(this.CmdOpen);
			this.Controls.Add(this.LblStatus);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.LblLtch);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label8);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "h8_wdt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[WELLAREL] HPCI-CTR520F sample(C#.NET 2003) 信号幅の計測";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.h8_wdt_Closing);
			this.Load += new System.EventHandler(this.h8_wdt_Load);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		// メニューFormへの参照を保持する
		public void SetFormObject(h0_index frm) {
			// Kept so that h8_wdt_Closing can pass it to Common.CommonFormClose.
			menuFrm = frm;
		}

		/// <summary>
		/// Binds the designer buttons into the arrays before anything indexes them, then leaves
		/// every control in the "no device" state.
		/// </summary>
		private void h8_wdt_Load(object sender, System.EventArgs e) {
			wOptRead[0] = OptRead0;
			wOptRead[1] = OptRead1;
			wOptStrt[0] = OptStrt0;
			wOptStrt[1] = OptStrt1;
			wOptStrt[2] = OptStrt2;
			wOptStrt[3] = OptStrt3;
			wOptStop[0] = OptStop0;
			wOptStop[1] = OptStop1;
			wOptStop[2] = OptStop2;
			wOptStop[3] = OptStop3;
			// ***** フォームを初期化する *****
			// ラベル
			Label1.Enabled = false;
			Label2.Enabled = false;
			Label3.Enabled = false;
			Label4.Enabled = false;
			Label5.Enabled = false;
			Label6.Enabled = false;
			Label7.Enabled = false;
			Label8.Enabled = false;
			GroupBox2.Enabled = false;
			GroupBox3.Enabled = false;
			GroupBox4.Enabled = false;
			// コントロールボタン
			CmdOpen.Enabled = true;
			CmdClose.Enabled = false;
			LblLtch.Enabled = false;
			LblMax.Enabled = false;
			LblMin.Enabled = false;
			LblStatus.Enabled = false;
			LblStatus.BackColor = SystemColors.Control;
			CmdRead.Enabled = false;
			CmdClear.Enabled = false;
			CmdStart.Enabled = false;
			CmdStop.Enabled = false;
			wOptRead[0].Enabled = false;
			wOptRead[0].Checked = false;
			wOptRead[1].Enabled = false;
			wOptRead[1].Checked = false;
			for (ushort i = 0; i < 4; i++) {
				wOptStrt[i].Enabled = false;
				wOptStop[i].Enabled = false;
				wOptStrt[i].Checked = false;
				wOptStop[i].Checked = false;
			}
			// 0xffffffff is the value CmdClose_Click treats as "no open device", so Close on a
			// fresh form returns at once.
			spct5204.hDev = 0xffffffff;
		}

		// ***** フォームが閉じたら *****
		private void h8_wdt_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			Common.CommonFormClose(menuFrm); // メニュー Formへ戻る
		}

		// ***** SYSTEM CONTROL Open [device] Command push *****
		private void CmdOpen_Click(object sender, System.EventArgs e) {
			UInt32 ret;
			UInt32 wDAT = 0;

			// ***** ドライバをオープンする *****
			ret = Common.OpenDevice();
			// A nonzero result leaves the form exactly as Load set it, with only Open enabled.
			if (ret != 0) {
				return;
			}

			// ***** コントローラを動作させる *****
			ret = hictr520.ct520_rXYReg(spct5204.hDev, 199, ref wDAT);	// リードレジスター
			// Read-modify-write: the value read from register 199 has bits 0x1000 and 0x40 cleared
			// and 0x80 set, then goes to register 135. For example, 0x1045 becomes 0x0005, then
			// 0x0085. Other bits are carried over unchanged.
			wDAT &= ~(UInt32)0x1040;	// 実行 & 非反転出力
			wDAT |= 0x80;											// 設定
			ret = hictr520.ct520_wXYReg(spct5204.hDev, 135, wDAT);		// ライトレジスター
			// ***** フォームを初期化する *****
			// ラベル
			Label1.Enabled = true;
			Label2.Enabled = true;
			Label3.Enabled = true;
			Label4.Enabled = true;
			Label5.Enabled = true;
			Label6.Enabled = true;
			Label7.Enabled = true;
			Label8.Enabled = true;
			GroupBox2.Enabled = true;
			GroupBox3.Enabled = true;
			GroupBox4.Enabled = true;
			// コントロールボタン
			CmdOpen.Enabled = false;
			CmdClose.Enabled = true;
			LblStatus.Enabled = true;
			CmdRead.Enabled = true;
			CmdStart.Enabled = true;
			CmdClear.Enabled = true;
			wOptRead[0].Enabled = true;
			wOptRead[1].Enabled = true;
			// AUTO is the default, so timer ticks refresh the three value labels without pressing
			// Read Data.
			wOptRead[1].Checked = true;
			for (ushort i = 0; i < 4; i++) {
				wOptStrt[i].Enabled = true;
				wOptStop[i].Enabled = true;
			}
			// Default edges: start on YAx rising (index 0), stop on YAx falling (index 1).
			wOptStrt[0].Checked = true;
			wOptStop[1].Checked = true;
			LblLtch.Enabled = true;
			LblMax.Enabled = true;
			LblMin.Enabled = true;
			LblLtch.Text = "0";
			LblMax.Text = "0";
			LblMin.Text = "0";
			// ***** タイマー動作開始 *****
			TimSts.Interval = 100;	// 1スキャン:100ms
			TimSts.Enabled = true;	// タイマー開始
		}

		// ***** SYSTEM CONTROL Close [device] Command push *****
		private void CmdClose_Click(object sender, System.EventArgs e) {
			// Does nothing unless a device is open, as marked by the sentinel handle.
			if (spct5204.hDev == 0xffffffff) {
				return;
			}
			// ***** タイマー動作停止 *****
			TimSts.Enabled = false;	// タイマー停止
			// ***** フォームを初期化する *****
			// ラベル
			Label1.Enabled = false;
			Label2.Enabled = false;
			Label3.Enabled = false;
			Label4.Enabled = false;
			Label5.Enabled = false;
			Label6.Enabled = false;
			Label7.Enabled = false;
			Label8.Enabled = false;
			GroupBox2.Enabled = false;
			GroupBox3.Enabled = false;
			GroupBox4.Enabled = false;
			// コントロールボタン
			CmdOpen.Enabled = true;
			CmdClose.Enabled = false;
			LblStatus.Enabled = false;
			LblStatus.BackColor = SystemColors.Control;
			CmdRead.Enabled = false;
			CmdClear.Enabled = false;
			CmdStart.Enabled = false;
			CmdStop.Enabled = false;
			wOptRead[0].Enabled = false;
			wOptRead[0].Checked = false;
			wOptRead[1].Enabled = false;
			wOptRead[1].Checked = false;
			LblLtch.Enabled = false;
			LblMax.Enabled = false;
			LblMin.Enabled = false;
			for (ushort i = 0; i < 4; i++) {
				wOptStrt[i].Enabled = false;
				wOptStop[i].Enabled = false;
				wOptStrt[i].Checked = false;
				wOptStop[i].Checked = false;
			}
			UInt32 ret = hictr520.ct520_CloseDevice(spct5204.hDev);
			// Resetting the sentinel makes a second Close a no-op.
			spct5204.hDev = 0xffffffff;
		}

		// ***** Max,Min,Ltch Read Data Command push *****
		private void CmdRead_Click(object sender, System.EventArgs e) {
			// Every register access on this form targets channel 1. Ch and wDat are passed by ref
			// and wDat is reused for each read.
			ushort Ch = 1;
			UInt32 wDat = 0;
			// ***** MAXレジスタ読み込み表示 *****
			spct5204.sct520_ReadMax(ref spct5204.hDev, ref Ch, ref wDat);
			UInt32 wMax = wDat;
			// Counts become usec as count * 25 / 1000 with integer division, so 40000 counts show
			// 1000 and anything under 40 counts shows 0. The product is taken as long, as in
			// TimSts_Tick, so a count above 171.8 million does not wrap.
			wMax = (UInt32)((long)wMax * 25 / 1000);
			int wMax1 = (int)wMax;
			LblMax.Text = wMax1.ToString("D");
			// ***** MINレジスタ読み込み表示 *****
			spct5204.sct520_ReadMin(ref spct5204.hDev, ref Ch, ref wDat);
			// wDat now holds the Min register. The same count-to-usec conversion follows.
			wMax = wDat;
			wMax = (UInt32)((long)wMax * 25 / 1000);
			wMax1 = (int)wMax;
			LblMin.Text = wMax1.ToString("D");
			// ***** LTCHレジスタ読み込み表示 *****
			spct5204.sct520_ReadLtc(ref spct5204.hDev, ref Ch, ref wDat);
			wMax = wDat;
			wMax = (UInt32)((long)wMax * 25 / 1000);
			wMax1 = (int)wMax;
			LblLtch.Text = wMax1.ToString("D");
		}

		// ***** LTCH Clear Command push *****
		private void CmdClear_Click(object sender, System.EventArgs e) {
			// After the clear, the latch is read back, so the label shows what the register holds
			// rather than an assumed zero.
			ushort Ch = 1;
			UInt32 wDat = 0;
			spct5204.sct520_ClrCtr(ref spct5204.hDev, ref Ch);		// LTCHクリア
			spct5204.sct520_ReadLtc(ref spct5204.hDev, ref Ch, ref wDat);
			// The product is taken as long, as in the Read handler: 2,000,000 counts give
			// 50,000,000 / 1000 = 50000.
			int wMax = (int)((long)wDat * 25 / 1000);
			LblLtch.Text = wMax.ToString("D");
		}

		// ***** 信号幅の計測 Start Command push *****
		private void CmdStart_Click(object sender, System.EventArgs e) {
			ushort Ch = 1;
			ushort i = 0;
			// The option groups stay disabled during a measurement. TimSts_Tick re-enables them
			// when status bit 0x20 is set; Stop does not.
			GroupBox2.Enabled = false;
			GroupBox3.Enabled = false;
			GroupBox4.Enabled = false;
			wOptRead[i].Enabled = false;
			wOptRead[1].Enabled = false;
			for (i = 0; i < 4; i++) {
				wOptStrt[i].Enabled = false;
				wOptStop[i].Enabled = false;
			}
			LblLtch.Text = "0";
			LblMax.Text = "0";
			LblMin.Text = "0";
			// The edge selections must be in the register before the counter and the measurement
			// are started.
			SetWdtData();								// 設定
			spct5204.sct520_StrtCtr(ref spct5204.hDev, ref Ch); 		// 外部同期開始(カウンタ動作)
			spct5204.sct520_StrtMM(ref spct5204.hDev, ref Ch);		// 信号幅の計測開始
			CmdStart.Enabled = false;
			CmdStop.Enabled = true;
		}

		// ***** 信号幅の計測 Stop Command push *****
		private void CmdStop_Click(object sender, System.EventArgs e) {
			ushort Ch = 1;
			// The measurement is stopped before the counter, the reverse of the start order.
			spct5204.sct520_StopMM(ref spct5204.hDev, ref Ch);		// 信号幅の計測停止
			spct5204.sct520_StopCtr(ref spct5204.hDev, ref Ch);		// 外部同期停止
			CmdStart.Enabled = true;
			CmdStop.Enabled = false;
		}

		// ***** AUTO/MANUボタン *****
		private void OptRead_CheckedChanged(object sender, System.EventArgs e) {
			// Read Data is usable only in MANU mode. In AUTO, the timer refreshes the labels
			// instead.
			if (wOptRead[0].Checked == true) {
				CmdRead.Enabled = true;
			} else {
				CmdRead.Enabled = false;
			}
		}

		// ***** スタート,ストップ条件の設定 *****
		private void SetWdtData() {
			UInt32 wReg, wDAT = 0;

			// The start edge occupies bits 8–9 and the stop edge bits 10–11. For example, start on
			// YBx rising with stop on YAx falling gives 0x200 | 0x400 = 0x600. When nothing is
			// checked, a field stays 0, the same as index 0.
			wReg = 0;		// スタート条件の設定
			if (wOptStrt[0].Checked == true) {						// YAx 立上り
				wReg = 0x00;
			} else if (wOptStrt[1].Checked == true) {					// YAx 立下り
				wReg = 0x100;
			} else if (wOptStrt[2].Checked == true) {					// YBx 立上り
				wReg = 0x200;
			} else if (wOptStrt[3].Checked == true) {					// YBx 立下り
				wReg = 0x300;
			}
			if (wOptStop[0].Checked == true) {						// YAx 立上り
				wReg |= 0x00;
			} else if (wOptStop[1].Checked == true) {					// YAx 立下り
				wReg |= 0x400;
			} else if (wOptStop[2].Checked == true) {					// YBx 立上り
				wReg |= 0x800;
			} else if (wOptStop[3].Checked == true) {					// YBx 立下り
				wReg |= 0xC00;
			}
			UInt32 ret = hictr520.ct520_rXYReg(spct5204.hDev, 199, ref wDAT);	// リードレジスター
			// Clearing bits 8–11 before the OR keeps the previous selection from mixing with the
			// new one. Other bits, including 0x80 set at Open, are kept.
			wDAT &= ~(UInt32)0xF00;	// クリア
			wDAT |= wReg;																	// 設定
			ret = hictr520.ct520_wXYReg(spct5204.hDev, 135, wDAT);		// ライトレジスター
		}

		// ***** 信号幅の計測 状態表示 *****
		private void TimSts_Tick(object sender, System.EventArgs e) {
			ushort status = 0;
			UInt32 wMax = 0;
			long wTmp;
			UInt32 ret;
			ushort i;

			ushort Ch = 1;
			ret = hictr520.ct520_rXYSts(spct5204.hDev, ref status);	// リードステータス
			// While bit 0x20 is set, the selections are unlocked and the status indicator is
			// white. Otherwise the indicator turns lime.
			if (32 == (status & 32)) {
				GroupBox2.Enabled = true;
				GroupBox3.Enabled = true;
				GroupBox4.Enabled = true;
				wOptRead[0].Enabled = true;
				wOptRead[1].Enabled = true;
				for (i = 0; i < 4; i++) {
					wOptStrt[i].Enabled = true;
					wOptStop[i].Enabled = true;
				}
				LblStatus.BackColor = System.Drawing.Color.White;
			} else {
				LblStatus.BackColor = System.Drawing.Color.Lime;
			}
			// Runs only in AUTO mode, where all three registers are read on every 100 ms tick.
			if (wOptRead[1].Checked == true) {
				// ***** MAXレジスタ読み込み表示 *****
				spct5204.sct520_ReadMax(ref spct5204.hDev, ref Ch, ref wMax);
				// Widening to long before multiplying avoids overflow: 4,000,000 counts × 25 =
				// 100,000,000, divided by 1000 gives 100000 usec.
				wTmp = wMax;
				wTmp = wTmp * 25 / 1000;
				LblMax.Text = wTmp.ToString("D");
			
				// ***** MINレジスタ読み込み表示 *****
				spct5204.sct520_ReadMin(ref spct5204.hDev, ref Ch, ref wMax);
				wTmp = wMax;
				wTmp = wTmp * 25 / 1000;
				LblMin.Text = wTmp.ToString("D");
			
				// ***** LTCHレジスタ読み込み表示 *****
				spct5204.sct520_ReadLtc(ref spct5204.hDev, ref Ch, ref wMax);
				wTmp = wMax;
				wTmp = wTmp * 25 / 1000;
				LblLtch.Text = wTmp.ToString("D");
			}
		}
	}
}
