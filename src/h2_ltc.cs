/*
 * Presents a two-channel counter panel whose buttons, option buttons and timer all forward to
 * shared routines in Common, passing the argument 2 and, for per-channel actions, the clicked
 * control. On load, the form registers its controls in Common's shared arrays and fields, so those
 * routines only work once the load handler has run. It also sets spct5204.hDev to the 0xffffffff
 * sentinel, which the close handler treats as "no device open". Opening the device starts a 100 ms
 * status timer, and closing stops that timer before releasing the device and restoring the
 * sentinel.
 */
namespace spct5204 {
    public class h2_ltc : System.Windows.Forms.Form {
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label LblLtch1;
        internal System.Windows.Forms.Label LblLtch0;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.TextBox TxtRcmp;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox TxtTmr;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.CheckBox ChkLtch4;
        internal System.Windows.Forms.CheckBox ChkLtch3;
        internal System.Windows.Forms.CheckBox ChkLtch2;
        internal System.Windows.Forms.CheckBox ChkLtch1;
        internal System.Windows.Forms.CheckBox ChkLtch0;
        internal System.Windows.Forms.Button CmdStop1;
        internal System.Windows.Forms.Button CmdStop0;
        internal System.Windows.Forms.Button CmdStart1;
        internal System.Windows.Forms.Timer TimSts;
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
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label LblCtr1;
        internal System.Windows.Forms.Label LblCtr0;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button CmdClose;
        internal System.Windows.Forms.Button CmdOpen;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.RadioButton OptInput4;
        internal System.Windows.Forms.RadioButton OptInput3;
        internal System.Windows.Forms.RadioButton OptInput2;
        internal System.Windows.Forms.RadioButton OptInput1;
        internal System.Windows.Forms.RadioButton OptInput0;
        private System.ComponentModel.Container components = null;

        public h2_ltc() {
            InitializeComponent();
        }

