/*
 * A form that drives a two-channel counter device and its event timer, handing almost all of the
 * work to static members of Common. On load it stores every control in Common's static slots,
 * calls Common.CommonFormLoad(4), and then sets spct5204.hDev to uint.MaxValue, the value that
 * CmdClose_Click treats as "no device open". Opening the device starts TimSts at 100 ms, and each
 * tick forwards to Common.CommonTimSts(4). Closing stops that timer before the handle is closed.
 * The event-timer Start and Stop buttons lock and unlock the width, interval and operation
 * settings.
 */
using System;
using System.Windows.Forms;

namespace spct5204
{
	public class h4_tmr : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.GroupBox GroupBox5;
		internal System.Windows.Forms.RadioButton OptOperation0;
		internal System.Windows.Forms.RadioButton OptOperation6;
		internal System.Windows.Forms.RadioButton OptOperation5;
		internal System.Windows.Forms.RadioButton OptOperation4;
		internal System.Windows.Forms.RadioButton OptOperation3;
		internal System.Windows.Forms.RadioButton OptOperation2;
		internal System.Windows.Forms.RadioButton OptOperation1;
		internal System.Windows.Forms.Button CmdStopTmr;
		internal System.Windows.Forms.Button CmdStrtTmr;
		internal System.Windows.Forms.GroupBox GroupBox4;
		internal System.Windows.Forms.TextBox TxtInterval;
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.RadioButton OptWidth2;
		internal System.Windows.Forms.RadioButton OptWidth1;
		internal System.Windows.Forms.RadioButton OptWidth0;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label LblLtch1;
		internal System.Windows.Forms.Label LblLtch0;
		internal System.Windows.Forms.Button CmdStop1;
		internal System.Windows.Forms.Button CmdStop0;
		internal System.Windows.Forms.Button CmdStart1;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.CheckBox ChkReadClear;
		internal System.Windows.Forms.RadioButton OptRead1;
		internal System.Windows.Forms.RadioButton OptRead0;
		internal System.Windows.Forms.Button CmdStart0;
		internal System.Windows.Forms.Button CmdClear1;
		internal System.Windows.Forms.Button CmdClear0;
		internal System.Windows.Forms.Button CmdRead1;
		internal System.Windows.Forms.Button CmdRead0;
		internal System.Windows.Forms.Label LblStatus1;
		internal System.Windows.Forms.Label LblStatus0;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label LblCtr1;
		internal System.Windows.Forms.Label LblCtr0;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button CmdClose;
		internal System.Windows.Forms.Button CmdOpen;
		internal System.Windows.Forms.Timer TimSts;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.RadioButton OptInput4;
		internal System.Windows.Forms.RadioButton OptInput3;
		internal System.Windows.Forms.RadioButton OptInput2;
		internal System.Windows.Forms.RadioButton OptInput1;
		internal System.Windows.Forms.RadioButton OptInput0;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set by SetFormObject and passed to Common.CommonFormClose when the form closes; it stays
		/// null if SetFormObject is never called.
		/// </summary>
		private h0_index menuFrm;
		public h4_tmr()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.OptOperation0 = new System.Windows.Forms.RadioButton();
			this.OptOperation6 = new System.Windows.Forms.RadioButton();
			this.OptOperation5 = new System.Windows.Forms.RadioButton();
			this.OptOperation4 = new System.Windows.Forms.RadioButton();
			this.OptOperation3 = new System.Windows.Forms.RadioButton();
			this.OptOperation2 = new System.Windows.Forms.RadioButton();
			this.OptOperation1 = new System.Windows.Forms.RadioButton();
			this.CmdStopTmr = new System.Windows.Forms.Button();
			this.CmdStrtTmr = new System.Windows.Forms.Button();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.TxtInterval = new System.Windows.Forms.TextBox();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.OptWidth2 = new System.Windows.Forms.RadioButton();
			this.OptWidth1 = new System.Windows.Forms.RadioButton();
			this.OptWidth0 = new System.Windows.Forms.RadioButton();
			this.Label4 = new System.Windows.Forms.Label();
			this.LblLtch1 = new System.Windows.Forms.Label();
			this.LblLtch0 = new System.Windows.Forms.Label();
			this.CmdStop1 = new System.Windows.Forms.Button();
			this.CmdStop0 = new System.Windows.Forms.Button();
			this.CmdStart1 = new System.Windows.Forms.Button();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.ChkReadClear = new System.Windows.Forms.CheckBox();
			this.OptRead1 = new System.Windows.Forms.RadioButton();
			this.OptRead0 = new System.Windows.Forms.RadioButton();
			this.CmdStart0 = new System.Windows.Forms.Button();
			this.CmdClear1 = new System.Windows.Forms.Button();
			this.CmdClear0 = new System.Windows.Forms.Button();
			this.CmdRead1 = new System.Windows.Forms.Button();
			this.CmdRead0 = new System.Windows.Forms.Button();
			this.LblStatus1 = new System.Windows.Forms.Label();
			this.LblStatus0 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.LblCtr1 = new System.Windows.Forms.Label();
			this.LblCtr0 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.CmdClose = new System.Windows.Forms.Button();
			this.CmdOpen = new System.Windows.Forms.Button();
			this.TimSts = new System.Windows.Forms.Timer(this.components);
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.OptInput4 = new System.Windows.Forms.RadioButton();
			this.OptInput3 = new System.Windows.Forms.RadioButton();
			this.OptInput2 = new System.Windows.Forms.RadioButton();
			this.OptInput1 = new System.Windows.Forms.RadioButton();
			this.OptInput0 = new System.Windows.Forms.RadioButton();
			this.GroupBox5.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox5
			// 
			this.GroupBox5.Controls.Add(this.OptOperation0);
			this.GroupBox5.Controls.Add(this.OptOperation6);
			this.GroupBox5.Controls.Add(this.OptOperation5);
			this.GroupBox5.Controls.Add(this.OptOperation4);
			this.GroupBox5.Controls.Add(this.OptOperation3);
			this.GroupBox5.Controls.Add(this.OptOperation2);
			this.GroupBox5.Controls.Add(this.OptOperation1);
			this.GroupBox5.Location = new System.Drawing.Point(480, 36);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(180, 172);
			this.GroupBox5.TabIndex = 119;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "EventTimmer出力時の処理";
			// 
			// OptOperation0
			// 
			this.OptOperation0.Location = new System.Drawing.Point(16, 144);
			this.OptOperation0.Name = "OptOperation0";
			this.OptOperation0.Size = new System.Drawing.Size(144, 16);
			this.OptOperation0.TabIndex = 6;
			this.OptOperation0.Tag = "0";
			this.OptOperation0.Text = "処理なし";
			// 
			// OptOperation6
			// 
			this.OptOperation6.Location = new System.Drawing.Point(16, 124);
			this.OptOperation6.Name = "OptOperation6";
			this.OptOperation6.Size = new System.Drawing.Size(144, 16);
			this.OptOperation6.TabIndex = 5;
			this.OptOperation6.Tag = "6";
			this.OptOperation6.Text = "XYCTR Ltch && Clear";
			// 
			// OptOperation5
			// 
			this.OptOperation5.Location = new System.Drawing.Point(16, 104);
			this.OptOperation5.Name = "OptOperation5";
			this.OptOperation5.Size = new System.Drawing.Size(144, 16);
			this.OptOperation5.TabIndex = 4;
			this.OptOperation5.Tag = "5";
			this.OptOperation5.Text = "XYCTR Ltch";
			// 
			// OptOperation4
			// 
			this.OptOperation4.Location = new System.Drawing.Point(16, 84);
			this.OptOperation4.Name = "OptOperation4";
			this.OptOperation4.Size = new System.Drawing.Size(144, 16);
			this.OptOperation4.TabIndex = 3;
			this.OptOperation4.Tag = "4";
			this.OptOperation4.Text = "YCTR Ltch && Clear";
			// 
			// OptOperation3
			// 
			this.OptOperation3.Location = new System.Drawing.Point(16, 64);
			this.OptOperation3.Name = "OptOperation3";
			this.OptOperation3.Size = new System.Drawing.Size(144, 16);
			this.OptOperation3.TabIndex = 2;
			this.OptOperation3.Tag = "3";
			this.OptOperation3.Text = "YCTR Ltch";
			// 
			// OptOperation2
			// 
			this.OptOperation2.Location = new System.Drawing.Point(16, 44);
			this.OptOperation2.Name = "OptOperation2";
			this.OptOperation2.Size = new System.Drawing.Size(144, 16);
			this.OptOperation2.TabIndex = 1;
			this.OptOperation2.Tag = "2";
			this.OptOperation2.Text = "XCTR Ltch && Clear";
			// 
			// OptOperation1
			// 
			this.OptOperation1.Location = new System.Drawing.Point(16, 24);
			this.OptOperation1.Name = "OptOperation1";
			this.OptOperation1.Size = new System.Drawing.Size(144, 16);
			this.OptOperation1.TabIndex = 0;
			this.OptOperation1.Tag = "1";
			this.OptOperation1.Text = "XCTR Ltch";
			// 
			// CmdStopTmr
			// 
			this.CmdStopTmr.Location = new System.Drawing.Point(484, 224);
			this.CmdStopTmr.Name = "CmdStopTmr";
			this.CmdStopTmr.Size = new System.Drawing.Size(176, 20);
			this.CmdStopTmr.TabIndex = 118;
			this.CmdStopTmr.Text = "Stop EventTimmer";
			this.CmdStopTmr.Click += new System.EventHandler(this.CmdStopTmr_Click);
			// 
			// CmdStrtTmr
			// 
			this.CmdStrtTmr.Location = new System.Drawing.Point(288, 224);
			this.CmdStrtTmr.Name = "CmdStrtTmr";
			this.CmdStrtTmr.Size = new System.Drawing.Size(176, 20);
			this.CmdStrtTmr.TabIndex = 117;
			this.CmdStrtTmr.Text = "Start EventTimmer";
			this.CmdStrtTmr.Click += new System.EventHandler(this.CmdStrtTmr_Click);
			// 
			// GroupBox4
			// 
			this.GroupBox4.Controls.Add(this.TxtInterval);
			this.GroupBox4.Location = new System.Drawing.Point(284, 140);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(180, 68);
			this.GroupBox4.TabIndex = 116;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "EventTimer Interval(msec)";
			// 
			// TxtInterval
			// 
			this.TxtInterval.Location = new System.Drawing.Point(56, 32);
			this.TxtInterval.Name = "TxtInterval";
			this.TxtInterval.Size = new System.Drawing.Size(68, 19);
			this.TxtInterval.TabIndex = 0;
			this.TxtInterval.Text = "Text1";
			this.TxtInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.Add(this.OptWidth2);
			this.GroupBox3.Controls.Add(this.OptWidth1);
			this.GroupBox3.Controls.Add(this.OptWidth0);
			this.GroupBox3.Location = new System.Drawing.Point(280, 36);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(184, 92);
			this.GroupBox3.TabIndex = 115;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "EventTimmer pulse width";
			// 
			// OptWidth2
			// 
			this.OptWidth2.Location = new System.Drawing.Point(12, 64);
			this.OptWidth2.Name = "OptWidth2";
			this.OptWidth2.Size = new System.Drawing.Size(128, 16);
			this.OptWidth2.TabIndex = 2;
			this.OptWidth2.Tag = "2";
			this.OptWidth2.Text = "duty50%トグル出力";
			// 
			// OptWidth1
			// 
			this.OptWidth1.Location = new System.Drawing.Point(12, 44);
			this.OptWidth1.Name = "OptWidth1";
			this.OptWidth1.Size = new System.Drawing.Size(128, 16);
			this.OptWidth1.TabIndex = 1;
			this.OptWidth1.Tag = "1";
			this.OptWidth1.Text = "104msec";
			// 
			// OptWidth0
			// 
			this.OptWidth0.Location = new System.Drawing.Point(12, 24);
			this.OptWidth0.Name = "OptWidth0";
			this.OptWidth0.Size = new System.Drawing.Size(128, 16);
			this.OptWidth0.TabIndex = 0;
			this.OptWidth0.Tag = "0";
			this.OptWidth0.Text = "10μsec";
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(12, 92);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(28, 16);
			this.Label4.TabIndex = 114;
			this.Label4.Text = "Ltch";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblLtch1
			// 
			this.LblLtch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblLtch1.Location = new System.Drawing.Point(156, 88);
			this.LblLtch1.Name = "LblLtch1";
			this.LblLtch1.Size = new System.Drawing.Size(100, 16);
			this.LblLtch1.TabIndex = 113;
			this.LblLtch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LblLtch0
			// 
			this.LblLtch0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblLtch0.Location = new System.Drawing.Point(56, 88);
			this.LblLtch0.Name = "LblLtch0";
			this.LblLtch0.Size = new System.Drawing.Size(100, 16);
			this.LblLtch0.TabIndex = 112;
			this.LblLtch0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CmdStop1
			// 
			this.CmdStop1.Location = new System.Drawing.Point(156, 224);
			this.CmdStop1.Name = "CmdStop1";
			this.CmdStop1.Size = new System.Drawing.Size(100, 20);
			this.CmdStop1.TabIndex = 109;
			this.CmdStop1.Tag = "1";
			this.CmdStop1.Text = "Stop";
			this.CmdStop1.Click += new System.EventHandler(this.CmdStop_Click);
			// 
			// CmdStop0
			// 
			this.CmdStop0.Location = new System.Drawing.Point(56, 224);
			this.CmdStop0.Name = "CmdStop0";
			this.CmdStop0.Size = new System.Drawing.Size(100, 20);
			this.CmdStop0.TabIndex = 108;
			this.CmdStop0.Tag = "0";
			this.CmdStop0.Text = "Stop";
			this.CmdStop0.Click += new System.EventHandler(this.CmdStop_Click);
			// 
			// CmdStart1
			// 
			this.CmdStart1.Location = new System.Drawing.Point(156, 204);
			this.CmdStart1.Name = "CmdStart1";
			this.CmdStart1.Size = new System.Drawing.Size(100, 20);
			this.CmdStart1.TabIndex = 107;
			this.CmdStart1.Tag = "1";
			this.CmdStart1.Text = "Start";
			this.CmdStart1.Click += new System.EventHandler(this.CmdStart_Click);
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.ChkReadClear);
			this.GroupBox2.Controls.Add(this.OptRead1);
			this.GroupBox2.Controls.Add(this.OptRead0);
			this.GroupBox2.Location = new System.Drawing.Point(60, 400);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(196, 112);
			this.GroupBox2.TabIndex = 111;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Read Data (AUTO/MANU)";
			// 
			// ChkReadClear
			// 
			this.ChkReadClear.Location = new System.Drawing.Point(16, 80);
			this.ChkReadClear.Name = "ChkReadClear";
			this.ChkReadClear.Size = new System.Drawing.Size(156, 20);
			this.ChkReadClear.TabIndex = 2;
			this.ChkReadClear.Text = "Read & Clear";
			// 
			// OptRead1
			// 
			this.OptRead1.Location = new System.Drawing.Point(16, 44);
			this.OptRead1.Name = "OptRead1";
			this.OptRead1.Size = new System.Drawing.Size(156, 20);
			this.OptRead1.TabIndex = 1;
			this.OptRead1.Tag = "1";
			this.OptRead1.Text = "AUTO";
			this.OptRead1.Click += new System.EventHandler(this.OptRead_CheckedChanged);
			// 
			// OptRead0
			// 
			this.OptRead0.Location = new System.Drawing.Point(16, 20);
			this.OptRead0.Name = "OptRead0";
			this.OptRead0.Size = new System.Drawing.Size(156, 20);
			this.OptRead0.TabIndex = 0;
			this.OptRead0.Tag = "0";
			this.OptRead0.Text = "MANU";
			this.OptRead0.Click += new System.EventHandler(this.OptRead_CheckedChanged);
			this.OptRead0.CheckedChanged += new System.EventHandler(this.OptRead_CheckedChanged);
			// 
			// CmdStart0
			// 
			this.CmdStart0.Location = new System.Drawing.Point(56, 204);
			this.CmdStart0.Name = "CmdStart0";
			this.CmdStart0.Size = new System.Drawing.Size(100, 20);
			this.CmdStart0.TabIndex = 106;
			this.CmdStart0.Tag = "0";
			this.CmdStart0.Text = "Start";
			this.CmdStart0.Click += new System.EventHandler(this.CmdStart_Click);
			// 
			// CmdClear1
			// 
			this.CmdClear1.Location = new System.Drawing.Point(156, 184);
			this.CmdClear1.Name = "CmdClear1";
			this.CmdClear1.Size = new System.Drawing.Size(100, 20);
			this.CmdClear1.TabIndex = 105;
			this.CmdClear1.Tag = "1";
			this.CmdClear1.Text = "Clear";
			this.CmdClear1.Click += new System.EventHandler(this.CmdClear_Click);
			// 
			// CmdClear0
			// 
			this.CmdClear0.Location = new System.Drawing.Point(56, 184);
			this.CmdClear0.Name = "CmdClear0";
			this.CmdClear0.Size = new System.Drawing.Size(100, 20);
			this.CmdClear0.TabIndex = 104;
			this.CmdClear0.Tag = "0";
			this.CmdClear0.Text = "Clear";
			this.CmdClear0.Click += new System.EventHandler(this.CmdClear_Click);
			// 
			// CmdRead1
			// 
			this.CmdRead1.Location = new System.Drawing.Point(156, 164);
			this.CmdRead1.Name = "CmdRead1";
			this.CmdRead1.Size = new System.Drawing.Size(100, 20);
			this.CmdRead1.TabIndex = 103;
			this.CmdRead1.Tag = "1";
			this.CmdRead1.Text = "Read Data";
			this.CmdRead1.Click += new System.EventHandler(this.CmdRead_Click);
			// 
			// CmdRead0
			// 
			this.CmdRead0.Location = new System.Drawing.Point(56, 164);
			this.CmdRead0.Name = "CmdRead0";
			this.CmdRead0.Size = new System.Drawing.Size(100, 20);
			this.CmdRead0.TabIndex = 102;
			this.CmdRead0.Tag = "0";
			this.CmdRead0.Text = "Read Data";
			this.CmdRead0.Click += new System.EventHandler(this.CmdRead_Click);
			// 
			// LblStatus1
			// 
			this.LblStatus1.BackColor = System.Drawing.Color.White;
			this.LblStatus1.Location = new System.Drawing.Point(196, 124);
			this.LblStatus1.Name = "LblStatus1";
			this.LblStatus1.Size = new System.Drawing.Size(24, 24);
			this.LblStatus1.TabIndex = 101;
			// 
			// LblStatus0
			// 
			this.LblStatus0.BackColor = System.Drawing.Color.White;
			this.LblStatus0.Location = new System.Drawing.Point(96, 124);
			this.LblStatus0.Name = "LblStatus0";
			this.LblStatus0.Size = new System.Drawing.Size(24, 24);
			this.LblStatus0.TabIndex = 100;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(12, 132);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(40, 16);
			this.Label5.TabIndex = 99;
			this.Label5.Text = "Status";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(12, 76);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(28, 16);
			this.Label3.TabIndex = 98;
			this.Label3.Text = "Ctr";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblCtr1
			// 
			this.LblCtr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblCtr1.Location = new System.Drawing.Point(156, 72);
			this.LblCtr1.Name = "LblCtr1";
			this.LblCtr1.Size = new System.Drawing.Size(100, 16);
			this.LblCtr1.TabIndex = 97;
			this.LblCtr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LblCtr0
			// 
			this.LblCtr0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblCtr0.Location = new System.Drawing.Point(56, 72);
			this.LblCtr0.Name = "LblCtr0";
			this.LblCtr0.Size = new System.Drawing.Size(100, 16);
			this.LblCtr0.TabIndex = 96;
			this.LblCtr0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(156, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 16);
			this.Label2.TabIndex = 95;
			this.Label2.Text = "Ych";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(56, 48);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 94;
			this.Label1.Text = "Xch";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CmdClose
			// 
			this.CmdClose.Location = new System.Drawing.Point(156, 8);
			this.CmdClose.Name = "CmdClose";
			this.CmdClose.Size = new System.Drawing.Size(100, 20);
			this.CmdClose.TabIndex = 93;
			this.CmdClose.Text = "Close device";
			this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
			// 
			// CmdOpen
			// 
			this.CmdOpen.Location = new System.Drawing.Point(56, 8);
			this.CmdOpen.Name = "CmdOpen";
			this.CmdOpen.Size = new System.Drawing.Size(100, 20);
			this.CmdOpen.TabIndex = 92;
			this.CmdOpen.Text = "Open device";
			this.CmdOpen.Click += new System.EventHandler(this.CmdOpen_Click);
			// 
			// TimSts
			// 
			this.TimSts.Tick += new System.EventHandler(this.TimSts_Tick);
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.OptInput4);
			this.GroupBox1.Controls.Add(this.OptInput3);
			this.GroupBox1.Controls.Add(this.OptInput2);
			this.GroupBox1.Controls.Add(this.OptInput1);
			this.GroupBox1.Controls.Add(this.OptInput0);
			this.GroupBox1.Location = new System.Drawing.Point(56, 256);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(200, 132);
			this.GroupBox1.TabIndex = 110;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "入力形式選択";
			// 
			// OptInput4
			// 
			this.OptInput4.Location = new System.Drawing.Point(20, 104);
			this.OptInput4.Name = "OptInput4";
			this.OptInput4.Size = new System.Drawing.Size(156, 20);
			this.OptInput4.TabIndex = 4;
			this.OptInput4.Tag = "4";
			this.OptInput4.Text = "共通パルス";
			// 
			// OptInput3
			// 
			this.OptInput3.Location = new System.Drawing.Point(20, 84);
			this.OptInput3.Name = "OptInput3";
			this.OptInput3.Size = new System.Drawing.Size(156, 20);
			this.OptInput3.TabIndex = 3;
			this.OptInput3.Tag = "3";
			this.OptInput3.Text = "UP/DOWN/COUNT";
			// 
			// OptInput2
			// 
			this.OptInput2.Location = new System.Drawing.Point(20, 64);
			this.OptInput2.Name = "OptInput2";
			this.OptInput2.Size = new System.Drawing.Size(156, 20);
			this.OptInput2.TabIndex = 2;
			this.OptInput2.Tag = "2";
			this.OptInput2.Text = "４逓倍位相差";
			// 
			// OptInput1
			// 
			this.OptInput1.Location = new System.Drawing.Point(20, 44);
			this.OptInput1.Name = "OptInput1";
			this.OptInput1.Size = new System.Drawing.Size(156, 20);
			this.OptInput1.TabIndex = 1;
			this.OptInput1.Tag = "1";
			this.OptInput1.Text = "２逓倍位相差";
			// 
			// OptInput0
			// 
			this.OptInput0.Location = new System.Drawing.Point(20, 24);
			this.OptInput0.Name = "OptInput0";
			this.OptInput0.Size = new System.Drawing.Size(156, 20);
			this.OptInput0.TabIndex = 0;
			this.OptInput0.Tag = "0";
			this.OptInput0.Text = "１逓倍位相差";
			// 
			// h4_tmr
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(854, 551);
			this.Controls.Add(this.CmdStopTmr);
			this.Controls.Add(this.CmdStrtTmr);
			this.Controls.Add(this.GroupBox4);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.LblLtch1);
			this.Controls.Add(this.LblLtch0);
			this.Controls.Add(this.CmdStop1);
			this.Controls.Add(this.CmdStop0);
			this.Controls.Add(this.CmdStart1);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.CmdStart0);
			this.Controls.Add(this.CmdClear1);
			this.Controls.Add(this.CmdClear0);
			this.Controls.Add(this.CmdRead1);
			this.Controls.Add(this.CmdRead0);
			this.Controls.Add(this.LblStatus1);
			this.Controls.Add(this.LblStatus0);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.LblCtr1);
			this.Controls.Add(this.LblCtr0);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.CmdClose);
			this.Controls.Add(this.CmdOpen);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.GroupBox5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "h4_tmr";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[WELLAREL] HPCI-CTR520F sample(C#.NET 2003) イベントタイマ";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.h4_tmr_Closing);
			this.Load += new System.EventHandler(this.h4_tmr_Load);
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Must run before the form closes, or h4_tmr_Closing passes null to
		/// Common.CommonFormClose.
		/// </summary>
		public void SetFormObject(h0_index frm)
		{
			menuFrm = frm;
		}
		/// <summary>
		/// Every control is stored into Common before CommonFormLoad(4) is called, so that call
		/// runs with all of this form's slots already filled.
		/// </summary>
		private void h4_tmr_Load(object sender, System.EventArgs e)
		{
			/*
			 * control
			*/
			Common.wCmdOpen = CmdOpen;
			Common.wCmdClose = CmdClose;

			/*
			 * Label
			*/
			Common.wLabel[0]=Label1;
			Common.wLabel[1]=Label2;
			Common.wLabel[2]=Label3;
			Common.wLabel[3]=Label4;
			Common.wLabel[4]=Label5;

			Common.wLblCtr[0]=LblCtr0;
			Common.wLblCtr[1]=LblCtr1;
			Common.wLblLtch[0]=LblLtch0;
			Common.wLblLtch[1]=LblLtch1;
			Common.wStatus[0]=LblStatus0;
			Common.wStatus[1]=LblStatus1;

			/*
			 * GroupBox
			* */
			Common.wGroupBox[0] = GroupBox1;
			Common.wGroupBox[1] = GroupBox2;
			Common.wGroupBox[2] = GroupBox3;
			Common.wGroupBox[3] = GroupBox4;
			Common.wGroupBox[4] = GroupBox5;

			Common.wCmdRead[0] = CmdRead0;
			Common.wCmdRead[1] = CmdRead1;
			Common.wCmdClear[0] = CmdClear0;
			Common.wCmdClear[1] = CmdClear1;
			Common.wCmdStart[0] = CmdStart0;
			Common.wCmdStart[1] = CmdStart1;
			Common.wCmdStop[0] = CmdStop0;
			Common.wCmdStop[1] = CmdStop1;

			Common.wOptRead[0] = OptRead0;
			Common.wOptRead[1] = OptRead1;
			
			Common.wOptInput[0] = OptInput0;
			Common.wOptInput[1] = OptInput1;
			Common.wOptInput[2] = OptInput2;
			Common.wOptInput[3] = OptInput3;
			Common.wOptInput[4] = OptInput4;
			Common.wOptInput[5] = OptInput4;

			Common.wOptRead[0] = OptRead0;
			Common.wOptRead[1] = OptRead1;
			Common.wChkReadClear = ChkReadClear;
			Common.wOptWidth[0] = OptWidth0;
			Common.wOptWidth[1] = OptWidth1;
			Common.wOptWidth[2] = OptWidth2;

			Common.wOptOperation[0] = OptOperation0;
			Common.wOptOperation[1] = OptOperation1;
			Common.wOptOperation[2] = OptOperation2;
			Common.wOptOperation[3] = OptOperation3;
			Common.wOptOperation[4] = OptOperation4;
			Common.wOptOperation[5] = OptOperation5;
			Common.wOptOperation[6] = OptOperation6;

			Common.wTxtInterval = TxtInterval;
			Common.wCmdStrtTmr = CmdStrtTmr;
			Common.wCmdStopTmr = CmdStopTmr;

			Common.CommonFormLoad(4);
			// Set after CommonFormLoad, so the form starts with no handle and Close does nothing
			// until Open has run.
			spct5204.hDev = uint.MaxValue;
		}

		private void h4_tmr_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Common.CommonFormClose(menuFrm);
		}
		
		private void CmdOpen_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdOpen(4);
			// Polls every 100 ms; each tick calls Common.CommonTimSts(4).
			TimSts.Interval = 100;
			TimSts.Enabled = true;
		}
		
		private void CmdClose_Click(object sender, System.EventArgs e)
		{
			// Guard: pressing Close before Open, or pressing it twice, returns without calling the
			// driver.
			if(spct5204.hDev ==  uint.MaxValue)return;
			// The timer is stopped first so that no tick reaches Common.CommonTimSts while the
			// handle is being closed or after it is gone.
			TimSts.Enabled = false;
			Common.CommonCmdClose(4);
			// uRet is not checked; hDev goes back to uint.MaxValue whatever the close call
			// returns.
			uint uRet = hictr520.ct520_CloseDevice(spct5204.hDev);
			spct5204.hDev = uint.MaxValue;
		}

		/// <summary>
		/// One handler serves both CmdRead0 and CmdRead1, which the designer tags "0" and "1";
		/// sender is passed on so the two can be told apart.
		/// </summary>
		private void CmdRead_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdReadData(sender, 4);
		}
		
		private void CmdClear_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdClear(sender);
		}

		/// <summary>
		/// Like the read, clear and stop handlers, this is shared by the two buttons of a pair and
		/// forwards sender.
		/// </summary>
		private void CmdStart_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdStart(sender, 4);
		}

		private void CmdStop_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdStop(sender, 4);
		}
		
		/// <summary>
		/// Wired to Click on both read options and also to CheckedChanged on OptRead0.
		/// </summary>
		private void OptRead_CheckedChanged(object sender, System.EventArgs e)
		{
			Common.CommonOptRead(sender);
		}

		private void TimSts_Tick(object sender, System.EventArgs e)
		{
			Common.CommonTimSts(4);
		}

		/// <summary>
		/// SetTmrData is called first. A nonzero result shows an error box and leaves every control
		/// as it was. A result of 0 disables Start, the three timer setting groups, their options
		/// and the interval box, and enables Stop.
		/// </summary>
		private void CmdStrtTmr_Click(object sender, System.EventArgs e)
		{
			short	sPtr;

			/*
			 * set event timmer
			*/
			uint	uRet = Common.SetTmrData();
			if(uRet != 0){
				MessageBox.Show("イベントタイマ設定値エラー．", "",
						MessageBoxButtons.OK,MessageBoxIcon.Error);
			}else{
				/*
				 * item on/off
				*/
				CmdStrtTmr.Enabled = false;
				CmdStopTmr.Enabled = true;	
				GroupBox3.Enabled = false;
				GroupBox4.Enabled = false;
				GroupBox5.Enabled = false;
				// The bounds 3 and 7 match the slots filled in h4_tmr_Load: wOptWidth[0..2] and
				// wOptOperation[0..6].
				for(sPtr = 0;sPtr <3;sPtr++)Common.wOptWidth[(int)sPtr].Enabled = false;
				for(sPtr = 0;sPtr <7;sPtr++)Common.wOptOperation[(int)sPtr].Enabled = false;
				// Greys the interval box to match its disabled state; CmdStopTmr_Click sets it
				// back to white.
				TxtInterval.BackColor = System.Drawing.SystemColors.Control;
				TxtInterval.Enabled = false;
			}
		}

		/// <summary>
		/// Writes 0 to register 134 through ct520_wXYReg on hDev. The result is ignored, and the
		/// controls are re-enabled whatever it returns.
		/// </summary>
		private void CmdStopTmr_Click(object sender, System.EventArgs e)
		{
			short	sPtr;

			/*
			 * stop TMR
			*/
			uint	uRet = hictr520.ct520_wXYReg(spct5204.hDev,
				134, 0);

			/*
			 * item on/off
			*/
			CmdStrtTmr.Enabled = true;
			CmdStopTmr.Enabled = false;
			GroupBox3.Enabled = true;
			GroupBox4.Enabled = true;
			GroupBox5.Enabled = true;
			// Re-enables the same slots that CmdStrtTmr_Click disabled, so the two loops must keep
			// the same bounds.
			for(sPtr = 0;sPtr <3;sPtr++)Common.wOptWidth[(int)sPtr].Enabled = true;
			for(sPtr = 0;sPtr <7;sPtr++)Common.wOptOperation[(int)sPtr].Enabled = true;
			TxtInterval.BackColor = System.Drawing.Color.White;
			TxtInterval.Enabled = true;
		}

	}
}
