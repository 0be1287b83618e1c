/*
 * Runs the maximum/minimum measurement screen for a two-channel counter, with index 0 for Xch and
 * 1 for Ych. Load copies this form's controls into shared slots in Common, then calls
 * Common.CommonFormLoad(7). Open, close, read, clear, start, stop, read-mode and timer events are
 * handed to Common routines, each given screen number 7. The device handle lives in spct5204.hDev,
 * and 0xffffffff means no device is open. The max-min buttons find their channel by matching
 * sender against Common's button arrays, then pass the handle and channel by reference to spct5204
 * routines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace spct5204
{
    /// <summary>
    /// 最大値-最小値計測画面
    /// </summary>
    public class h7_mm : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label LblMin1;
        internal System.Windows.Forms.Label LblMin0;
        internal System.Windows.Forms.Button CmdInitMM1;
        internal System.Windows.Forms.Button CmdStopMM1;
        internal System.Windows.Forms.Button CmdStrtMM1;
        internal System.Windows.Forms.Button CmdInitMM0;
        internal System.Windows.Forms.Button CmdStopMM0;
        internal System.Windows.Forms.Button CmdStrtMM0;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label LblMax1;
        internal System.Windows.Forms.Label LblMax0;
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
        /// <summary>
        /// Created inside components, so Dispose releases it; its interval is set and it is enabled
        /// only in CmdOpen_Click, and it is disabled in CmdClose_Click.
        /// </summary>
        internal System.Windows.Forms.Timer TimSts;
        internal System.Windows.Forms.Button CmdRead0;
        internal System.Windows.Forms.Label LblStatus1;
        internal System.Windows.Forms.Label LblStatus0;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label LblCtr1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label LblCtr0;
        internal System.Windows.Forms.Button CmdClose;
        internal System.Windows.Forms.Button CmdOpen;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.RadioButton OptInput4;
        internal System.Windows.Forms.RadioButton OptInput3;
        internal System.Windows.Forms.RadioButton OptInput2;
        internal System.Windows.Forms.RadioButton OptInput1;
        internal System.Windows.Forms.RadioButton OptInput0;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //-------------------------------------------------
        // メニュー画面へのハンドルの初期化
        //-------------------------------------------------
        private h0_index menuFrm;

        //-------------------------------------------------
        // フォームハンドルを初期化します。
        //-------------------------------------------------
        public h7_mm()
        {
            // Wires every event handler but fills no Common slot; the shared arrays hold these
            // controls only after h7_mm_Load has run.
            InitializeComponent();
        }

        //-------------------------------------------------
        // オブジェクトのクリーンアップ処理
        //-------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components owns TimSts, so disposing it here also stops and releases the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //-------------------------------------------------
        // 画面内各部品の初期化
        //-------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label5 = new System.Windows.Forms.Label();
            this.LblMin1 = new System.Windows.Forms.Label();
            this.LblMin0 = new System.Windows.Forms.Label();
            this.CmdInitMM1 = new System.Windows.Forms.Button();
            this.CmdStopMM1 = new System.Windows.Forms.Button();
            this.CmdStrtMM1 = new System.Windows.Forms.Button();
            this.CmdInitMM0 = new System.Windows.Forms.Button();
            this.CmdStopMM0 = new System.Windows.Forms.Button();
            this.CmdStrtMM0 = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.LblMax1 = new System.Windows.Forms.Label();
            this.LblMax0 = new System.Windows.Forms.Label();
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
            this.TimSts = new System.Windows.Forms.Timer(this.components);
            this.CmdRead0 = new System.Windows.Forms.Button();
            this.LblStatus1 = new System.Windows.Forms.Label();
            this.LblStatus0 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.LblCtr1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.LblCtr0 = new System.Windows.Forms.Label();
            this.CmdClose = new System.Windows.Forms.Button();
            this.CmdOpen = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.OptInput4 = new System.Windows.Forms.RadioButton();
            this.OptInput3 = new System.Windows.Forms.RadioButton();
            this.OptInput2 = new System.Windows.Forms.RadioButton();
            this.OptInput1 = new System.Windows.Forms.RadioButton();
            this.OptInput0 = new System.Windows.Forms.RadioButton();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(8, 108);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(28, 16);
            this.Label5.TabIndex = 150;
            this.Label5.Text = "Min";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMin1
            // 
            this.LblMin1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblMin1.Location = new System.Drawing.Point(152, 104);
            this.LblMin1.Name = "LblMin1";
            this.LblMin1.Size = new System.Drawing.Size(100, 16);
            this.LblMin1.TabIndex = 149;
            this.LblMin1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblMin0
            // 
            this.LblMin0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblMin0.Location = new System.Drawing.Point(52, 104);
            this.LblMin0.Name = "LblMin0";
            this.LblMin0.Size = new System.Drawing.Size(100, 16);
            this.LblMin0.TabIndex = 148;
            this.LblMin0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmdInitMM1
            // 
            this.CmdInitMM1.Location = new System.Drawing.Point(424, 112);
            this.CmdInitMM1.Name = "CmdInitMM1";
            this.CmdInitMM1.Size = new System.Drawing.Size(140, 20);
            this.CmdInitMM1.TabIndex = 147;
            this.CmdInitMM1.Tag = "1";
            this.CmdInitMM1.Text = "Ych Max-Min Init";
            this.CmdInitMM1.Click += new System.EventHandler(this.CmdInitMM_Click);
            // 
            // CmdStopMM1
            // 
            this.CmdStopMM1.Location = new System.Drawing.Point(424, 92);
            this.CmdStopMM1.Name = "CmdStopMM1";
            this.CmdStopMM1.Size = new System.Drawing.Size(140, 20);
            this.CmdStopMM1.TabIndex = 146;
            this.CmdStopMM1.Tag = "1";
            this.CmdStopMM1.Text = "Ych Max-Min Stop";
            this.CmdStopMM1.Click += new System.EventHandler(this.CmdStopMM_Click);
            // 
            // CmdStrtMM1
            // 
            this.CmdStrtMM1.Location = new System.Drawing.Point(424, 72);
            this.CmdStrtMM1.Name = "CmdStrtMM1";
            this.CmdStrtMM1.Size = new System.Drawing.Size(140, 20);
            this.CmdStrtMM1.TabIndex = 145;
            this.CmdStrtMM1.Tag = "1";
            this.CmdStrtMM1.Text = "Ych Max-Min Start";
            this.CmdStrtMM1.Click += new System.EventHandler(this.CmdStrtMM_Click);
            // 
            // CmdInitMM0
            // 
            this.CmdInitMM0.Location = new System.Drawing.Point(284, 112);
            this.CmdInitMM0.Name = "CmdInitMM0";
            this.CmdInitMM0.Size = new System.Drawing.Size(140, 20);
            this.CmdInitMM0.TabIndex = 144;
            this.CmdInitMM0.Tag = "0";
            this.CmdInitMM0.Text = "Xch Max-Min Init";
            this.CmdInitMM0.Click += new System.EventHandler(this.CmdInitMM_Click);
            // 
            // CmdStopMM0
            // 
            this.CmdStopMM0.Location = new System.Drawing.Point(284, 92);
            this.CmdStopMM0.Name = "CmdStopMM0";
            this.CmdStopMM0.Size = new System.Drawing.Size(140, 20);
            this.CmdStopMM0.TabIndex = 143;
            this.CmdStopMM0.Tag = "0";
            this.CmdStopMM0.Text = "Xch Max-Min Stop";
            this.CmdStopMM0.Click += new System.EventHandler(this.CmdStopMM_Click);
            // 
            // CmdStrtMM0
            // 
            this.CmdStrtMM0.Location = new System.Drawing.Point(284, 72);
            this.CmdStrtMM0.Name = "CmdStrtMM0";
            this.CmdStrtMM0.Size = new System.Drawing.Size(140, 20);
            this.CmdStrtMM0.TabIndex = 142;
            this.CmdStrtMM0.Tag = "0";
            this.CmdStrtMM0.Text = "Xch Max-Min Start";
            this.CmdStrtMM0.Click += new System.EventHandler(this.CmdStrtMM_Click);
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(8, 92);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(28, 16);
            this.Label4.TabIndex = 141;
            this.Label4.Text = "Max";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMax1
            // 
            this.LblMax1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblMax1.Location = new System.Drawing.Point(152, 88);
            this.LblMax1.Name = "LblMax1";
            this.LblMax1.Size = new System.Drawing.Size(100, 16);
            this.LblMax1.TabIndex = 140;
            this.LblMax1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblMax0
            // 
            this.LblMax0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblMax0.Location = new System.Drawing.Point(52, 88);
            this.LblMax0.Name = "LblMax0";
            this.LblMax0.Size = new System.Drawing.Size(100, 16);
            this.LblMax0.TabIndex = 139;
            this.LblMax0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmdStop1
            // 
            this.CmdStop1.Location = new System.Drawing.Point(152, 244);
            this.CmdStop1.Name = "CmdStop1";
            this.CmdStop1.Size = new System.Drawing.Size(100, 20);
            this.CmdStop1.TabIndex = 136;
            this.CmdStop1.Tag = "1";
            this.CmdStop1.Text = "Stop";
            this.CmdStop1.Click += new System.EventHandler(this.CmdStop_Click);
            // 
            // CmdStop0
            // 
            this.CmdStop0.Location = new System.Drawing.Point(52, 244);
            this.CmdStop0.Name = "CmdStop0";
            this.CmdStop0.Size = new System.Drawing.Size(100, 20);
            this.CmdStop0.TabIndex = 135;
            this.CmdStop0.Tag = "0";
            this.CmdStop0.Text = "Stop";
            this.CmdStop0.Click += new System.EventHandler(this.CmdStop_Click);
            // 
            // CmdStart1
            // 
            this.CmdStart1.Location = new System.Drawing.Point(152, 224);
            this.CmdStart1.Name = "CmdStart1";
            this.CmdStart1.Size = new System.Drawing.Size(100, 20);
            this.CmdStart1.TabIndex = 134;
            this.CmdStart1.Tag = "1";
            this.CmdStart1.Text = "Start";
            this.CmdStart1.Click += new System.EventHandler(this.CmdStart_Click);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.ChkReadClear);
            this.GroupBox2.Controls.Add(this.OptRead1);
            this.GroupBox2.Controls.Add(this.OptRead0);
            this.GroupBox2.Location = new System.Drawing.Point(52, 420);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(200, 112);
            this.GroupBox2.TabIndex = 138;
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
            this.CmdStart0.Location = new System.Drawing.Point(52, 224);
            this.CmdStart0.Name = "CmdStart0";
            this.CmdStart0.Size = new System.Drawing.Size(100, 20);
            this.CmdStart0.TabIndex = 133;
            this.CmdStart0.Tag = "0";
            this.CmdStart0.Text = "Start";
            this.CmdStart0.Click += new System.EventHandler(this.CmdStart_Click);
            // 
            // CmdClear1
            // 
            this.CmdClear1.Location = new System.Drawing.Point(152, 204);
            this.CmdClear1.Name = "CmdClear1";
            this.CmdClear1.Size = new System.Drawing.Size(100, 20);
            this.CmdClear1.TabIndex = 132;
            this.CmdClear1.Tag = "1";
            this.CmdClear1.Text = "Clear";
            this.CmdClear1.Click += new System.EventHandler(this.CmdClear_Click);
            // 
            // CmdClear0
            // 
            this.CmdClear0.Location = new System.Drawing.Point(52, 204);
            this.CmdClear0.Name = "CmdClear0";
            this.CmdClear0.Size = new System.Drawing.Size(100, 20);
            this.CmdClear0.TabIndex = 131;
            this.CmdClear0.Tag = "0";
            this.CmdClear0.Text = "Clear";
            this.CmdClear0.Click += new System.EventHandler(this.CmdClear_Click);
            // 
            // CmdRead1
            // 
            this.CmdRead1.Location = new System.Drawing.Point(152, 184);
            this.CmdRead1.Name = "CmdRead1";
            this.CmdRead1.Size = new System.Drawing.Size(100, 20);
            this.CmdRead1.TabIndex = 130;
            this.CmdRead1.Tag = "1";
            this.CmdRead1.Text = "Read Data";
            this.CmdRead1.Click += new System.EventHandler(this.CmdRead_Click);
            // 
            // TimSts
            // 
            this.TimSts.Tick += new System.EventHandler(this.TimSts_Tick);
            // 
            // CmdRead0
            // 
            this.CmdRead0.Location = new System.Drawing.Point(52, 184);
            this.CmdRead0.Name = "CmdRead0";
            this.CmdRead0.Size = new System.Drawing.Size(100, 20);
            this.CmdRead0.TabIndex = 129;
            this.CmdRead0.Tag = "0";
            this.CmdRead0.Text = "Read Data";
            this.CmdRead0.Click += new System.EventHandler(this.CmdRead_Click);
            // 
            // LblStatus1
            // 
            this.LblStatus1.BackColor = System.Drawing.Color.White;
            this.LblStatus1.Location = new System.Drawing.Point(192, 144);
            this.LblStatus1.Name = "LblStatus1";
            this.LblStatus1.Size = new System.Drawing.Size(24, 24);
            this.LblStatus1.TabIndex = 128;
            // 
            // LblStatus0
            // 
            this.LblStatus0.BackColor = System.Drawing.Color.White;
            this.LblStatus0.Location = new System.Drawing.Point(92, 144);
            this.LblStatus0.Name = "LblStatus0";
            this.LblStatus0.Size = new System.Drawing.Size(24, 24);
            this.LblStatus0.TabIndex = 127;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(8, 152);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(40, 16);
            this.Label6.TabIndex = 126;
            this.Label6.Text = "Status";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(8, 76);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(28, 16);
            this.Label3.TabIndex = 125;
            this.Label3.Text = "Ctr";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCtr1
            // 
            this.LblCtr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCtr1.Location = new System.Drawing.Point(152, 72);
            this.LblCtr1.Name = "LblCtr1";
            this.LblCtr1.Size = new System.Drawing.Size(100, 16);
            this.LblCtr1.TabIndex = 124;
            this.LblCtr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(152, 48);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 16);
            this.Label2.TabIndex = 122;
            this.Label2.Text = "Ych";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(52, 48);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 16);
            this.Label1.TabIndex = 121;
            this.Label1.Text = "Xch";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblCtr0
            // 
            this.LblCtr0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCtr0.Location = new System.Drawing.Point(52, 72);
            this.LblCtr0.Name = "LblCtr0";
            this.LblCtr0.Size = new System.Drawing.Size(100, 16);
            this.LblCtr0.TabIndex = 123;
            this.LblCtr0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmdClose
            // 
            this.CmdClose.Location = new System.Drawing.Point(152, 8);
            this.CmdClose.Name = "CmdClose";
            this.CmdClose.Size = new System.Drawing.Size(100, 20);
            this.CmdClose.TabIndex = 120;
            this.CmdClose.Text = "Close device";
            this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
            // 
            // CmdOpen
            // 
            this.CmdOpen.Location = new System.Drawing.Point(52, 8);
            this.CmdOpen.Name = "CmdOpen";
            this.CmdOpen.Size = new System.Drawing.Size(100, 20);
            this.CmdOpen.TabIndex = 119;
            this.CmdOpen.Text = "Open device";
            this.CmdOpen.Click += new System.EventHandler(this.CmdOpen_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.OptInput4);
            this.GroupBox1.Controls.Add(this.OptInput3);
            this.GroupBox1.Controls.Add(this.OptInput2);
            this.GroupBox1.Controls.Add(this.OptInput1);
            this.GroupBox1.Controls.Add(this.OptInput0);
            this.GroupBox1.Location = new System.Drawing.Point(52, 276);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(200, 132);
            this.GroupBox1.TabIndex = 137;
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
            // h7_mm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(854, 551);
            this.Controls.Add(this.LblMin1);
            this.Controls.Add(this.LblMin0);
            this.Controls.Add(this.CmdInitMM1);
            this.Controls.Add(this.CmdStopMM1);
            this.Controls.Add(this.CmdStrtMM1);
            this.Controls.Add(this.CmdInitMM0);
            this.Controls.Add(this.CmdStopMM0);
            this.Controls.Add(this.CmdStrtMM0);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.LblMax1);
            this.Controls.Add(this.LblMax0);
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
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.LblCtr1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.LblCtr0);
            this.Controls.Add(this.CmdClose);
            this.Controls.Add(this.CmdOpen);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "h7_mm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[WELLAREL] HPCI-CTR520F sample(C#.NET 2003) 最大値-最小値計測";
            this.Closing += new CancelEventHandler(this.h7_mm_Closing);
            this.Load += new System.EventHandler(this.h7_mm_Load);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        //-------------------------------------------------
        // メニュー画面へのハンドラを設定します
        //-------------------------------------------------
        public void SetFormObject(h0_index frm)
        {
            // Closing hands this reference to Common.CommonFormClose, so it should be set before
            // the form is shown; otherwise null is passed.
            menuFrm = frm;
        }

        //-------------------------------------------------
        // 初期化イベントハンドラ
        //-------------------------------------------------
        private void h7_mm_Load(object sender, System.EventArgs e)
        {
            //-------------------------
            // 共通フォームのオブジェクトを設定
            //-------------------------
            Common.wCmdOpen = CmdOpen;
            // Slot index follows channel order: [0] is the Xch control (left column) and [1] the
            // Ych control (right column), matching the designer's layout and Tag values.
            Common.wCmdClose = CmdClose;
            Common.wLabel[0] = Label1;
            Common.wLabel[1] = Label2;
            Common.wLabel[2] = Label3;
            Common.wLabel[3] = Label4;
            Common.wLabel[4] = Label5;
            Common.wLabel[5] = Label6;
            Common.wLblCtr[0] = LblCtr0;
            Common.wLblCtr[1] = LblCtr1;
            Common.wStatus[0] = LblStatus0;
            Common.wStatus[1] = LblStatus1;
            Common.wGroupBox[0] = GroupBox1;
            Common.wGroupBox[1] = GroupBox2;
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
            // Slots 4 and 5 both refer to OptInput4, so Common sees one radio button in two
            // places.
            Common.wOptInput[5] = OptInput4;
            Common.wOptRead[0] = OptRead0;
            Common.wOptRead[1] = OptRead1;
            Common.wChkReadClear = ChkReadClear;
            Common.wLblMax[0] = LblMax0;
            Common.wLblMax[1] = LblMax1;
            Common.wLblMin[0] = LblMin0;
            Common.wLblMin[1] = LblMin1;
            Common.wCmdStrtMM[0] = CmdStrtMM0;
            Common.wCmdStrtMM[1] = CmdStrtMM1;
            Common.wCmdStopMM[0] = CmdStopMM0;
            Common.wCmdStopMM[1] = CmdStopMM1;
            Common.wCmdInitMM[0] = CmdInitMM0;
            // The max-min handlers below search these two-slot arrays by sender, so leaving out a
            // registration here would make its button's channel lookup fall through.
            Common.wCmdInitMM[1] = CmdInitMM1;
            //-------------------------
            // フォームを共通する初期化を行います
            //-------------------------
            Common.CommonFormLoad(7);
            // Set after the common load, so the form always starts in the closed state whatever
            // CommonFormLoad left in the handle; CmdClose_Click relies on this value.
            spct5204.hDev = 0xffffffff;
        }
        //-------------------------------------------------
        // 終了処理を実行します
        //-------------------------------------------------
        private void h7_mm_Closing(object sender, CancelEventArgs e)
        {
            // Shared shutdown for the screen, given the menu form reference stored by
            // SetFormObject.
            Common.CommonFormClose(menuFrm);
        }

        //-------------------------------------------------
        // モジュールオープン
        //-------------------------------------------------
        private void CmdOpen_Click(System.Object sender, System.EventArgs e)
        {

            Common.CommonCmdOpen(7);
            //-----------------
            // システムタイマ稼動
            //-----------------
            TimSts.Interval = 100;
            // 100 ms gives about ten TimSts_Tick calls per second, each calling
            // Common.CommonTimSts(7); the timer runs from here until CmdClose_Click disables it.
            TimSts.Enabled = true;
        }
        //-------------------------------------------------
        // モジュールクローズ
        //-------------------------------------------------
        private void CmdClose_Click(System.Object sender, System.EventArgs e)
        {
            // With no open handle the click does nothing, and the timer keeps its current state.
            if (spct5204.hDev == 0xffffffff) {
                return;
            }
            //-----------------
            // システムタイマリセット
            //-----------------
            TimSts.Enabled = false;
            //-----------------
            // 共通クローズ処理
            //-----------------
            Common.CommonCmdClose(7);
            //-----------------
            // ハンドルの破棄
            //-----------------
            UInt32 ret = hictr520.ct520_CloseDevice(spct5204.hDev);
            // Reset so a repeated Close click returns at the guard above instead of closing the
            // same handle twice.
            spct5204.hDev = 0xffffffff;
        }
        //=================================================
        // ボタンイベント
        //=================================================
        private void CmdRead_Click(System.Object sender, System.EventArgs e)
        {
            // sender is passed so the shared routine can tell which channel's button was pressed;
            // 7 names this screen.
            Common.CommonCmdReadData(sender, 7);
        }
        private void CmdClear_Click(System.Object sender, System.EventArgs e)
        {
            Common.CommonCmdClear(sender);
        }
        private void CmdStart_Click(System.Object sender, System.EventArgs e)
        {
            Common.CommonCmdStart(sender, 7);
        }
        private void CmdStop_Click(System.Object sender, System.EventArgs e)
        {
            Common.CommonCmdStop(sender, 7);
        }
        private void OptRead_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Wired to Click on both read-mode buttons and also to CheckedChanged on OptRead0, so
            // one change to OptRead0 can reach this method twice.
            Common.CommonOptRead(sender);
        }

        //=================================================
        // 最大値-最小値計測関数
        //=================================================
        // -----
        // 最大-最小計測初期化
        // -----
        private void CmdInitMM_Click(System.Object sender, System.EventArgs e)
        {
            // Linear search for the channel: for CmdInitMM1, ch 0 fails the match, ch becomes 1
            // and matches, and the loop breaks with ch = 1. The only buttons wired to this handler
            // are registered in Load, so ch ends as 0 or 1.
            UInt16 ch = 0;
            while ((ch < 2)) {
                if (sender.Equals(Common.wCmdInitMM[ch])) {
                    break;
                }
                ch += (UInt16)1;
            }
            // Both the shared handle and the channel are passed by reference to the spct5204
            // routine.
            spct5204.sct520_InitMM(ref spct5204.hDev, ref ch);
        }
        // -----
        // 最大-最小計測終了
        // -----
        private void CmdStopMM_Click(System.Object sender, System.EventArgs e)
        {
            // Same sender-to-channel search as CmdInitMM_Click, over the Stop button array.
            UInt16 ch = 0;
            while ((ch < 2)) {
                if (sender.Equals(Common.wCmdStopMM[ch])) {
                    break;
                }
                ch += (UInt16)1;
            }
            // Buttons are toggled before the stop call: Start is enabled and Stop disabled for
            // this channel only, leaving the other channel's pair untouched.
            Common.wCmdStrtMM[ch].Enabled = true;
            Common.wCmdStopMM[ch].Enabled = false;
            spct5204.sct520_StopMM(ref spct5204.hDev, ref ch);
        }
        // -----
        // 最大-最小計測開始
        // -----
        private void CmdStrtMM_Click(System.Object sender, System.EventArgs e)
        {
            // Same sender-to-channel search, over the Start button array.
            UInt16 ch = 0;
            while ((ch < 2)) {
                if (sender.Equals(Common.wCmdStrtMM[ch])) {
                    break;
                }
                ch += (UInt16)1;
            }
            // While measuring, this channel's Start is disabled and Stop enabled; CmdStopMM_Click
            // reverses the pair.
            Common.wCmdStrtMM[ch].Enabled = false;
            Common.wCmdStopMM[ch].Enabled = true;
            spct5204.sct520_StrtMM(ref spct5204.hDev, ref ch);
        }
        //-------------------------------------------------
        // タイマイベント
        //-------------------------------------------------
        private void TimSts_Tick(System.Object sender, System.EventArgs e)
        {
            // Runs every 100 ms once CmdOpen_Click has enabled the timer.
            Common.CommonTimSts(7);
        }
    }
}