        /// <summary>
        /// TimSts is created inside the components container, so disposing that container here
        /// disposes the timer as well.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires every event. Each Read, Clear, Start and Stop pair
        /// shares one handler, and the pair's buttons differ by the Tag strings "0" and "1" set
        /// here. OptRead0 is hooked to both Click and CheckedChanged, so one click on it can reach
        /// OptRead_CheckedChanged twice.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Label4 = new System.Windows.Forms.Label();
            this.LblLtch1 = new System.Windows.Forms.Label();
            this.LblLtch0 = new System.Windows.Forms.Label();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.TxtRcmp = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.TxtTmr = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.ChkLtch4 = new System.Windows.Forms.CheckBox();
            this.ChkLtch3 = new System.Windows.Forms.CheckBox();
            this.ChkLtch2 = new System.Windows.Forms.CheckBox();
            this.ChkLtch1 = new System.Windows.Forms.CheckBox();
            this.ChkLtch0 = new System.Windows.Forms.CheckBox();
            this.CmdStop1 = new System.Windows.Forms.Button();
            this.CmdStop0 = new System.Windows.Forms.Button();
            this.CmdStart1 = new System.Windows.Forms.Button();
            this.TimSts = new System.Windows.Forms.Timer(this.components);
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
            this.Label3 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.LblCtr1 = new System.Windows.Forms.Label();
            this.LblCtr0 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.CmdClose = new System.Windows.Forms.Button();
            this.CmdOpen = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.OptInput4 = new System.Windows.Forms.RadioButton();
            this.OptInput3 = new System.Windows.Forms.RadioButton();
            this.OptInput2 = new System.Windows.Forms.RadioButton();
            this.OptInput1 = new System.Windows.Forms.RadioButton();
            this.OptInput0 = new System.Windows.Forms.RadioButton();
            this.GroupBox3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //Label4
            //
            this.Label4.Location = new System.Drawing.Point(8, 92);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(28, 16);
            this.Label4.TabIndex = 87;
            this.Label4.Text = "Ltch";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //LblLtch1
            //
            this.LblLtch1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblLtch1.Location = new System.Drawing.Point(152, 88);
            this.LblLtch1.Name = "LblLtch1";
            this.LblLtch1.Size = new System.Drawing.Size(100, 16);
            this.LblLtch1.TabIndex = 86;
            this.LblLtch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //LblLtch0
            //
            this.LblLtch0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblLtch0.Location = new System.Drawing.Point(52, 88);
            this.LblLtch0.Name = "LblLtch0";
            this.LblLtch0.Size = new System.Drawing.Size(100, 16);
            this.LblLtch0.TabIndex = 85;
            this.LblLtch0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //GroupBox3
            //
            this.GroupBox3.Controls.Add(this.TxtRcmp);
            this.GroupBox3.Controls.Add(this.Label7);
            this.GroupBox3.Controls.Add(this.TxtTmr);
            this.GroupBox3.Controls.Add(this.Label6);
            this.GroupBox3.Controls.Add(this.ChkLtch4);
            this.GroupBox3.Controls.Add(this.ChkLtch3);
            this.GroupBox3.Controls.Add(this.ChkLtch2);
            this.GroupBox3.Controls.Add(this.ChkLtch1);
            this.GroupBox3.Controls.Add(this.ChkLtch0);
            this.GroupBox3.Location = new System.Drawing.Point(276, 44);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(392, 168);
            this.GroupBox3.TabIndex = 84;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "SelectTrigger";
            //
            //TxtRcmp
            //
            this.TxtRcmp.Location = new System.Drawing.Point(204, 136);
            this.TxtRcmp.Name = "TxtRcmp";
            this.TxtRcmp.Size = new System.Drawing.Size(68, 19);
            this.TxtRcmp.TabIndex = 8;
            this.TxtRcmp.Text = "Text1";
            this.TxtRcmp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Label7
            //
            this.Label7.Location = new System.Drawing.Point(144, 136);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(64, 20);
            this.Label7.TabIndex = 7;
            this.Label7.Text = "RCMP1 = ";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //TxtTmr
            //
            this.TxtTmr.Location = new System.Drawing.Point(312, 80);
            this.TxtTmr.Name = "TxtTmr";
            this.TxtTmr.Size = new System.Drawing.Size(68, 19);
            this.TxtTmr.TabIndex = 6;
            this.TxtTmr.Text = "Text1";
            this.TxtTmr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Label6
            //
            this.Label6.Location = new System.Drawing.Point(144, 80);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(160, 20);
            this.Label6.TabIndex = 5;
            this.Label6.Text = "EventTimmer interval(msec)";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //ChkLtch4
            //
            this.ChkLtch4.Location = new System.Drawing.Point(16, 136);
            this.ChkLtch4.Name = "ChkLtch4";
            this.ChkLtch4.Size = new System.Drawing.Size(116, 20);
            this.ChkLtch4.TabIndex = 4;
            this.ChkLtch4.Tag = "4";
            this.ChkLtch4.Text = "XCTR = RCMP1";
            //
            //ChkLtch3
            //
            this.ChkLtch3.Location = new System.Drawing.Point(16, 108);
            this.ChkLtch3.Name = "ChkLtch3";
            this.ChkLtch3.Size = new System.Drawing.Size(116, 20);
            this.ChkLtch3.TabIndex = 3;
            this.ChkLtch3.Tag = "3";
            this.ChkLtch3.Text = "IN1";
            //
            //ChkLtch2
            //
            this.ChkLtch2.Location = new System.Drawing.Point(16, 80);
            this.ChkLtch2.Name = "ChkLtch2";
            this.ChkLtch2.Size = new System.Drawing.Size(116, 20);
            this.ChkLtch2.TabIndex = 2;
            this.ChkLtch2.Tag = "2";
            this.ChkLtch2.Text = "EventTimmer";
            //
            //ChkLtch1
            //
            this.ChkLtch1.Location = new System.Drawing.Point(16, 52);
            this.ChkLtch1.Name = "ChkLtch1";
            this.ChkLtch1.Size = new System.Drawing.Size(116, 20);
            this.ChkLtch1.TabIndex = 1;
            this.ChkLtch1.Tag = "1";
            this.ChkLtch1.Text = "YchZIN";
            //
            //ChkLtch0
            //
            this.ChkLtch0.Location = new System.Drawing.Point(16, 24);
            this.ChkLtch0.Name = "ChkLtch0";
            this.ChkLtch0.Size = new System.Drawing.Size(116, 20);
            this.ChkLtch0.TabIndex = 0;
            this.ChkLtch0.Tag = "0";
            this.ChkLtch0.Text = "XchZIN";
            //
            //CmdStop1
            //
            this.CmdStop1.Location = new System.Drawing.Point(152, 224);
            this.CmdStop1.Name = "CmdStop1";
            this.CmdStop1.Size = new System.Drawing.Size(100, 20);
            this.CmdStop1.TabIndex = 81;
            this.CmdStop1.Tag = "1";
            this.CmdStop1.Text = "Stop";
            this.CmdStop1.Click += new System.EventHandler(this.CmdStop_Click);
            //
            //CmdStop0
            //
            this.CmdStop0.Location = new System.Drawing.Point(52, 224);
            this.CmdStop0.Name = "CmdStop0";
            this.CmdStop0.Size = new System.Drawing.Size(100, 20);
            this.CmdStop0.TabIndex = 80;
            this.CmdStop0.Tag = "0";
            this.CmdStop0.Text = "Stop";
            this.CmdStop0.Click += new System.EventHandler(this.CmdStop_Click);
            //
            //CmdStart1
            //
            this.CmdStart1.Location = new System.Drawing.Point(152, 204);
            this.CmdStart1.Name = "CmdStart1";
            this.CmdStart1.Size = new System.Drawing.Size(100, 20);
            this.CmdStart1.TabIndex = 79;
            this.CmdStart1.Tag = "1";
            this.CmdStart1.Text = "Start";
            this.CmdStart1.Click += new System.EventHandler(this.CmdStart_Click);
            //
            //TimSts
            //
            this.TimSts.Tick += new System.EventHandler(this.TimSts_Tick);
            //
            //GroupBox2
            //
            this.GroupBox2.Controls.Add(this.ChkReadClear);
            this.GroupBox2.Controls.Add(this.OptRead1);
            this.GroupBox2.Controls.Add(this.OptRead0);
            this.GroupBox2.Location = new System.Drawing.Point(56, 400);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(196, 112);
            this.GroupBox2.TabIndex = 83;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Read Data (AUTO/MANU)";
            //
            //ChkReadClear
            //
            this.ChkReadClear.Location = new System.Drawing.Point(16, 80);
            this.ChkReadClear.Name = "ChkReadClear";
            this.ChkReadClear.Size = new System.Drawing.Size(156, 20);
            this.ChkReadClear.TabIndex = 2;
            this.ChkReadClear.Text = "Read & Clear";
            //
            //OptRead1
            //
            this.OptRead1.Location = new System.Drawing.Point(16, 44);
            this.OptRead1.Name = "OptRead1";
            this.OptRead1.Size = new System.Drawing.Size(156, 20);
            this.OptRead1.TabIndex = 1;
            this.OptRead1.Tag = "1";
            this.OptRead1.Text = "AUTO";
            this.OptRead1.Click += new System.EventHandler(this.OptRead_CheckedChanged);
            //
            //OptRead0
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
            //CmdStart0
            //
            this.CmdStart0.Location = new System.Drawing.Point(52, 204);
            this.CmdStart0.Name = "CmdStart0";
            this.CmdStart0.Size = new System.Drawing.Size(100, 20);
            this.CmdStart0.TabIndex = 78;
            this.CmdStart0.Tag = "0";
            this.CmdStart0.Text = "Start";
            this.CmdStart0.Click += new System.EventHandler(this.CmdStart_Click);
            //
            //CmdClear1
            //
            this.CmdClear1.Location = new System.Drawing.Point(152, 184);
            this.CmdClear1.Name = "CmdClear1";
            this.CmdClear1.Size = new System.Drawing.Size(100, 20);
            this.CmdClear1.TabIndex = 77;
            this.CmdClear1.Tag = "1";
            this.CmdClear1.Text = "Clear";
            this.CmdClear1.Click += new System.EventHandler(this.CmdClear_Click);
            //
            //CmdClear0
            //
            this.CmdClear0.Location = new System.Drawing.Point(52, 184);
            this.CmdClear0.Name = "CmdClear0";
            this.CmdClear0.Size = new System.Drawing.Size(100, 20);
            this.CmdClear0.TabIndex = 76;
            this.CmdClear0.Tag = "0";
            this.CmdClear0.Text = "Clear";
            this.CmdClear0.Click += new System.EventHandler(this.CmdClear_Click);
            //
            //CmdRead1
            //
            this.CmdRead1.Location = new System.Drawing.Point(152, 164);
            this.CmdRead1.Name = "CmdRead1";
            this.CmdRead1.Size = new System.Drawing.Size(100, 20);
            this.CmdRead1.TabIndex = 75;
            this.CmdRead1.Tag = "1";
            this.CmdRead1.Text = "Read Data";
            this.CmdRead1.Click += new System.EventHandler(this.CmdRead_Click);
            //
            //CmdRead0
            //
            this.CmdRead0.Location = new System.Drawing.Point(52, 164);
            this.CmdRead0.Name = "CmdRead0";
            this.CmdRead0.Size = new System.Drawing.Size(100, 20);
            this.CmdRead0.TabIndex = 74;
            this.CmdRead0.Tag = "0";
            this.CmdRead0.Text = "Read Data";
            this.CmdRead0.Click += new System.EventHandler(this.CmdRead_Click);
            //
            //LblStatus1
            //
            this.LblStatus1.BackColor = System.Drawing.Color.White;
            this.LblStatus1.Location = new System.Drawing.Point(192, 124);
            this.LblStatus1.Name = "LblStatus1";
            this.LblStatus1.Size = new System.Drawing.Size(24, 24);
            this.LblStatus1.TabIndex = 73;
            //
            //LblStatus0
            //
            this.LblStatus0.BackColor = System.Drawing.Color.White;
            this.LblStatus0.Location = new System.Drawing.Point(92, 124);
            this.LblStatus0.Name = "LblStatus0";
            this.LblStatus0.Size = new System.Drawing.Size(24, 24);
            this.LblStatus0.TabIndex = 72;
            //
            //Label3
            //
            this.Label3.Location = new System.Drawing.Point(8, 76);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(28, 16);
            this.Label3.TabIndex = 70;
            this.Label3.Text = "Ctr";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label5
            //
            this.Label5.Location = new System.Drawing.Point(8, 132);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(40, 16);
            this.Label5.TabIndex = 71;
            this.Label5.Text = "Status";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //LblCtr1
            //
            this.LblCtr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCtr1.Location = new System.Drawing.Point(152, 72);
            this.LblCtr1.Name = "LblCtr1";
            this.LblCtr1.Size = new System.Drawing.Size(100, 16);
            this.LblCtr1.TabIndex = 69;
            this.LblCtr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //LblCtr0
            //
            this.LblCtr0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCtr0.Location = new System.Drawing.Point(52, 72);
            this.LblCtr0.Name = "LblCtr0";
            this.LblCtr0.Size = new System.Drawing.Size(100, 16);
            this.LblCtr0.TabIndex = 68;
            this.LblCtr0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //Label2
            //
            this.Label2.Location = new System.Drawing.Point(152, 48);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 16);
            this.Label2.TabIndex = 67;
            this.Label2.Text = "Ych";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label1
            //
            this.Label1.Location = new System.Drawing.Point(52, 48);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 16);
            this.Label1.TabIndex = 66;
            this.Label1.Text = "Xch";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //CmdClose
            //
            this.CmdClose.Location = new System.Drawing.Point(152, 8);
            this.CmdClose.Name = "CmdClose";
            this.CmdClose.Size = new System.Drawing.Size(100, 20);
            this.CmdClose.TabIndex = 65;
            this.CmdClose.Text = "Close device";
            this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
            //
            //CmdOpen
            //
            this.CmdOpen.Location = new System.Drawing.Point(52, 8);
            this.CmdOpen.Name = "CmdOpen";
            this.CmdOpen.Size = new System.Drawing.Size(100, 20);
            this.CmdOpen.TabIndex = 64;
            this.CmdOpen.Text = "Open device";
            this.CmdOpen.Click += new System.EventHandler(this.CmdOpen_Click);
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.OptInput4);
            this.GroupBox1.Controls.Add(this.OptInput3);
            this.GroupBox1.Controls.Add(this.OptInput2);
            this.GroupBox1.Controls.Add(this.OptInput1);
            this.GroupBox1.Controls.Add(this.OptInput0);
            this.GroupBox1.Location = new System.Drawing.Point(52, 256);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(200, 132);
            this.GroupBox1.TabIndex = 82;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "入力形式選択";
            //
            //OptInput4
            //
            this.OptInput4.Location = new System.Drawing.Point(20, 104);
            this.OptInput4.Name = "OptInput4";
            this.OptInput4.Size = new System.Drawing.Size(156, 20);
            this.OptInput4.TabIndex = 4;
            this.OptInput4.Tag = "4";
            this.OptInput4.Text = "共通パルス";
            //
            //OptInput3
            //
            this.OptInput3.Location = new System.Drawing.Point(20, 84);
            this.OptInput3.Name = "OptInput3";
            this.OptInput3.Size = new System.Drawing.Size(156, 20);
            this.OptInput3.TabIndex = 3;
            this.OptInput3.Tag = "3";
            this.OptInput3.Text = "UP/DOWN/COUNT";
            //
            //OptInput2
            //
            this.OptInput2.Location = new System.Drawing.Point(20, 64);
            this.OptInput2.Name = "OptInput2";
            this.OptInput2.Size = new System.Drawing.Size(156, 20);
            this.OptInput2.TabIndex = 2;
            this.OptInput2.Tag = "2";
            this.OptInput2.Text = "４逓倍位相差";
            //
            //OptInput1
            //
            this.OptInput1.Location = new System.Drawing.Point(20, 44);
            this.OptInput1.Name = "OptInput1";
            this.OptInput1.Size = new System.Drawing.Size(156, 20);
            this.OptInput1.TabIndex = 1;
            this.OptInput1.Tag = "1";
            this.OptInput1.Text = "２逓倍位相差";
            //
            //OptInput0
            //
            this.OptInput0.Location = new System.Drawing.Point(20, 24);
            this.OptInput0.Name = "OptInput0";
            this.OptInput0.Size = new System.Drawing.Size(156, 20);
            this.OptInput0.TabIndex = 0;
            this.OptInput0.Tag = "0";
            this.OptInput0.Text = "１逓倍位相差";
            //
            //h2_ltc
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(854, 551);
            this.Controls.Add(this.LblLtch1);
            this.Controls.Add(this.LblLtch0);
            this.Controls.Add(this.GroupBox3);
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
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.LblCtr1);
            this.Controls.Add(this.LblCtr0);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.CmdClose);
            this.Controls.Add(this.CmdOpen);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "h2_ltc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[WELLAREL] HPCI-CTR520F sample(C#.NET 2003) 同時ラッチ";
            this.Load += new System.EventHandler(h2_ltc_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(h2_ltc_Closing);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Menu form received through SetFormObject and handed to CommonFormClose when this form
        /// closes; it stays null if SetFormObject is never called.
        /// </summary>
        private h0_index menuFrm;
        public void SetFormObject(h0_index frm) {
            this.menuFrm = frm;
        }

        /// <summary>
        /// Fills Common's shared control slots before CommonFormLoad(2) runs, so that routine and
        /// every later Common call see this form's controls. Slot 5 of wOptInput is given OptInput4
        /// too, so slots 4 and 5 refer to the same button.
        /// </summary>
        private void h2_ltc_Load(System.Object sender, System.EventArgs e) {
            Common.wCmdOpen = this.CmdOpen;
            Common.wCmdClose = this.CmdClose;
            Common.wLabel[0] = this.Label1;
            Common.wLabel[1] = this.Label2;
            Common.wLabel[2] = this.Label3;
            Common.wLabel[3] = this.Label4;
            Common.wLabel[4] = this.Label5;
            Common.wLabel[5] = this.Label6;
            Common.wLabel[6] = this.Label7;
            Common.wLblCtr[0] = this.LblCtr0;
            Common.wLblCtr[1] = this.LblCtr1;
            Common.wLblLtch[0] = this.LblLtch0;
            Common.wLblLtch[1] = this.LblLtch1;
            Common.wStatus[0] = this.LblStatus0;
            Common.wStatus[1] = this.LblStatus1;
            Common.wGroupBox[0] = this.GroupBox1;
            Common.wGroupBox[1] = this.GroupBox2;
            Common.wGroupBox[2] = this.GroupBox3;
            Common.wCmdRead[0] = this.CmdRead0;
            Common.wCmdRead[1] = this.CmdRead1;
            Common.wCmdClear[0] = this.CmdClear0;
            Common.wCmdClear[1] = this.CmdClear1;
            Common.wCmdStart[0] = this.CmdStart0;
            Common.wCmdStart[1] = this.CmdStart1;
            Common.wCmdStop[0] = this.CmdStop0;
            Common.wCmdStop[1] = this.CmdStop1;
            Common.wOptRead[0] = this.OptRead0;
            Common.wOptRead[1] = this.OptRead1;
            Common.wOptInput[0] = this.OptInput0;
            Common.wOptInput[1] = this.OptInput1;
            Common.wOptInput[2] = this.OptInput2;
            Common.wOptInput[3] = this.OptInput3;
            Common.wOptInput[4] = this.OptInput4;
            Common.wOptInput[5] = this.OptInput4;
            Common.wOptRead[0] = this.OptRead0;
            Common.wOptRead[1] = this.OptRead1;
            Common.wChkReadClear = this.ChkReadClear;
            Common.wChkLtch[0] = this.ChkLtch0;
            Common.wChkLtch[1] = this.ChkLtch1;
            Common.wChkLtch[2] = this.ChkLtch2;
            Common.wChkLtch[3] = this.ChkLtch3;
            Common.wChkLtch[4] = this.ChkLtch4;
            Common.wTxtRcmp = this.TxtRcmp;
            Common.wTxtTmr = this.TxtTmr;
            Common.CommonFormLoad(2);
            // Stores the sentinel that CmdClose_Click checks before touching the device.
            spct5204.hDev = 0xffffffff;
        }

        /// <summary>
        /// Passes the menu form to Common; the close itself is never cancelled here.
        /// </summary>
        private void h2_ltc_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e) {
            Common.CommonFormClose(menuFrm);
        }

        /// <summary>
        /// The timer is enabled whatever CommonCmdOpen did, and from then on every 100 ms tick
        /// calls CommonTimSts(2).
        /// </summary>
        private void CmdOpen_Click(System.Object sender, System.EventArgs e) {
            Common.CommonCmdOpen(2);
            TimSts.Interval = 100;
            TimSts.Enabled = true;
        }

        /// <summary>
        /// Returns at once while hDev holds the sentinel, for example when Close is pressed before
        /// Open or pressed twice.
        /// </summary>
        private void CmdClose_Click(System.Object sender, System.EventArgs e) {
            uint nRet;
            if (spct5204.hDev == 0xffffffff) {
                return;
            }
            // Stopping the timer first keeps ticks from reaching CommonTimSts while the device is
            // being closed.
            TimSts.Enabled = false;
            Common.CommonCmdClose(2);
            nRet = hictr520.ct520_CloseDevice(spct5204.hDev);
            // Restoring the sentinel makes a repeated Close click return early.
            spct5204.hDev = 0xffffffff;
        }

        /// <summary>
        /// The clicked button is passed on because one handler serves both channels' Read buttons.
        /// </summary>
        private void CmdRead_Click(System.Object sender, System.EventArgs e) {
            Common.CommonCmdReadData(sender, 2);
        }

        /// <summary>
        /// Unlike the other channel commands, Clear passes only the sender and no 2.
        /// </summary>
        private void CmdClear_Click(System.Object sender, System.EventArgs e) {
            Common.CommonCmdClear(sender);
        }

        private void CmdStart_Click(System.Object sender, System.EventArgs e) {
            Common.CommonCmdStart(sender, 2);
        }

        private void CmdStop_Click(System.Object sender, System.EventArgs e) {
            Common.CommonCmdStop(sender, 2);
        }

        /// <summary>
        /// Reached from the Click of both option buttons and also from OptRead0's CheckedChanged.
        /// </summary>
        private void OptRead_CheckedChanged(System.Object sender, System.EventArgs e) {
            Common.CommonOptRead(sender);
        }

        /// <summary>
        /// Runs only between CmdOpen_Click enabling the timer and CmdClose_Click disabling it.
        /// </summary>
        private void TimSts_Tick(System.Object sender, System.EventArgs e) {
            Common.CommonTimSts(2);
        }
    }
}
