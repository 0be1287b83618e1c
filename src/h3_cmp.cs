/*
 * Drives a Windows Forms page that sets up and runs the comparator logic of a two-channel counter
 * board through the hictr520 and spct5204 calls. The load handler points the shared Common helper
 * at this form's controls under page number 3. It leaves every comparator control disabled and
 * marks the device handle as unopened with uint.MaxValue. Opening the device enables the controls
 * with default values and starts a 100 ms status timer. A Start button writes the compare values
 * and mode words through SetCmpData, applies input mode and auto clear to both channels, locks the
 * settings and starts one channel. The timer unlocks the settings again only once status bits
 * 0x0010 and 0x0020 are both set, refreshes the counters in AUTO mode and colours the two status
 * lamps.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace spct5204
{
	public class h3_cmp : System.Windows.Forms.Form	{

		/// <summary>
		/// Menu form handed to Common.CommonFormClose when this form closes; it stays null until
		/// SetFormObject is called.
		/// </summary>
		private h0_index menuFrm;
		/// <summary>
		/// Output selector pair: index 0 is the CMP1 button and index 1 the CMP3 button;
		/// SetCmpData, CmdStart_Click and TimSts_Tick branch on which one is checked.
		/// </summary>
		private System.Windows.Forms.RadioButton[] wOptCmp = new System.Windows.Forms.RadioButton[2];
		/// <summary>
		/// Output width pair: index 0 is the Level button and index 1 the 104 msec button;
		/// SetCmpData turns the choice into bits 16 to 19 of register 136 and bit 4 of port 52.
		/// </summary>
		private System.Windows.Forms.RadioButton[] wOptWidth = new System.Windows.Forms.RadioButton[2];
		/// <summary>
		/// Counter source for RCMP1: index 0 is XCTR and index 1 YCTR; the RCMP2 to RCMP4 arrays
		/// below use the same layout, and each contributes one bit of bits 24 to 27 in SetCmpData.
		/// </summary>
		private System.Windows.Forms.RadioButton[] wOptRcmp1Ctr = new System.Windows.Forms.RadioButton[2];
		private System.Windows.Forms.RadioButton[] wOptRcmp2Ctr = new System.Windows.Forms.RadioButton[2];
		private System.Windows.Forms.RadioButton[] wOptRcmp3Ctr = new System.Windows.Forms.RadioButton[2];
		private System.Windows.Forms.RadioButton[] wOptRcmp4Ctr = new System.Windows.Forms.RadioButton[2];
		/// <summary>
		/// Sixteen CMP1 condition buttons in Tag order, so the array index equals the Tag and is
		/// the value SetCmpData puts in bits 0 to 3.
		/// </summary>
		private System.Windows.Forms.RadioButton[] wOptCmp1 = new System.Windows.Forms.RadioButton[16];
		/// <summary>
		/// Sixteen CMP3 condition buttons in Tag order; SetCmpData shifts the checked index into
		/// bits 8 to 11.
		/// </summary>
		private System.Windows.Forms.RadioButton[] wOptCmp3 = new System.Windows.Forms.RadioButton[16];

		#region Swindows

		internal System.Windows.Forms.GroupBox GroupBox5;
		internal System.Windows.Forms.RadioButton OptCmp14;
		internal System.Windows.Forms.RadioButton OptCmp1F;
		internal System.Windows.Forms.RadioButton OptCmp1E;
		internal System.Windows.Forms.RadioButton OptCmp1D;
		internal System.Windows.Forms.RadioButton OptCmp1C;
		internal System.Windows.Forms.RadioButton OptCmp1B;
		internal System.Windows.Forms.RadioButton OptCmp18;
		internal System.Windows.Forms.RadioButton OptCmp1A;
		internal System.Windows.Forms.RadioButton OptCmp19;
		internal System.Windows.Forms.RadioButton OptCmp15;
		internal System.Windows.Forms.RadioButton OptCmp16;
		internal System.Windows.Forms.RadioButton OptCmp17;
		internal System.Windows.Forms.RadioButton OptCmp12;
		internal System.Windows.Forms.RadioButton OptCmp13;
		internal System.Windows.Forms.RadioButton OptCmp11;
		internal System.Windows.Forms.RadioButton OptCmp10;
		internal System.Windows.Forms.GroupBox GroupBox4;
		internal System.Windows.Forms.RadioButton OptWidth2;
		internal System.Windows.Forms.RadioButton OptWidth1;
		internal System.Windows.Forms.GroupBox FraRcmp4;
		internal System.Windows.Forms.RadioButton OptRcmp4YCtr;
		internal System.Windows.Forms.RadioButton OptRcmp4XCtr;
		internal System.Windows.Forms.TextBox TxtRcmp4;
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.RadioButton OptCmp3;
		internal System.Windows.Forms.RadioButton OptCmp1;
		internal System.Windows.Forms.GroupBox GroupBox6;
		internal System.Windows.Forms.RadioButton OptCmp34;
		internal System.Windows.Forms.RadioButton OptCmp33;
		internal System.Windows.Forms.RadioButton OptCmp3F;
		internal System.Windows.Forms.RadioButton OptCmp3E;
		internal System.Windows.Forms.RadioButton OptCmp3D;
		internal System.Windows.Forms.RadioButton OptCmp3C;
		internal System.Windows.Forms.RadioButton OptCmp3B;
		internal System.Windows.Forms.RadioButton OptCmp38;
		internal System.Windows.Forms.RadioButton OptCmp3A;
		internal System.Windows.Forms.RadioButton OptCmp39;
		internal System.Windows.Forms.RadioButton OptCmp35;
		internal System.Windows.Forms.RadioButton OptCmp36;
		internal System.Windows.Forms.RadioButton OptCmp37;
		internal System.Windows.Forms.RadioButton OptCmp32;
		internal System.Windows.Forms.RadioButton OptCmp31;
		internal System.Windows.Forms.RadioButton OptCmp30;
		internal System.Windows.Forms.GroupBox FraRcmp3;
		internal System.Windows.Forms.RadioButton OptRcmp3YCtr;
		internal System.Windows.Forms.RadioButton OptRcmp3XCtr;
		internal System.Windows.Forms.TextBox TxtRcmp3;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.CheckBox ChkReadClear;
		internal System.Windows.Forms.RadioButton OptRead1;
		internal System.Windows.Forms.RadioButton OptRead0;
		internal System.Windows.Forms.Button CmdStart0;
		internal System.Windows.Forms.Button CmdClear1;
		internal System.Windows.Forms.Button CmdClear0;
		internal System.Windows.Forms.Button CmdRead1;
		internal System.Windows.Forms.GroupBox FraRcmp2;
		internal System.Windows.Forms.RadioButton OptRcmp2YCtr;
		internal System.Windows.Forms.RadioButton OptRcmp2XCtr;
		internal System.Windows.Forms.TextBox TxtRcmp2;
		internal System.Windows.Forms.GroupBox FraRcmp1;
		internal System.Windows.Forms.RadioButton OptRcmp1YCtr;
		internal System.Windows.Forms.RadioButton OptRcmp1XCtr;
		internal System.Windows.Forms.TextBox TxtRcmp1;
		internal System.Windows.Forms.Button CmdStop1;
		/// <summary>
		/// Status poll timer; its interval is set and it is started in CmdOpen_Click, and it is
		/// stopped in CmdClose_Click before the device is closed.
		/// </summary>
		internal System.Windows.Forms.Timer TimSts;
		internal System.Windows.Forms.Button CmdStop0;
		internal System.Windows.Forms.Button CmdStart1;
		internal System.Windows.Forms.Button CmdRead0;
		internal System.Windows.Forms.Label LblStatus1;
		internal System.Windows.Forms.Label LblStatus0;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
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
		private System.ComponentModel.IContainer components;

		#endregion

		public h3_cmp()
		{
			// Only builds the controls; the local wOpt arrays hold null entries until h3_cmp_Load
			// fills them.
			InitializeComponent();
		}

		#region Wform é◊éÆè¡ãé
		/// <summary>
		/// âJï˙Ç≥ÇÍÇƒÇ¢ÇÈÉäÉ\Å[ÉXÇÉNÉäÅ[ÉìÉAÉbÉvÇµÇ‹Ç∑ÅB
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Container components are released only on an explicit dispose; the base form is
			// disposed in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// ÉfÉUÉCÉìÉTÉ|Å[Égâ...ÉÅÉ\ÉbÉhÅB
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.OptCmp14 = new System.Windows.Forms.RadioButton();
			this.OptCmp1F = new System.Windows.Forms.RadioButton();
			this.OptCmp1E = new System.Windows.Forms.RadioButton();
			this.OptCmp1D = new System.Windows.Forms.RadioButton();
			this.OptCmp1C = new System.Windows.Forms.RadioButton();
			this.OptCmp1B = new System.Windows.Forms.RadioButton();
			this.OptCmp18 = new System.Windows.Forms.RadioButton();
			this.OptCmp1A = new System.Windows.Forms.RadioButton();
			this.OptCmp19 = new System.Windows.Forms.RadioButton();
			this.OptCmp15 = new System.Windows.Forms.RadioButton();
			this.OptCmp16 = new System.Windows.Forms.RadioButton();
			this.OptCmp17 = new System.Windows.Forms.RadioButton();
			this.OptCmp12 = new System.Windows.Forms.RadioButton();
			this.OptCmp13 = new System.Windows.Forms.RadioButton();
			this.OptCmp11 = new System.Windows.Forms.RadioButton();
			this.OptCmp10 = new System.Windows.Forms.RadioButton();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.OptWidth2 = new System.Windows.Forms.RadioButton();
			this.OptWidth1 = new System.Windows.Forms.RadioButton();
			this.FraRcmp4 = new System.Windows.Forms.GroupBox();
			this.OptRcmp4YCtr = new System.Windows.Forms.RadioButton();
			this.OptRcmp4XCtr = new System.Windows.Forms.RadioButton();
			this.TxtRcmp4 = new System.Windows.Forms.TextBox();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.OptCmp3 = new System.Windows.Forms.RadioButton();
			this.OptCmp1 = new System.Windows.Forms.RadioButton();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.OptCmp34 = new System.Windows.Forms.RadioButton();
			this.OptCmp33 = new System.Windows.Forms.RadioButton();
			this.OptCmp3F = new System.Windows.Forms.RadioButton();
			this.OptCmp3E = new System.Windows.Forms.RadioButton();
			this.OptCmp3D = new System.Windows.Forms.RadioButton();
			this.OptCmp3C = new System.Windows.Forms.RadioButton();
			this.OptCmp3B = new System.Windows.Forms.RadioButton();
			this.OptCmp38 = new System.Windows.Forms.RadioButton();
			this.OptCmp3A = new System.Windows.Forms.RadioButton();
			this.OptCmp39 = new System.Windows.Forms.RadioButton();
			this.OptCmp35 = new System.Windows.Forms.RadioButton();
			this.OptCmp36 = new System.Windows.Forms.RadioButton();
			this.OptCmp37 = new System.Windows.Forms.RadioButton();
			this.OptCmp32 = new System.Windows.Forms.RadioButton();
			this.OptCmp31 = new System.Windows.Forms.RadioButton();
			this.OptCmp30 = new System.Windows.Forms.RadioButton();
			this.FraRcmp3 = new System.Windows.Forms.GroupBox();
			this.OptRcmp3YCtr = new System.Windows.Forms.RadioButton();
			this.OptRcmp3XCtr = new System.Windows.Forms.RadioButton();
			this.TxtRcmp3 = new System.Windows.Forms.TextBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.ChkReadClear = new System.Windows.Forms.CheckBox();
			this.OptRead1 = new System.Windows.Forms.RadioButton();
			this.OptRead0 = new System.Windows.Forms.RadioButton();
			this.CmdStart0 = new System.Windows.Forms.Button();
			this.CmdClear1 = new System.Windows.Forms.Button();
			this.CmdClear0 = new System.Windows.Forms.Button();
			this.CmdRead1 = new System.Windows.Forms.Button();
			this.FraRcmp2 = new System.Windows.Forms.GroupBox();
			this.OptRcmp2YCtr = new System.Windows.Forms.RadioButton();
			this.OptRcmp2XCtr = new System.Windows.Forms.RadioButton();
			this.TxtRcmp2 = new System.Windows.Forms.TextBox();
			this.FraRcmp1 = new System.Windows.Forms.GroupBox();
			this.OptRcmp1YCtr = new System.Windows.Forms.RadioButton();
			this.OptRcmp1XCtr = new System.Windows.Forms.RadioButton();
			this.TxtRcmp1 = new System.Windows.Forms.TextBox();
			this.CmdStop1 = new System.Windows.Forms.Button();
			this.TimSts = new System.Windows.Forms.Timer(this.components);
			this.CmdStop0 = new System.Windows.Forms.Button();
			this.CmdStart1 = new System.Windows.Forms.Button();
			this.CmdRead0 = new System.Windows.Forms.Button();
			this.LblStatus1 = new System.Windows.Forms.Label();
			this.LblStatus0 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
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
			this.GroupBox5.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.FraRcmp4.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			this.FraRcmp3.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.FraRcmp2.SuspendLayout();
			this.FraRcmp1.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox5
			// 
			this.GroupBox5.Controls.Add(this.OptCmp14);
			this.GroupBox5.Controls.Add(this.OptCmp1F);
			this.GroupBox5.Controls.Add(this.OptCmp1E);
			this.GroupBox5.Controls.Add(this.OptCmp1D);
			this.GroupBox5.Controls.Add(this.OptCmp1C);
			this.GroupBox5.Controls.Add(this.OptCmp1B);
			this.GroupBox5.Controls.Add(this.OptCmp18);
			this.GroupBox5.Controls.Add(this.OptCmp1A);
			this.GroupBox5.Controls.Add(this.OptCmp19);
			this.GroupBox5.Controls.Add(this.OptCmp15);
			this.GroupBox5.Controls.Add(this.OptCmp16);
			this.GroupBox5.Controls.Add(this.OptCmp17);
			this.GroupBox5.Controls.Add(this.OptCmp12);
			this.GroupBox5.Controls.Add(this.OptCmp13);
			this.GroupBox5.Controls.Add(this.OptCmp11);
			this.GroupBox5.Controls.Add(this.OptCmp10);
			this.GroupBox5.Location = new System.Drawing.Point(268, 132);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(300, 412);
			this.GroupBox5.TabIndex = 94;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "#1CCL CMP1条件";
			// 
			// OptCmp14
			// 
			this.OptCmp14.Location = new System.Drawing.Point(12, 104);
			this.OptCmp14.Name = "OptCmp14";
			this.OptCmp14.Size = new System.Drawing.Size(268, 16);
			this.OptCmp14.TabIndex = 15;
			this.OptCmp14.Tag = "4";
			this.OptCmp14.Text = "RCMP1 = XCTR(カウントダウン時)";
			// 
			// OptCmp1F
			// 
			this.OptCmp1F.Location = new System.Drawing.Point(12, 372);
			this.OptCmp1F.Name = "OptCmp1F";
			this.OptCmp1F.Size = new System.Drawing.Size(268, 32);
			this.OptCmp1F.TabIndex = 14;
			this.OptCmp1F.Tag = "15";
			this.OptCmp1F.Text = "(RCMP1 > XCTR OR  XCTR > RCMP2) OR (RCMP3 > XCTR OR  XCTR > RCMP4)";
			// 
			// OptCmp1E
			// 
			this.OptCmp1E.Location = new System.Drawing.Point(12, 336);
			this.OptCmp1E.Name = "OptCmp1E";
			this.OptCmp1E.Size = new System.Drawing.Size(268, 32);
			this.OptCmp1E.TabIndex = 13;
			this.OptCmp1E.Tag = "14";
			this.OptCmp1E.Text = "(RCMP1 > XCTR OR  XCTR > RCMP2) AND (RCMP3 > XCTR OR  XCTR > RCMP4)";
			// 
			// OptCmp1D
			// 
			this.OptCmp1D.Location = new System.Drawing.Point(12, 300);
			this.OptCmp1D.Name = "OptCmp1D";
			this.OptCmp1D.Size = new System.Drawing.Size(268, 32);
			this.OptCmp1D.TabIndex = 12;
			this.OptCmp1D.Tag = "13";
			this.OptCmp1D.Text = "(RCMP1 < XCTR AND XCTR < RCMP2) OR (RCMP3 < XCTR AND XCTR < RCMP4)";
			// 
			// OptCmp1C
			// 
			this.OptCmp1C.Location = new System.Drawing.Point(12, 264);
			this.OptCmp1C.Name = "OptCmp1C";
			this.OptCmp1C.Size = new System.Drawing.Size(268, 32);
			this.OptCmp1C.TabIndex = 11;
			this.OptCmp1C.Tag = "12";
			this.OptCmp1C.Text = "(RCMP1 < XCTR AND XCTR < RCMP2) AND (RCMP3 < XCTR AND XCTR < RCMP4)";
			// 
			// OptCmp1B
			// 
			this.OptCmp1B.Location = new System.Drawing.Point(12, 244);
			this.OptCmp1B.Name = "OptCmp1B";
			this.OptCmp1B.Size = new System.Drawing.Size(268, 16);
			this.OptCmp1B.TabIndex = 10;
			this.OptCmp1B.Tag = "11";
			this.OptCmp1B.Text = "RCMP1 > XCTR OR  XCTR > RCMP2";
			// 
			// OptCmp18
			// 
			this.OptCmp18.Location = new System.Drawing.Point(12, 184);
			this.OptCmp18.Name = "OptCmp18";
			this.OptCmp18.Size = new System.Drawing.Size(268, 16);
			this.OptCmp18.TabIndex = 9;
			this.OptCmp18.Tag = "8";
			this.OptCmp18.Text = "RCMP1 = XCTR(カウントアップ時)";
			// 
			// OptCmp1A
			// 
			this.OptCmp1A.Location = new System.Drawing.Point(12, 224);
			this.OptCmp1A.Name = "OptCmp1A";
			this.OptCmp1A.Size = new System.Drawing.Size(268, 16);
			this.OptCmp1A.TabIndex = 8;
			this.OptCmp1A.Tag = "10";
			this.OptCmp1A.Text = "RCMP1 < XCTR AND XCTR < RCMP2";
			// 
			// OptCmp19
			// 
			this.OptCmp19.Location = new System.Drawing.Point(12, 204);
			this.OptCmp19.Name = "OptCmp19";
			this.OptCmp19.Size = new System.Drawing.Size(268, 16);
			this.OptCmp19.TabIndex = 7;
			this.OptCmp19.Tag = "9";
			this.OptCmp19.Text = "RCMP1 = XCTR(カウントダウン時)";
			// 
			// OptCmp15
			// 
			this.OptCmp15.Location = new System.Drawing.Point(12, 124);
			this.OptCmp15.Name = "OptCmp15";
			this.OptCmp15.Size = new System.Drawing.Size(268, 16);
			this.OptCmp15.TabIndex = 6;
			this.OptCmp15.Tag = "5";
			this.OptCmp15.Text = "RCMP2 < XCTR";
			// 
			// OptCmp16
			// 
			this.OptCmp16.Location = new System.Drawing.Point(12, 144);
			this.OptCmp16.Name = "OptCmp16";
			this.OptCmp16.Size = new System.Drawing.Size(268, 16);
			this.OptCmp16.TabIndex = 5;
			this.OptCmp16.Tag = "6";
			this.OptCmp16.Text = "RCMP2 > XCTR";
			// 
			// OptCmp17
			// 
			this.OptCmp17.Location = new System.Drawing.Point(12, 164);
			this.OptCmp17.Name = "OptCmp17";
			this.OptCmp17.Size = new System.Drawing.Size(268, 16);
			this.OptCmp17.TabIndex = 4;
			this.OptCmp17.Tag = "7";
			this.OptCmp17.Text = "RCMP1 = XCTR(カウント方向無関係)";
			// 
			// OptCmp12
			// 
			this.OptCmp12.Location = new System.Drawing.Point(12, 64);
			this.OptCmp12.Name = "OptCmp12";
			this.OptCmp12.Size = new System.Drawing.Size(268, 16);
			this.OptCmp12.TabIndex = 3;
			this.OptCmp12.Tag = "2";
			this.OptCmp12.Text = "RCMP1 = XCTR(カウント方向無関係)";
			// 
			// OptCmp13
			// 
			this.OptCmp13.Location = new System.Drawing.Point(12, 84);
			this.OptCmp13.Name = "OptCmp13";
			this.OptCmp13.Size = new System.Drawing.Size(268, 16);
			this.OptCmp13.TabIndex = 2;
			this.OptCmp13.Tag = "3";
			this.OptCmp13.Text = "RCMP1 = XCTR(カウントアップ時)";
			// 
			// OptCmp11
			// 
			this.OptCmp11.Location = new System.Drawing.Point(12, 44);
			this.OptCmp11.Name = "OptCmp11";
			this.OptCmp11.Size = new System.Drawing.Size(268, 16);
			this.OptCmp11.TabIndex = 1;
			this.OptCmp11.Tag = "1";
			this.OptCmp11.Text = "RCMP1 > XCTR";
			// 
			// OptCmp10
			// 
			this.OptCmp10.Location = new System.Drawing.Point(12, 24);
			this.OptCmp10.Name = "OptCmp10";
			this.OptCmp10.Size = new System.Drawing.Size(268, 16);
			this.OptCmp10.TabIndex = 0;
			this.OptCmp10.Tag = "0";
			this.OptCmp10.Text = "RCMP1 < XCTR";
			// 
			// GroupBox4
			// 
			this.GroupBox4.Controls.Add(this.OptWidth2);
			this.GroupBox4.Controls.Add(this.OptWidth1);
			this.GroupBox4.Location = new System.Drawing.Point(744, 28);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(108, 92);
			this.GroupBox4.TabIndex = 93;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "XYOUT1 width";
			// 
			// OptWidth2
			// 
			this.OptWidth2.Location = new System.Drawing.Point(8, 48);
			this.OptWidth2.Name = "OptWidth2";
			this.OptWidth2.Size = new System.Drawing.Size(80, 16);
			this.OptWidth2.TabIndex = 2;
			this.OptWidth2.Text = "104msec";
			// 
			// OptWidth1
			// 
			this.OptWidth1.Location = new System.Drawing.Point(8, 24);
			this.OptWidth1.Name = "OptWidth1";
			this.OptWidth1.Size = new System.Drawing.Size(80, 16);
			this.OptWidth1.TabIndex = 1;
			this.OptWidth1.Text = "Level";
			// 
			// FraRcmp4
			// 
			this.FraRcmp4.Controls.Add(this.OptRcmp4YCtr);
			this.FraRcmp4.Controls.Add(this.OptRcmp4XCtr);
			this.FraRcmp4.Controls.Add(this.TxtRcmp4);
			this.FraRcmp4.Location = new System.Drawing.Point(528, 28);
			this.FraRcmp4.Name = "FraRcmp4";
			this.FraRcmp4.Size = new System.Drawing.Size(80, 92);
			this.FraRcmp4.TabIndex = 91;
			this.FraRcmp4.TabStop = false;
			this.FraRcmp4.Text = "RCMP4";
			// 
			// OptRcmp4YCtr
			// 
			this.OptRcmp4YCtr.Location = new System.Drawing.Point(8, 68);
			this.OptRcmp4YCtr.Name = "OptRcmp4YCtr";
			this.OptRcmp4YCtr.Size = new System.Drawing.Size(64, 16);
			this.OptRcmp4YCtr.TabIndex = 2;
			this.OptRcmp4YCtr.Text = "YCTR";
			this.OptRcmp4YCtr.Click += new System.EventHandler(this.OptRcmp4Ctr_CheckedChanged);
			// 
			// OptRcmp4XCtr
			// 
			this.OptRcmp4XCtr.Location = new System.Drawing.Point(8, 48);
			this.OptRcmp4XCtr.Name = "OptRcmp4XCtr";
			this.OptRcmp4XCtr.Size = new System.Drawing.Size(64, 16);
			this.OptRcmp4XCtr.TabIndex = 1;
			this.OptRcmp4XCtr.Text = "XCTR";
			this.OptRcmp4XCtr.Click += new System.EventHandler(this.OptRcmp4Ctr_CheckedChanged);
			this.OptRcmp4XCtr.CheckedChanged += new System.EventHandler(this.OptRcmp4Ctr_CheckedChanged);
			// 
			// TxtRcmp4
			// 
			this.TxtRcmp4.Location = new System.Drawing.Point(8, 20);
			this.TxtRcmp4.Name = "TxtRcmp4";
			this.TxtRcmp4.Size = new System.Drawing.Size(64, 19);
			this.TxtRcmp4.TabIndex = 0;
			this.TxtRcmp4.Text = "Text1";
			this.TxtRcmp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.Add(this.OptCmp3);
			this.GroupBox3.Controls.Add(this.OptCmp1);
			this.GroupBox3.Location = new System.Drawing.Point(628, 28);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(108, 92);
			this.GroupBox3.TabIndex = 92;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Select XYOUT1";
			// 
			// OptCmp3
			// 
			this.OptCmp3.Location = new System.Drawing.Point(8, 48);
			this.OptCmp3.Name = "OptCmp3";
			this.OptCmp3.Size = new System.Drawing.Size(64, 16);
			this.OptCmp3.TabIndex = 2;
			this.OptCmp3.Text = "CMP3";
			this.OptCmp3.Click += new System.EventHandler(this.OptCmp1_CheckedChanged);
			// 
			// OptCmp1
			// 
			this.OptCmp1.Location = new System.Drawing.Point(8, 24);
			this.OptCmp1.Name = "OptCmp1";
			this.OptCmp1.Size = new System.Drawing.Size(64, 16);
			this.OptCmp1.TabIndex = 1;
			this.OptCmp1.Text = "CMP1";
			this.OptCmp1.Click += new System.EventHandler(this.OptCmp1_CheckedChanged);
			this.OptCmp1.CheckedChanged += new System.EventHandler(this.OptCmp1_CheckedChanged);
			// 
			// GroupBox6
			// 
			this.GroupBox6.Controls.Add(this.OptCmp34);
			this.GroupBox6.Controls.Add(this.OptCmp33);
			this.GroupBox6.Controls.Add(this.OptCmp3F);
			this.GroupBox6.Controls.Add(this.OptCmp3E);
			this.GroupBox6.Controls.Add(this.OptCmp3D);
			this.GroupBox6.Controls.Add(this.OptCmp3C);
			this.GroupBox6.Controls.Add(this.OptCmp3B);
			this.GroupBox6.Controls.Add(this.OptCmp38);
			this.GroupBox6.Controls.Add(this.OptCmp3A);
			this.GroupBox6.Controls.Add(this.OptCmp39);
			this.GroupBox6.Controls.Add(this.OptCmp35);
			this.GroupBox6.Controls.Add(this.OptCmp36);
			this.GroupBox6.Controls.Add(this.OptCmp37);
			this.GroupBox6.Controls.Add(this.OptCmp32);
			this.GroupBox6.Controls.Add(this.OptCmp31);
			this.GroupBox6.Controls.Add(this.OptCmp30);
			this.GroupBox6.Location = new System.Drawing.Point(580, 132);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new System.Drawing.Size(264, 412);
			this.GroupBox6.TabIndex = 95;
			this.GroupBox6.TabStop = false;
			this.GroupBox6.Text = "#1CCL CMP3条件";
			// 
			// OptCmp34
			// 
			this.OptCmp34.Location = new System.Drawing.Point(12, 104);
			this.OptCmp34.Name = "OptCmp34";
			this.OptCmp34.Size = new System.Drawing.Size(228, 16);
			this.OptCmp34.TabIndex = 17;
			this.OptCmp34.Tag = "4";
			this.OptCmp34.Text = "RCMP3 = XCTR(カウントダウン時)";
			// 
			// OptCmp33
			// 
			this.OptCmp33.Location = new System.Drawing.Point(12, 84);
			this.OptCmp33.Name = "OptCmp33";
			this.OptCmp33.Size = new System.Drawing.Size(228, 16);
			this.OptCmp33.TabIndex = 16;
			this.OptCmp33.Tag = "3";
			this.OptCmp33.Text = "RCMP3 = XCTR(カウントアップ時)";
			// 
			// OptCmp3F
			// 
			this.OptCmp3F.Location = new System.Drawing.Point(12, 324);
			this.OptCmp3F.Name = "OptCmp3F";
			this.OptCmp3F.Size = new System.Drawing.Size(228, 16);
			this.OptCmp3F.TabIndex = 14;
			this.OptCmp3F.Tag = "15";
			this.OptCmp3F.Text = "常に比較条件不成立";
			// 
			// OptCmp3E
			// 
			this.OptCmp3E.Location = new System.Drawing.Point(12, 304);
			this.OptCmp3E.Name = "OptCmp3E";
			this.OptCmp3E.Size = new System.Drawing.Size(228, 16);
			this.OptCmp3E.TabIndex = 13;
			this.OptCmp3E.Tag = "14";
			this.OptCmp3E.Text = "YCTR = XCTR";
			// 
			// OptCmp3D
			// 
			this.OptCmp3D.Location = new System.Drawing.Point(12, 284);
			this.OptCmp3D.Name = "OptCmp3D";
			this.OptCmp3D.Size = new System.Drawing.Size(228, 16);
			this.OptCmp3D.TabIndex = 12;
			this.OptCmp3D.Tag = "13";
			this.OptCmp3D.Text = "YCTR > XCTR";
			// 
			// OptCmp3C
			// 
			this.OptCmp3C.Location = new System.Drawing.Point(12, 264);
			this.OptCmp3C.Name = "OptCmp3C";
			this.OptCmp3C.Size = new System.Drawing.Size(228, 16);
			this.OptCmp3C.TabIndex = 11;
			this.OptCmp3C.Tag = "12";
			this.OptCmp3C.Text = "YCTR < XCTR";
			// 
			// OptCmp3B
			// 
			this.OptCmp3B.Location = new System.Drawing.Point(12, 244);
			this.OptCmp3B.Name = "OptCmp3B";
			this.OptCmp3B.Size = new System.Drawing.Size(228, 16);
			this.OptCmp3B.TabIndex = 10;
			this.OptCmp3B.Tag = "11";
			this.OptCmp3B.Text = "RCMP3 > XCTR OR  XCTR > RCMP4";
			// 
			// OptCmp38
			// 
			this.OptCmp38.Location = new System.Drawing.Point(12, 184);
			this.OptCmp38.Name = "OptCmp38";
			this.OptCmp38.Size = new System.Drawing.Size(228, 16);
			this.OptCmp38.TabIndex = 9;
			this.OptCmp38.Tag = "8";
			this.OptCmp38.Text = "RCMP4 = XCTR(カウントアップ時)";
			// 
			// OptCmp3A
			// 
			this.OptCmp3A.Location = new System.Drawing.Point(12, 224);
			this.OptCmp3A.Name = "OptCmp3A";
			this.OptCmp3A.Size = new System.Drawing.Size(228, 16);
			this.OptCmp3A.TabIndex = 8;
			this.OptCmp3A.Tag = "10";
			this.OptCmp3A.Text = "RCMP3 < XCTR AND XCTR < RCMP4";
			// 
			// OptCmp39
			// 
			this.OptCmp39.Location = new System.Drawing.Point(12, 204);
			this.OptCmp39.Name = "OptCmp39";
			this.OptCmp39.Size = new System.Drawing.Size(228, 16);
			this.OptCmp39.TabIndex = 7;
			this.OptCmp39.Tag = "9";
			this.OptCmp39.Text = "RCMP4 = XCTR(カウントダウン時)";
			// 
			// OptCmp35
			// 
			this.OptCmp35.Location = new System.Drawing.Point(12, 124);
			this.OptCmp35.Name = "OptCmp35";
			this.OptCmp35.Size = new System.Drawing.Size(228, 16);
			this.OptCmp35.TabIndex = 6;
			this.OptCmp35.Tag = "5";
			this.OptCmp35.Text = "RCMP4 < XCTR";
			// 
			// OptCmp36
			// 
			this.OptCmp36.Location = new System.Drawing.Point(12, 144);
			this.OptCmp36.Name = "OptCmp36";
			this.OptCmp36.Size = new System.Drawing.Size(228, 16);
			this.OptCmp36.TabIndex = 5;
			this.OptCmp36.Tag = "6";
			this.OptCmp36.Text = "RCMP4 > XCTR";
			// 
			// OptCmp37
			// 
			this.OptCmp37.Location = new System.Drawing.Point(12, 164);
			this.OptCmp37.Name = "OptCmp37";
			this.OptCmp37.Size = new System.Drawing.Size(228, 16);
			this.OptCmp37.TabIndex = 4;
			this.OptCmp37.Tag = "7";
			this.OptCmp37.Text = "RCMP4 = XCTR(カウント方向無関係)";
			// 
			// OptCmp32
			// 
			this.OptCmp32.Location = new System.Drawing.Point(12, 64);
			this.OptCmp32.Name = "OptCmp32";
			this.OptCmp32.Size = new System.Drawing.Size(228, 16);
			this.OptCmp32.TabIndex = 3;
			this.OptCmp32.Tag = "2";
			this.OptCmp32.Text = "RCMP3 = XCTR(カウント方向無関係)";
			// 
			// OptCmp31
			// 
			this.OptCmp31.Location = new System.Drawing.Point(12, 44);
			this.OptCmp31.Name = "OptCmp31";
			this.OptCmp31.Size = new System.Drawing.Size(228, 16);
			this.OptCmp31.TabIndex = 1;
			this.OptCmp31.Tag = "1";
			this.OptCmp31.Text = "RCMP3 > XCTR";
			// 
			// OptCmp30
			// 
			this.OptCmp30.Location = new System.Drawing.Point(12, 24);
			this.OptCmp30.Name = "OptCmp30";
			this.OptCmp30.Size = new System.Drawing.Size(228, 16);
			this.OptCmp30.TabIndex = 0;
			this.OptCmp30.Tag = "0";
			this.OptCmp30.Text = "RCMP3 < XCTR";
			// 
			// FraRcmp3
			// 
			this.FraRcmp3.Controls.Add(this.OptRcmp3YCtr);
			this.FraRcmp3.Controls.Add(this.OptRcmp3XCtr);
			this.FraRcmp3.Controls.Add(this.TxtRcmp3);
			this.FraRcmp3.Location = new System.Drawing.Point(440, 28);
			this.FraRcmp3.Name = "FraRcmp3";
			this.FraRcmp3.Size = new System.Drawing.Size(80, 92);
			this.FraRcmp3.TabIndex = 90;
			this.FraRcmp3.TabStop = false;
			this.FraRcmp3.Text = "RCMP3";
			// 
			// OptRcmp3YCtr
			// 
			this.OptRcmp3YCtr.Location = new System.Drawing.Point(8, 68);
			this.OptRcmp3YCtr.Name = "OptRcmp3YCtr";
			this.OptRcmp3YCtr.Size = new System.Drawing.Size(64, 16);
			this.OptRcmp3YCtr.TabIndex = 2;
			this.OptRcmp3YCtr.Text = "YCTR";
			this.OptRcmp3YCtr.Click += new System.EventHandler(this.OptRcmp3Ctr_CheckedChanged);
			// 
			// OptRcmp3XCtr
			// 
			this.OptRcmp3XCtr.Location = new System.Drawing.Point(8, 48);
			this.OptRcmp3XCtr.Name = "OptRcmp3XCtr";
			this.OptRcmp3XCtr.Size = new System.Drawing.Size(64, 16);
			this.OptRcmp3XCtr.TabIndex = 1;
			this.OptRcmp3XCtr.Text = "XCTR";
			this.OptRcmp3XCtr.Click += new System.EventHandler(this.OptRcmp3Ctr_CheckedChanged);
			this.OptRcmp3XCtr.CheckedChanged += new System.EventHandler(this.OptRcmp3Ctr_CheckedChanged);
			// 
			// TxtRcmp3
			// 
			this.TxtRcmp3.Location = new System.Drawing.Point(8, 20);
			this.TxtRcmp3.Name = "TxtRcmp3";
			this.TxtRcmp3.Size = new System.Drawing.Size(64, 19);
			this.TxtRcmp3.TabIndex = 0;
			this.TxtRcmp3.Text = "Text1";
			this.TxtRcmp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.ChkReadClear);
			this.GroupBox2.Controls.Add(this.OptRead1);
			this.GroupBox2.Controls.Add(this.OptRead0);
			this.GroupBox2.Location = new System.Drawing.Point(56, 400);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(196, 112);
			this.GroupBox2.TabIndex = 87;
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
			this.CmdStart0.Location = new System.Drawing.Point(52, 204);
			this.CmdStart0.Name = "CmdStart0";
			this.CmdStart0.Size = new System.Drawing.Size(100, 20);
			this.CmdStart0.TabIndex = 82;
			this.CmdStart0.Tag = "0";
			this.CmdStart0.Text = "Start";
			this.CmdStart0.Click += new System.EventHandler(this.CmdStart_Click);
			// 
			// CmdClear1
			// 
			this.CmdClear1.Location = new System.Drawing.Point(152, 184);
			this.CmdClear1.Name = "CmdClear1";
			this.CmdClear1.Size = new System.Drawing.Size(100, 20);
			this.CmdClear1.TabIndex = 81;
			this.CmdClear1.Tag = "1";
			this.CmdClear1.Text = "Clear";
			this.CmdClear1.Click += new System.EventHandler(this.CmdClear_Click);
			// 
			// CmdClear0
			// 
			this.CmdClear0.Location = new System.Drawing.Point(52, 184);
			this.CmdClear0.Name = "CmdClear0";
			this.CmdClear0.Size = new System.Drawing.Size(100, 20);
			this.CmdClear0.TabIndex = 80;
			this.CmdClear0.Tag = "0";
			this.CmdClear0.Text = "Clear";
			this.CmdClear0.Click += new System.EventHandler(this.CmdClear_Click);
			// 
			// CmdRead1
			// 
			this.CmdRead1.Location = new System.Drawing.Point(152, 164);
			this.CmdRead1.Name = "CmdRead1";
			this.CmdRead1.Size = new System.Drawing.Size(100, 20);
			this.CmdRead1.TabIndex = 79;
			this.CmdRead1.Tag = "1";
			this.CmdRead1.Text = "Read Data";
			this.CmdRead1.Click += new System.EventHandler(this.CmdRead_Click);
			// 
			// FraRcmp2
			// 
			this.FraRcmp2.Controls.Add(this.OptRcmp2YCtr);
			this.FraRcmp2.Controls.Add(this.OptRcmp2XCtr);
			this.FraRcmp2.Controls.Add(this.TxtRcmp2);
			this.FraRcmp2.Location = new System.Drawing.Point(352, 28);
			this.FraRcmp2.Name = "FraRcmp2";
			this.FraRcmp2.Size = new System.Drawing.Size(80, 92);
			this.FraRcmp2.TabIndex = 89;
			this.FraRcmp2.TabStop = false;
			this.FraRcmp2.Text = "RCMP2";
			// 
			// OptRcmp2YCtr
			// 
			this.OptRcmp2YCtr.Location = new System.Drawing.Point(8, 68);
			this.OptRcmp2YCtr.Name = "OptRcmp2YCtr";
			this.OptRcmp2YCtr.Size = new System.Drawing.Size(64, 16);
			this.OptRcmp2YCtr.TabIndex = 2;
			this.OptRcmp2YCtr.Text = "YCTR";
			this.OptRcmp2YCtr.Click += new System.EventHandler(this.OptRcmp2Ctr_CheckedChanged);
			// 
			// OptRcmp2XCtr
			// 
			this.OptRcmp2XCtr.Location = new System.Drawing.Point(8, 48);
			this.OptRcmp2XCtr.Name = "OptRcmp2XCtr";
			this.OptRcmp2XCtr.Size = new System.Drawing.Size(64, 16);
			this.OptRcmp2XCtr.TabIndex = 1;
			this.OptRcmp2XCtr.Text = "XCTR";
			this.OptRcmp2XCtr.Click += new System.EventHandler(this.OptRcmp2Ctr_CheckedChanged);
			this.OptRcmp2XCtr.CheckedChanged += new System.EventHandler(this.OptRcmp2Ctr_CheckedChanged);
			// 
			// TxtRcmp2
			// 
			this.TxtRcmp2.Location = new System.Drawing.Point(8, 20);
			this.TxtRcmp2.Name = "TxtRcmp2";
			this.TxtRcmp2.Size = new System.Drawing.Size(64, 19);
			this.TxtRcmp2.TabIndex = 0;
			this.TxtRcmp2.Text = "Text1";
			this.TxtRcmp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// FraRcmp1
			// 
			this.FraRcmp1.Controls.Add(this.OptRcmp1YCtr);
			this.FraRcmp1.Controls.Add(this.OptRcmp1XCtr);
			this.FraRcmp1.Controls.Add(this.TxtRcmp1);
			this.FraRcmp1.Location = new System.Drawing.Point(264, 28);
			this.FraRcmp1.Name = "FraRcmp1";
			this.FraRcmp1.Size = new System.Drawing.Size(80, 92);
			this.FraRcmp1.TabIndex = 88;
			this.FraRcmp1.TabStop = false;
			this.FraRcmp1.Text = "RCMP1";
			// 
			// OptRcmp1YCtr
			// 
			this.OptRcmp1YCtr.Location = new System.Drawing.Point(8, 68);
			this.OptRcmp1YCtr.Name = "OptRcmp1YCtr";
			this.OptRcmp1YCtr.Size = new System.Drawing.Size(64, 16);
			this.OptRcmp1YCtr.TabIndex = 2;
			this.OptRcmp1YCtr.Text = "YCTR";
			this.OptRcmp1YCtr.Click += new System.EventHandler(this.OptRcmp1Ctr_CheckedChanged);
			// 
			// OptRcmp1XCtr
			// 
			this.OptRcmp1XCtr.Location = new System.Drawing.Point(8, 48);
			this.OptRcmp1XCtr.Name = "OptRcmp1XCtr";
			this.OptRcmp1XCtr.Size = new System.Drawing.Size(64, 16);
			this.OptRcmp1XCtr.TabIndex = 1;
			this.OptRcmp1XCtr.Text = "XCTR";
			this.OptRcmp1XCtr.Click += new System.EventHandler(this.OptRcmp1Ctr_CheckedChanged);
			this.OptRcmp1XCtr.CheckedChanged += new System.EventHandler(this.OptRcmp1Ctr_CheckedChanged);
			// 
			// TxtRcmp1
			// 
			this.TxtRcmp1.Location = new System.Drawing.Point(8, 20);
			this.TxtRcmp1.Name = "TxtRcmp1";
			this.TxtRcmp1.Size = new System.Drawing.Size(64, 19);
			this.TxtRcmp1.TabIndex = 0;
			this.TxtRcmp1.Text = "Text1";
			this.TxtRcmp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// CmdStop1
			// 
			this.CmdStop1.Location = new System.Drawing.Point(152, 224);
			this.CmdStop1.Name = "CmdStop1";
			this.CmdStop1.Size = new System.Drawing.Size(100, 20);
			this.CmdStop1.TabIndex = 85;
			this.CmdStop1.Tag = "1";
			this.CmdStop1.Text = "Stop";
			this.CmdStop1.Click += new System.EventHandler(this.CmdStop_Click);
			// 
			// TimSts
			// 
			this.TimSts.Tick += new System.EventHandler(this.TimSts_Tick);
			// 
			// CmdStop0
			// 
			this.CmdStop0.Location = new System.Drawing.Point(52, 224);
			this.CmdStop0.Name = "CmdStop0";
			this.CmdStop0.Size = new System.Drawing.Size(100, 20);
			this.CmdStop0.TabIndex = 84;
			this.CmdStop0.Tag = "0";
			this.CmdStop0.Text = "Stop";
			this.CmdStop0.Click += new System.EventHandler(this.CmdStop_Click);
			// 
			// CmdStart1
			// 
			this.CmdStart1.Location = new System.Drawing.Point(152, 204);
			this.CmdStart1.Name = "CmdStart1";
			this.CmdStart1.Size = new System.Drawing.Size(100, 20);
			this.CmdStart1.TabIndex = 83;
			this.CmdStart1.Tag = "1";
			this.CmdStart1.Text = "Start";
			this.CmdStart1.Click += new System.EventHandler(this.CmdStart_Click);
			// 
			// CmdRead0
			// 
			this.CmdRead0.Location = new System.Drawing.Point(52, 164);
			this.CmdRead0.Name = "CmdRead0";
			this.CmdRead0.Size = new System.Drawing.Size(100, 20);
			this.CmdRead0.TabIndex = 78;
			this.CmdRead0.Tag = "0";
			this.CmdRead0.Text = "Read Data";
			this.CmdRead0.Click += new System.EventHandler(this.CmdRead_Click);
			// 
			// LblStatus1
			// 
			this.LblStatus1.BackColor = System.Drawing.Color.White;
			this.LblStatus1.Location = new System.Drawing.Point(192, 124);
			this.LblStatus1.Name = "LblStatus1";
			this.LblStatus1.Size = new System.Drawing.Size(24, 24);
			this.LblStatus1.TabIndex = 77;
			// 
			// LblStatus0
			// 
			this.LblStatus0.BackColor = System.Drawing.Color.White;
			this.LblStatus0.Location = new System.Drawing.Point(92, 124);
			this.LblStatus0.Name = "LblStatus0";
			this.LblStatus0.Size = new System.Drawing.Size(24, 24);
			this.LblStatus0.TabIndex = 76;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(8, 132);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(40, 16);
			this.Label4.TabIndex = 75;
			this.Label4.Text = "Status";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(8, 76);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(28, 16);
			this.Label3.TabIndex = 74;
			this.Label3.Text = "Ctr";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LblCtr1
			// 
			this.LblCtr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LblCtr1.Location = new System.Drawing.Point(152, 72);
			this.LblCtr1.Name = "LblCtr1";
			this.LblCtr1.Size = new System.Drawing.Size(100, 16);
			this.LblCtr1.TabIndex = 73;
			this.LblCtr1.Tag = "1";
			this.LblCtr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblCtr0
			// 
			this.LblCtr0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LblCtr0.Location = new System.Drawing.Point(52, 72);
			this.LblCtr0.Name = "LblCtr0";
			this.LblCtr0.Size = new System.Drawing.Size(100, 16);
			this.LblCtr0.TabIndex = 72;
			this.LblCtr0.Tag = "0";
			this.LblCtr0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(152, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 16);
			this.Label2.TabIndex = 71;
			this.Label2.Text = "Ych";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(52, 48);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 70;
			this.Label1.Text = "Xch";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CmdClose
			// 
			this.CmdClose.Location = new System.Drawing.Point(152, 8);
			this.CmdClose.Name = "CmdClose";
			this.CmdClose.Size = new System.Drawing.Size(100, 20);
			this.CmdClose.TabIndex = 69;
			this.CmdClose.Text = "Close device";
			this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
			// 
			// CmdOpen
			// 
			this.CmdOpen.Location = new System.Drawing.Point(52, 8);
			this.CmdOpen.Name = "CmdOpen";
			this.CmdOpen.Size = new System.Drawing.Size(100, 20);
			this.CmdOpen.TabIndex = 68;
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
			this.GroupBox1.Location = new System.Drawing.Point(52, 256);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(200, 132);
			this.GroupBox1.TabIndex = 86;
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
			// h3_cmp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(854, 551);
			this.Controls.Add(this.GroupBox4);
			this.Controls.Add(this.FraRcmp4);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.GroupBox6);
			this.Controls.Add(this.FraRcmp3);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.CmdStart0);
			this.Controls.Add(this.CmdClear1);
			this.Controls.Add(this.CmdClear0);
			this.Controls.Add(this.CmdRead1);
			this.Controls.Add(this.FraRcmp2);
			this.Controls.Add(this.FraRcmp1);
			this.Controls.Add(this.CmdStop1);
			this.Controls.Add(this.CmdStop0);
			this.Controls.Add(this.CmdStart1);
			this.Controls.Add(this.CmdRead0);
			this.Controls.Add(this.LblStatus1);
			this.Controls.Add(this.LblStatus0);
			this.Controls.Add(this.Label4);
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
			this.Name = "h3_cmp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[WELLAREL] HPCI-CTR520F sample(C#.NET 2003) コンパレータ";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.h3_cmp_Closing);
			this.Load += new System.EventHandler(this.h3_cmp_Load);
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.FraRcmp4.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox6.ResumeLayout(false);
			this.FraRcmp3.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.FraRcmp2.ResumeLayout(false);
			this.FraRcmp1.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Stores the menu form that h3_cmp_Closing passes to Common.CommonFormClose.
		/// </summary>
		public void SetFormObject(h0_index frm)
		{
			menuFrm = frm;
		}

		/// <summary>
		/// Registers this form's controls in Common's static slots and runs the shared load
		/// routine. It then builds the local arrays and puts every comparator control into the
		/// disabled, unchecked and empty state that CmdClose_Click also restores. Finally it sets
		/// spct5204.hDev to uint.MaxValue, the marker CmdClose_Click tests.
		/// </summary>
		private void h3_cmp_Load(object sender, System.EventArgs e)
		{
			int		i;

			// WformëŒâûï–
			Common.wCmdOpen				= this.CmdOpen;
			Common.wCmdClose			= this.CmdClose;

			// Common's shared slots are pointed at this form's controls before
			// Common.CommonFormLoad(3) is called below.
			Common.wLabel[0]			= this.Label1;
			Common.wLabel[1]			= this.Label2;
			Common.wLabel[2]			= this.Label3;
			Common.wLabel[3]			= this.Label4;

			Common.wLblCtr[0]			= this.LblCtr0;
			Common.wLblCtr[1]			= this.LblCtr1;

			Common.wStatus[0]			= this.LblStatus0;
			Common.wStatus[1]			= this.LblStatus1;

			Common.wGroupBox[0]			= this.GroupBox1;
			Common.wGroupBox[1]			= this.GroupBox2;
			Common.wCmdRead[0]			= this.CmdRead0;
			Common.wCmdRead[1]			= this.CmdRead1;

			Common.wCmdClear[0]			= this.CmdClear0;
			Common.wCmdClear[1]			= this.CmdClear1;

			Common.wCmdStart[0]			= this.CmdStart0;
			Common.wCmdStart[1]			= this.CmdStart1;

			Common.wCmdStop[0]			= this.CmdStop0;
			Common.wCmdStop[1]			= this.CmdStop1;

			Common.wOptRead[0]			= this.OptRead0;
			Common.wOptRead[1]			= this.OptRead1;

			Common.wOptInput[0]			= this.OptInput0;
			Common.wOptInput[1]			= this.OptInput1;
			Common.wOptInput[2]			= this.OptInput2;
			Common.wOptInput[3]			= this.OptInput3;
			Common.wOptInput[4]			= this.OptInput4;
			// Slot 5 holds OptInput4 as well as slot 4. CmdStart_Click skips index 4 and uses 5,
			// so the common-pulse button sends mode value 5, and the enable toggles in this file
			// touch slot 5 only.
			Common.wOptInput[5]			= this.OptInput4;
			Common.wOptRead[0]			= this.OptRead0;
			Common.wOptRead[1]			= this.OptRead1;

			Common.wChkReadClear		= this.ChkReadClear;

			//ã§í Ç∑ÇÈWform
			Common.CommonFormLoad(3);

            // Groups the designer buttons by index; the order here fixes the meaning of each index
            // used by SetCmpData and SetCmpCaption.
            wOptCmp[0]      = (RadioButton)this.OptCmp1;
            wOptCmp[1]      = (RadioButton)this.OptCmp3;

            wOptWidth[0]    = (RadioButton)this.OptWidth1;
            wOptWidth[1]    = (RadioButton)this.OptWidth2;

            wOptRcmp1Ctr[0]  = (RadioButton)this.OptRcmp1XCtr;
            wOptRcmp1Ctr[1]  = (RadioButton)this.OptRcmp1YCtr;

            wOptRcmp2Ctr[0]  = (RadioButton)this.OptRcmp2XCtr;
            wOptRcmp2Ctr[1]  = (RadioButton)this.OptRcmp2YCtr;

            wOptRcmp3Ctr[0]  = (RadioButton)this.OptRcmp3XCtr;
            wOptRcmp3Ctr[1]  = (RadioButton)this.OptRcmp3YCtr;

            wOptRcmp4Ctr[0]  = (RadioButton)this.OptRcmp4XCtr;
            wOptRcmp4Ctr[1]  = (RadioButton)this.OptRcmp4YCtr;

            wOptCmp1[0]  = (RadioButton)this.OptCmp10;
            wOptCmp1[1]  = (RadioButton)this.OptCmp11;
            wOptCmp1[2]  = (RadioButton)this.OptCmp12;
            wOptCmp1[3]  = (RadioButton)this.OptCmp13;
            wOptCmp1[4]  = (RadioButton)this.OptCmp14;
            wOptCmp1[5]  = (RadioButton)this.OptCmp15;
            wOptCmp1[6]  = (RadioButton)this.OptCmp16;
            wOptCmp1[7]  = (RadioButton)this.OptCmp17;
            wOptCmp1[8]  = (RadioButton)this.OptCmp18;
            wOptCmp1[9]  = (RadioButton)this.OptCmp19;
            wOptCmp1[10] = (RadioButton)this.OptCmp1A;
            wOptCmp1[11] = (RadioButton)this.OptCmp1B;
            wOptCmp1[12] = (RadioButton)this.OptCmp1C;
            wOptCmp1[13] = (RadioButton)this.OptCmp1D;
            wOptCmp1[14] = (RadioButton)this.OptCmp1E;
            wOptCmp1[15] = (RadioButton)this.OptCmp1F;

            wOptCmp3[0]  = (RadioButton)this.OptCmp30;
            wOptCmp3[1]  = (RadioButton)this.OptCmp31;
            wOptCmp3[2]  = (RadioButton)this.OptCmp32;
            wOptCmp3[3]  = (RadioButton)this.OptCmp33;
            wOptCmp3[4]  = (RadioButton)this.OptCmp34;
            wOptCmp3[5]  = (RadioButton)this.OptCmp35;
            wOptCmp3[6]  = (RadioButton)this.OptCmp36;
            wOptCmp3[7]  = (RadioButton)this.OptCmp37;
            wOptCmp3[8]  = (RadioButton)this.OptCmp38;
            wOptCmp3[9]  = (RadioButton)this.OptCmp39;
            wOptCmp3[10] = (RadioButton)this.OptCmp3A;
            wOptCmp3[11] = (RadioButton)this.OptCmp3B;
            wOptCmp3[12] = (RadioButton)this.OptCmp3C;
            wOptCmp3[13] = (RadioButton)this.OptCmp3D;
            wOptCmp3[14] = (RadioButton)this.OptCmp3E;
            wOptCmp3[15] = (RadioButton)this.OptCmp3F;

            // Comparator groups stay disabled until CmdOpen_Click enables them.
            GroupBox3.Enabled = false;
			GroupBox4.Enabled = false;
			GroupBox5.Enabled = false;
            GroupBox6.Enabled = false;
            FraRcmp1.Enabled  = false;
            FraRcmp2.Enabled  = false;
            FraRcmp3.Enabled  = false;
            FraRcmp4.Enabled  = false;

            TxtRcmp1.BackColor = System.Drawing.SystemColors.Control;
            TxtRcmp1.Enabled = false;
            TxtRcmp1.Text = "";

            TxtRcmp2.BackColor = System.Drawing.SystemColors.Control;
            TxtRcmp2.Enabled = false;
            TxtRcmp2.Text = "";

            TxtRcmp3.BackColor = System.Drawing.SystemColors.Control;
            TxtRcmp3.Enabled = false;
            TxtRcmp3.Text = "";

            TxtRcmp4.BackColor = System.Drawing.SystemColors.Control;
            TxtRcmp4.Enabled = false;
            TxtRcmp4.Text = "";

            // Clearing Checked leaves no output, width, counter or condition chosen, so the
            // Checked = true assignments in CmdOpen_Click are real changes and raise
            // CheckedChanged.
            for (i=0; i<2; i++)
            {
                wOptCmp[i].Enabled    = false;
                wOptCmp[i].Checked    = false;
            }

            for (i=0; i<2; i++)
            {
                wOptWidth[i].Enabled  = false;
                wOptWidth[i].Checked  = false;
            }

            for (i=0; i<2; i++)
            {
                wOptRcmp1Ctr[i].Enabled  = false;
                wOptRcmp1Ctr[i].Checked  = false;
                wOptRcmp2Ctr[i].Enabled  = false;
                wOptRcmp2Ctr[i].Checked  = false;
                wOptRcmp3Ctr[i].Enabled  = false;
                wOptRcmp3Ctr[i].Checked  = false;
                wOptRcmp4Ctr[i].Enabled  = false;
                wOptRcmp4Ctr[i].Checked  = false;
            }

            for (i=0; i<16; i++)
            {
                wOptCmp1[i].Enabled  = false;
                wOptCmp1[i].Checked  = false;
                wOptCmp3[i].Enabled  = false;
                wOptCmp3[i].Checked  = false;
            }

            // ÉfÉoÉCÉXÉnÉìÉhÉãÇÃèâä˙âª
            spct5204.hDev = uint.MaxValue;
        }

		/// <summary>
		/// Hands closing to the shared routine with the stored menu form; this handler does not
		/// call CmdClose_Click.
		/// </summary>
		private void h3_cmp_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Common.CommonFormClose(menuFrm);
		}

		/// <summary>
		/// Calls the shared open routine for page 3, then enables the comparator controls and fills
		/// defaults: 1000 and 10000 for the lower and upper compare values, RCMP1 and RCMP2 on
		/// XCTR, RCMP3 and RCMP4 on YCTR, CMP1 output with condition 0, 104 msec width.
		/// </summary>
		private void CmdOpen_Click(object sender, System.EventArgs e) 
		{
			Common.CommonCmdOpen(3);

			GroupBox3.Enabled = true;
			GroupBox4.Enabled = true;

			// GroupBox6 is not enabled here; checking OptCmp1 further down raises
			// OptCmp1_CheckedChanged, which enables GroupBox5 and keeps GroupBox6 disabled.
			GroupBox5.Enabled = true;

            FraRcmp1.Enabled  = true;
            FraRcmp2.Enabled  = true;
            FraRcmp3.Enabled  = true;
            FraRcmp4.Enabled  = true;

            TxtRcmp1.BackColor = System.Drawing.Color.White;
            TxtRcmp1.Enabled = true;
            TxtRcmp1.Text = "1000";

            TxtRcmp2.BackColor = System.Drawing.Color.White;
            TxtRcmp2.Enabled = true;
            TxtRcmp2.Text = "10000";

            TxtRcmp3.BackColor = System.Drawing.Color.White;
            TxtRcmp3.Enabled = true;
            TxtRcmp3.Text = "1000";

            TxtRcmp4.BackColor = System.Drawing.Color.White;
            TxtRcmp4.Enabled = true;
            TxtRcmp4.Text = "10000";

            UInt16 i;

            for (i=0; i<2; i++)
            {
                wOptRcmp1Ctr[i].Enabled  = true;
                wOptRcmp2Ctr[i].Enabled  = true;
                wOptRcmp3Ctr[i].Enabled  = true;
                wOptRcmp4Ctr[i].Enabled  = true;
            }

            for (i=0; i<16; i++)
            {
                wOptCmp1[i].Enabled  = true;
            }

            // Checking the XCTR buttons of RCMP1 and RCMP2 raises their CheckedChanged handlers,
            // which call SetCmpCaption and replace the designer captions with ones built from the
            // chosen counters.
            wOptRcmp1Ctr[0].Checked = true;
            wOptRcmp2Ctr[0].Checked = true;
            wOptRcmp3Ctr[1].Checked = true;
            wOptRcmp4Ctr[1].Checked = true;

            // OptCmp1 becoming checked on the next lines runs OptCmp1_CheckedChanged, which checks
            // condition 0 again and clears every CMP3 condition.
            wOptCmp1[0].Checked = true;
            wOptCmp[0].Enabled    = true;
            wOptCmp[0].Checked    = true;
            wOptCmp[1].Enabled    = true;

			wOptWidth[1].Checked  = true;

			// The 100 ms poll in TimSts_Tick drives the status lamps, the AUTO counter display and
			// the unlocking of settings after a run.
			TimSts.Interval = 100;
			TimSts.Enabled = true;
		}

		/// <summary>
		/// Returns at once while hDev still holds the uint.MaxValue marker, so Close before Open,
		/// or a second Close, does nothing.
		/// </summary>
		private void CmdClose_Click(object sender, System.EventArgs e) 
		{
			UInt16 i;
			UInt32 rc;

			// ÇìWäJÇµÇƒÇ¢Ç»Ç¢èÍçáÇÕèIóπ
			if (spct5204.hDev == uint.MaxValue) return;

			// The timer is stopped first so no tick reads status through the handle that is about
			// to be closed.
			TimSts.Enabled = false;

			Common.CommonCmdClose(3);

			GroupBox3.Enabled = false;
			GroupBox4.Enabled = false;
			GroupBox5.Enabled = false;
            GroupBox6.Enabled = false;
			FraRcmp1.Enabled  = false;
			FraRcmp2.Enabled  = false;
			FraRcmp3.Enabled  = false;
			FraRcmp4.Enabled  = false;

			TxtRcmp1.BackColor = System.Drawing.SystemColors.Control;
			TxtRcmp1.Enabled = false;
			TxtRcmp1.Text = "";

			TxtRcmp2.BackColor = System.Drawing.SystemColors.Control;
			TxtRcmp2.Enabled = false;
			TxtRcmp2.Text = "";

			TxtRcmp3.BackColor = System.Drawing.SystemColors.Control;
			TxtRcmp3.Enabled = false;
			TxtRcmp3.Text = "";

			TxtRcmp4.BackColor = System.Drawing.SystemColors.Control;
			TxtRcmp4.Enabled = false;
			TxtRcmp4.Text = "";

			for (i=0; i<2; i++)
			{
				wOptWidth[i].Enabled  = false;
				wOptWidth[i].Checked  = false;
			}

			for (i=0; i<2; i++)
			{
				wOptRcmp1Ctr[i].Enabled  = false;
				wOptRcmp1Ctr[i].Checked  = false;
				wOptRcmp2Ctr[i].Enabled  = false;
				wOptRcmp2Ctr[i].Checked  = false;
				wOptRcmp3Ctr[i].Enabled  = false;
				wOptRcmp3Ctr[i].Checked  = false;
				wOptRcmp4Ctr[i].Enabled  = false;
				wOptRcmp4Ctr[i].Checked  = false;
			}

			for (i=0; i<16; i++)
			{
				wOptCmp1[i].Enabled  = false;
				wOptCmp1[i].Checked  = false;
				wOptCmp3[i].Enabled  = false;
				wOptCmp3[i].Checked  = false;
			}

			// The output selector buttons are disabled but keep their Checked state, unlike the
			// other groups.
			wOptCmp[0].Enabled    = false;
			wOptCmp[1].Enabled    = false;

			// ÉfÉoÉCÉXÇÉNÉçÅ[ÉY
			rc = hictr520.ct520_CloseDevice(spct5204.hDev);
			// Restores the unopened marker so the next Close returns early.
			spct5204.hDev = uint.MaxValue;
		}
 
		/// <summary>
		/// Both Read buttons share this handler; the sender tells the shared routine which channel
		/// was pressed.
		/// </summary>
		private void CmdRead_Click(object sender, System.EventArgs e) 
		{
			Common.CommonCmdReadData(sender, 3);
		}

		private void CmdClear_Click(object sender, System.EventArgs e) 
		{
			// Both Clear buttons share this handler; the sender identifies the channel.
			Common.CommonCmdClear(sender);
		}

		/// <summary>
		/// Writes the comparator setup when allowed, applies input mode and auto clear to both
		/// channels, locks the settings and starts the channel whose Start button was pressed.
		/// </summary>
		private void CmdStart_Click(object sender, System.EventArgs e) 
		{
			UInt16	i;
			UInt16	val16   = 0;
            UInt16	valC000 = 0;
            UInt16	valB000 = 0;
            UInt16	valC400 = 0;
            UInt16	valB401 = 1;
            UInt16	valClrOff = 0;
            UInt16	valClrOn  = 1;
			UInt32	rc;
			UInt32	val32a = 0;
			UInt32	val32b = 0;
			UInt16	j;

			// â^ì]íÜÇ… CMP1/CMP3 âÒòHÇÃê›íËÇÇ∑ÇÈäeäÌê›íËÇÕÅAÉçÉbÉNÇµÇƒè„èëÇ´ã÷é~
			for (j=0; j<2; j++) if (sender.Equals (Common.wCmdStart[j])) break;

			// j is 0 for CmdStart0 and 1 for CmdStart1. The comparator registers are rewritten
			// only if the other channel's status bit is set: 0x0020 when starting channel 0,
			// 0x0010 when starting channel 1. For example, val16 0x0030 lets either start rewrite
			// them, and 0x0010 lets only channel 1 do so.
			rc = hictr520.ct520_rXYSts(spct5204.hDev, ref val16);
			if (j == 0 && 0x0020 == (val16 & 0x0020))
			{
				// A rejected compare value ends the handler here, before input mode, auto clear or
				// the counter start are touched.
				rc = SetCmpData();
				if (0 != rc) return;
			}
			if (j == 1 && 0x0010 == (val16 & 0x0010))
			{
				rc = SetCmpData();
				if (0 != rc) return;
			}

			// åªç›ÇÃê›íËÇï€ë∂
			rc = hictr520.ct520_rXYReg( spct5204.hDev, 199, ref val32a);
			rc = hictr520.ct520_rXYReg( spct5204.hDev, 200, ref val32b);
			rc = hictr520.ct520_rPortW( spct5204.hDev, 48, ref valC000);
			rc = hictr520.ct520_rPortW( spct5204.hDev, 52, ref valC400);

			// ì¸óÕë‰ÇëIë
			for (i=0; i<5; i++)
			{
				// Skips slot 4. After index 3 the counter jumps to 5, which holds the same
				// OptInput4 button, and the loop ends at 6. The slot index is passed as the mode,
				// so the common-pulse choice is sent as 5.
				if (i == 4) i = 5;

				if (Common.wOptInput[i].Checked == true)
				{
					// The same mode is applied to both channel values, 0 in valB000 and 1 in
					// valB401.
					spct5204.sct520_SelCtrMode (ref spct5204.hDev, ref valB000, ref i);
					spct5204.sct520_SelCtrMode (ref spct5204.hDev, ref valB401, ref i);
				}
			}

			// åªç›ÇÃê›íËämîF
			rc = hictr520.ct520_rXYReg( spct5204.hDev, 199, ref val32a);
			rc = hictr520.ct520_rXYReg( spct5204.hDev, 200, ref val32b);
			rc = hictr520.ct520_rPortW( spct5204.hDev, 48, ref valC000);
			rc = hictr520.ct520_rPortW( spct5204.hDev, 52, ref valC400);

			// READ & CLEAR ÇëIë
			if (ChkReadClear.Checked == true)
			{
				// Auto clear on both channels follows the Read & Clear box: 1 when checked, 0
				// otherwise.
				spct5204.sct520_SetAutoClr (ref spct5204.hDev, ref valB000, ref valClrOn);
				spct5204.sct520_SetAutoClr (ref spct5204.hDev, ref valB401, ref valClrOn);
			}
			else
			{
				spct5204.sct520_SetAutoClr (ref spct5204.hDev, ref valB000, ref valClrOff);
				spct5204.sct520_SetAutoClr (ref spct5204.hDev, ref valB401, ref valClrOff);
			}

			// Åy âzíu åˆå¿îÕàÕÅz

			GroupBox1.Enabled = false;
			// Settings stay locked while a channel runs; TimSts_Tick unlocks them once status bits
			// 0x0010 and 0x0020 are both set again.
			GroupBox2.Enabled = false;
			GroupBox3.Enabled = false;
			GroupBox4.Enabled = false;
			FraRcmp1.Enabled  = false;
			FraRcmp2.Enabled  = false;
			FraRcmp3.Enabled  = false;
			FraRcmp4.Enabled  = false;

			Common.wOptInput[0].Enabled = false;
			Common.wOptInput[1].Enabled = false;
			Common.wOptInput[2].Enabled = false;
			Common.wOptInput[3].Enabled = false;
			// Slot 5 rather than 4 is disabled, which is the same OptInput4 button.
			Common.wOptInput[5].Enabled = false;

			for (i=0; i<2; i++) Common.wOptRead[i].Enabled = false;

			for (i=0; i<2; i++) wOptCmp[i].Enabled	 = false;

			for (i=0; i<2; i++) wOptWidth[i].Enabled  = false;

			for (i=0; i<2; i++)
			{
				wOptRcmp1Ctr[i].Enabled  = false;
				wOptRcmp2Ctr[i].Enabled  = false;
				wOptRcmp3Ctr[i].Enabled  = false;
				wOptRcmp4Ctr[i].Enabled  = false;
			}

			TxtRcmp1.BackColor = System.Drawing.SystemColors.Control;
            TxtRcmp1.Enabled = false;
            TxtRcmp2.BackColor = System.Drawing.SystemColors.Control;
            TxtRcmp2.Enabled = false;
            TxtRcmp3.BackColor = System.Drawing.SystemColors.Control;
            TxtRcmp3.Enabled = false;
            TxtRcmp4.BackColor = System.Drawing.SystemColors.Control;
            TxtRcmp4.Enabled = false;

			TxtRcmp1.BackColor = System.Drawing.SystemColors.Control;

			ChkReadClear.Enabled  = false;

			// OPT_CMP1 ÇåàÇﬂÇƒÇ¢ÇÈèÍçáÇÕÅACMP1 ÇÃìÆçÏâò≥
			if (wOptCmp[0].Checked == true)
			{
				// Only the condition group of the selected output is disabled here;
				// OptCmp1_CheckedChanged has already disabled the other one.
				GroupBox5.Enabled = false;

				for (i=0; i<16; i++) wOptCmp1[i].Enabled	 = false;
			}
			// OPT_CMP3 ÇåàÇﬂÇƒÇ¢ÇÈèÍçáÇÕÅACMP3 ÇÃìÆçÏâò≥
			if (wOptCmp[1].Checked == true)
			{
				GroupBox6.Enabled = false;

				for (i=0; i<16; i++) wOptCmp3[i].Enabled	 = false;
			}
			
			// ï°êîÉpÉãÉXÁ¨óÒ
			spct5204.sct520_StrtCtr (ref spct5204.hDev, ref j);
			// Only this channel's Start is disabled and its Stop enabled, so the other channel's
			// Start button stays usable.
			Common.wCmdStart[j].Enabled = false;
			Common.wCmdStop[j].Enabled = true;

			rc = hictr520.ct520_rXYReg( spct5204.hDev, 199, ref val32a);
			rc = hictr520.ct520_rXYReg( spct5204.hDev, 200, ref val32b);
			rc = hictr520.ct520_rPortW( spct5204.hDev, 48, ref valC000);
			rc = hictr520.ct520_rPortW( spct5204.hDev, 52, ref valC400);
		}

		private void CmdStop_Click(object sender, System.EventArgs e) 
		{

			// Both Stop buttons share this handler; the sender identifies the channel.
			Common.CommonCmdStop(sender, 3);

		}

		private void OptRead_CheckedChanged(object sender, System.EventArgs e) 
		{
			// Bound to Click of both MANU and AUTO buttons and to CheckedChanged of MANU.
			Common.CommonOptRead(sender);
		}

		/// <summary>
		/// Bound to Click of both RCMP1 buttons and to CheckedChanged of the XCTR one. The array
		/// entries are these same two buttons, so the effect is the caption refresh. The three
		/// handlers below follow the same pattern for RCMP2 to RCMP4.
		/// </summary>
		private void OptRcmp1Ctr_CheckedChanged(object sender, System.EventArgs e) 
		{
			wOptRcmp1Ctr[0].Checked = OptRcmp1XCtr.Checked;
			wOptRcmp1Ctr[1].Checked = OptRcmp1YCtr.Checked;

			SetCmpCaption();
		}

		private void OptRcmp2Ctr_CheckedChanged(object sender, System.EventArgs e) 
		{
			wOptRcmp2Ctr[0].Checked = OptRcmp2XCtr.Checked;
			wOptRcmp2Ctr[1].Checked = OptRcmp2YCtr.Checked;

			SetCmpCaption();
		}

		private void OptRcmp3Ctr_CheckedChanged(object sender, System.EventArgs e) 
		{
			wOptRcmp3Ctr[0].Checked = OptRcmp3XCtr.Checked;
			wOptRcmp3Ctr[1].Checked = OptRcmp3YCtr.Checked;

			SetCmpCaption();
		}

		private void OptRcmp4Ctr_CheckedChanged(object sender, System.EventArgs e) 
		{
			wOptRcmp4Ctr[0].Checked = OptRcmp4XCtr.Checked;
			wOptRcmp4Ctr[1].Checked = OptRcmp4YCtr.Checked;

			SetCmpCaption();
		}

		/// <summary>
		/// Bound to Click of the CMP1 and CMP3 output buttons and to CheckedChanged of CMP1. It
		/// enables the condition group of the chosen output and disables and clears the other
		/// group.
		/// </summary>
		private void OptCmp1_CheckedChanged(object sender, System.EventArgs e) 
		{
			// The branch below keys on wOptCmp1[0], which this line sets from OptCmp1.Checked, so
			// a checked CMP1 output takes the first branch.
			wOptCmp1[0].Checked = OptCmp1.Checked;
			wOptCmp1[1].Checked = OptCmp3.Checked;

			UInt16	i;

			if (wOptCmp1[0].Checked == true)
			{
				GroupBox5.Enabled = true;
				GroupBox6.Enabled = false;

				for (i=0; i<16; i++) wOptCmp1[i].Enabled = true;
				for (i=0; i<16; i++)
				{
					wOptCmp3[i].Enabled = false;
					wOptCmp3[i].Checked = false;
				}
				// Checking this radio button unchecks its siblings in GroupBox5, so any CMP1
				// condition chosen earlier resets to condition 0 each time this branch runs.
				wOptCmp1[0].Checked = true;
			}
			else
			{
				GroupBox5.Enabled = false;
				GroupBox6.Enabled = true;

				for (i=0; i<16; i++) 
				{
					wOptCmp1[i].Enabled = false;
					wOptCmp1[i].Checked = false;
				}
				for (i=0; i<16; i++) wOptCmp3[i].Enabled = true;

				// In CMP3 mode the last condition, index 15, becomes the default.
				wOptCmp3[15].Checked = true;
			}
		}

		/// <summary>
		/// Reads the status word once per tick and uses it both to unlock the settings and to
		/// colour the lamps.
		/// </summary>
		private void TimSts_Tick(object sender, System.EventArgs e) 
		{
			UInt16	i;
			UInt16	val16	  = 0;
			int		count;
			UInt32	val32	  = 0;
			UInt32	rc		  = hictr520.ct520_rXYSts(spct5204.hDev, ref val16);

			// â^ì]íÜÇÕ # CCL CMP1 ÉOÉãÅ[ÉvÇÃä„êîäeäÌê›íË OK
			if (0x0010 == (val16 & 0x0010) && 0x0020 == (val16 & 0x0020))
			{

				// Both status bits set: every setting locked by CmdStart_Click is unlocked. This
				// repeats on every tick while both bits stay set, so Enabled values set elsewhere
				// for these controls are overwritten within 100 ms.
				GroupBox1.Enabled = true;
				GroupBox2.Enabled = true;
				GroupBox3.Enabled = true;
				GroupBox4.Enabled = true;
				FraRcmp1.Enabled  = true;
				FraRcmp2.Enabled  = true;
				FraRcmp3.Enabled  = true;
				FraRcmp4.Enabled  = true;

				Common.wOptInput[0].Enabled = true;
				Common.wOptInput[1].Enabled = true;
				Common.wOptInput[2].Enabled = true;
				Common.wOptInput[3].Enabled = true;
				Common.wOptInput[5].Enabled = true;

				for (i=0; i<2; i++) Common.wOptRead[i].Enabled = true;

				for (i=0; i<2; i++) wOptCmp[i].Enabled	 = true;

				for (i=0; i<2; i++) wOptWidth[i].Enabled  = true;

				for (i=0; i<2; i++)
				{
					wOptRcmp1Ctr[i].Enabled  = true;
					wOptRcmp2Ctr[i].Enabled  = true;
					wOptRcmp3Ctr[i].Enabled  = true;
					wOptRcmp4Ctr[i].Enabled  = true;
				}
				ChkReadClear.Enabled  = true;

				TxtRcmp1.BackColor = System.Drawing.Color.White;
				TxtRcmp1.Enabled = true;
				TxtRcmp2.BackColor = System.Drawing.Color.White;
				TxtRcmp2.Enabled = true;
				TxtRcmp3.BackColor = System.Drawing.Color.White;
				TxtRcmp3.Enabled = true;
				TxtRcmp4.BackColor = System.Drawing.Color.White;
				TxtRcmp4.Enabled = true;

				// OPT_CMP1 ÇåàÇﬂÇƒÇ¢ÇÈèÍçáÇÕÅACMP1 ÇÃìÆçÏâò≥
				if (wOptCmp[0].Checked == true)
				{
					// The condition group that reopens follows the output choice, matching what
					// CmdStart_Click locked.
					GroupBox5.Enabled = true;

					for (i=0; i<16; i++) wOptCmp1[i].Enabled = true;
				}
				// OPT_CMP3 ÇåàÇﬂÇƒÇ¢ÇÈèÍçáÇÕÅACMP3 ÇÃìÆçÏâò≥
				if (wOptCmp[1].Checked == true)
				{
					GroupBox6.Enabled = true;

					for (i=0; i<16; i++) wOptCmp3[i].Enabled	 = true;
				}
			}

			// In AUTO mode (wOptRead[1]) both counters are read into their labels on every tick;
			// in MANU mode the labels change only through the Read buttons.
			if (Common.wOptRead[1].Checked == true)
			{
				for (i=0; i<2; i++)
				{
					spct5204.sct520_ReadCtr  (ref spct5204.hDev, ref i, ref val32);
					// The cast to int shows counts above 2147483647 as negative; for example,
					// 0xFFFFFFFF prints as -1.
					count = (int)val32;
					Common.wLblCtr[i].Text = count.ToString ("D");
				}
			}

			// Bit 0x0010 set shows the Xch lamp white and clear shows it lime; bit 0x0020 does the
			// same for the Ych lamp.
			if (0x0010 == (val16 & 0x0010)) LblStatus0.BackColor = System.Drawing.Color.White;
			else							LblStatus0.BackColor = System.Drawing.Color.Lime;
			if (0x0020 == (val16 & 0x0020)) LblStatus1.BackColor = System.Drawing.Color.White;
			else							LblStatus1.BackColor = System.Drawing.Color.Lime;

		}

		/// <summary>
		/// Writes the four compare values to registers 130 to 133, then builds the counter-source
		/// bits, the condition fields and the width from the radio buttons. These go into registers
		/// 135 and 136 and ports 48 and 52. It returns 1 after showing an error for the first text
		/// that does not parse, otherwise 0.
		/// </summary>
		private UInt32 SetCmpData()
		{
			UInt16	i;
			UInt16	val16C000 = 0;
            UInt16	val16C400 = 0;

			UInt32	rc    = 0;
            UInt32  v;
            UInt32  val32 = 0;
            UInt32  val32D0 = 0;
            Int32   val;

			try
            {
                // Int32.Parse throws on empty text, non-digits and values outside the Int32 range,
                // so 2147483647 is the largest accepted entry. A negative entry such as -1 becomes
                // 0xFFFFFFFF through the unsigned cast. Register 130 takes RCMP1 and 131 to 133
                // take RCMP2 to RCMP4.
                val = (Int32.Parse(TxtRcmp1.Text));
                v = ((UInt32)val);
                rc = hictr520.ct520_wXYReg(spct5204.hDev, 130, v);
            }
			catch
			{
                MessageBox.Show("RCMP1の値は数値を入力してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Returning here leaves earlier compare registers already written; for example, a
				// bad RCMP3 keeps the new RCMP1 and RCMP2 values.
				return 1;
			}

			try
            {
                val = (Int32.Parse(TxtRcmp2.Text));
                v = ((UInt32)val);
                rc = hictr520.ct520_wXYReg(spct5204.hDev, 131, v);
			}
			catch
			{
                MessageBox.Show("RCMP2の値は数値を入力してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return 1;
			}
			try
            {
                val = (Int32.Parse(TxtRcmp3.Text));
                v = ((UInt32)val);
                rc = hictr520.ct520_wXYReg(spct5204.hDev, 132, v);
			}
			catch
			{
                MessageBox.Show("RCMP3の値は数値を入力してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return 1;
			}
			try
            {
                val = (Int32.Parse(TxtRcmp4.Text));
                v = ((UInt32)val);
                rc = hictr520.ct520_wXYReg(spct5204.hDev, 133, v);
			}
			catch
			{
                MessageBox.Show("RCMP4の値は数値を入力してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return 1;
			}

			// åªç›ÇÃê›íËÇï€ë∂
			rc = hictr520.ct520_rXYReg( spct5204.hDev, 199, ref val32D0);
			// The current words are read first so only the fields changed below are replaced.
			// Register 199 is the base for the value written to 135, register 200 the base for
			// 136, and ports 48 and 52 are written back after masking.
			rc = hictr520.ct520_rXYReg( spct5204.hDev, 200, ref val32);
			rc = hictr520.ct520_rPortW( spct5204.hDev, 48, ref val16C000);
			rc = hictr520.ct520_rPortW( spct5204.hDev, 52, ref val16C400);

			// OPT_RCMP1  ÇÕÅAÉRÉìÉpÉåÅ[É^ 1 ÇÃî‰ärÉåÉWÉXÉ^Ç…ê›íËÇ∑ÇÈílè„à ÇÃígëIë
			v = 0;
			// Each compare register on YCTR adds one bit: RCMP1 0x01000000, RCMP2 0x02000000,
			// RCMP3 0x04000000, RCMP4 0x08000000. With the defaults from CmdOpen_Click, RCMP3 and
			// RCMP4 on YCTR, v is 0x0C000000.
			if (wOptRcmp1Ctr[0].Checked == true) v = v + 0x00000000;
			else								v = v + 0x01000000;	// XY1ÉRÉìÉpÉåÅ[É^î‰ärÉåÉWÉXÉ^

			// OPT_RCMP2  ÇÕÅAÉRÉìÉpÉåÅ[É^ 2 ÇÃî‰ärÉåÉWÉXÉ^Ç…ê›íËÇ∑ÇÈílè„à ÇÃígëIë
			if (wOptRcmp2Ctr[0].Checked == true) v = v + 0x00000000;
			else								v = v + 0x02000000;	// XY2ÉRÉìÉpÉåÅ[É^î‰ärÉåÉWÉXÉ^

			// OPT_RCMP3  ÇÕÅAÉRÉìÉpÉåÅ[É^ 3 ÇÃî‰ärÉåÉWÉXÉ^Ç…ê›íËÇ∑ÇÈílè„à ÇÃígëIë
			if (wOptRcmp3Ctr[0].Checked == true) v = v + 0x00000000;
			else								v = v + 0x04000000;	// XY3ÉRÉìÉpÉåÅ[É^î‰ärÉåÉWÉXÉ^

			// OPT_RCMP4  ÇÕÅAÉRÉìÉpÉåÅ[É^ 4 ÇÃî‰ärÉåÉWÉXÉ^Ç…ê›íËÇ∑ÇÈílè„à ÇÃígëIë
			if (wOptRcmp4Ctr[0].Checked == true) v = v + 0x00000000;
			else								v = v + 0x08000000;	// XY4ÉRÉìÉpÉåÅ[É^î‰ärÉåÉWÉXÉ^

			// Mask 0xF0FFFFFF clears bits 24 to 27, so adding v replaces exactly that field
			// without carrying into other bits.
			val32D0 = (val32D0 & 0xF0FFFFFF) + v;

			if (wOptCmp[0].Checked == true)
			{
				// OPT_CMP1 ÇÕÅAÉRÉìÉpÉåÅ[É^ 1 ÇÃî‰ärèåèê›íËÇÃígëIë
				for (i=0; i<16; i++)
				{
					if (wOptCmp1[i].Checked == true)
					{
						// The first checked condition index lands in bits 0 to 3; for example,
						// index 10 gives 0xA.
						v = (UInt32)i;
						break;
					}
				}
				// After the condition nibble, bit 28 is cleared and bits 8 to 11 are forced to
				// 0xF, the CMP3 field value matching option 15. Port 48 keeps its high byte and
				// gets low byte 0x01, and port 52 bit 0 is cleared.
				val32 = (val32 & 0xFFFFFFF0) | v;

				// OPT_CMP1 ï éÆÇ≈ÇÕCMP3ÇîÛëÆê´Ç…ê›íËÇ∑ÇÈÅB
				val32 = (val32 & 0xEFFFFFFF) | 0x00000F00;

				// OPT_CMP1 ï éÆÇ≈ÇÕÅAÉpÉãÉXèoóÕÇ≈AUX3,AUX4 ÇÃâò≥
				val16C000 = (UInt16)((val16C000 & 0xFF00) + 0x0001);

				// OPT_CMP1 ï éÆÇ≈ÇÕÅAÉpÉãÉXèoóÕÇ≈AUX5,AUX6 ÇÃâò≥
				val16C400 = (UInt16)(val16C400 & 0xFFFE);
			}
			else
			{
				// OPT_CMP3 ÇÕÅAÉRÉìÉpÉåÅ[É^ 3 ÇÃî‰ärèåèê›íËÇÃígëIë
				for (i=0; i<16; i++)
				{
					if (wOptCmp3[i].Checked == true)
					{
						// Multiplying by 256 places the index in bits 8 to 11; for example, index
						// 12 gives 0x0C00. The CMP1 nibble in bits 0 to 3 keeps the value read
						// from register 200.
						v = (UInt32)(i * 256);
						break;
					}
				}
				// Next, port 48 keeps its high byte and gets low byte 0x04, and port 52 bit 0 is
				// set, the opposite of the CMP1 branch.
				val32 = (val32 & 0xFFFFF0FF) | v;

				// OPT_CMP3 ï éÆÇ≈ÇÕÅAÉpÉãÉXèoóÕÇ≈AUX3,AUX4 ÇÃâò≥
				val16C000 = (UInt16)((val16C000 & 0xFF00) + 0x0004);

				// OPT_CMP3 ï éÆÇ≈ÇÕÅAÉpÉãÉXèoóÕÇ≈AUX5,AUX6 ÇÃâò≥
				val16C400 = (UInt16)(val16C400 | 0x0001);

			}

			// Level clears bits 16 to 19 and port 52 bit 4; 104 msec puts 5 in bits 16 to 19
			// (0x00050000) and sets port 52 bit 4.
			if (wOptWidth[0].Checked == true)
			{
				val32 = (val32 & 0xFFF0FFFF);

				val16C400 = (UInt16)(val16C400 & 0xFFEF);
			}
			else
			{
				val32 = (val32 & 0xFFF0FFFF) + 0x00050000;

				val16C400 = (UInt16) (val16C400 | 0x0010);
			}

			// åªç›ÇÃê›íËÇïâî≠
			rc = hictr520.ct520_wXYReg( spct5204.hDev, 135, val32D0);
			// The words read from registers 199 and 200 are written to 135 and 136, and the port
			// words go back to ports 48 and 52 where they were read.
			rc = hictr520.ct520_wXYReg( spct5204.hDev, 136, val32);
			rc = hictr520.ct520_wPortW( spct5204.hDev, 48, val16C000);
			rc = hictr520.ct520_wPortW( spct5204.hDev, 52, val16C400);

			// 0 means all four texts parsed; the results of the register and port writes stay in
			// rc and are not returned.
			return 0;
		}

		/// <summary>
		/// Rebuilds the condition captions from the counter chosen for each compare register. For
		/// example, RCMP2 on YCTR makes condition 10 read RCMP1 &lt; XCTR AND YCTR &lt; RCMP2. CMP3
		/// conditions 12 to 15 keep fixed text, since they name no compare register.
		/// </summary>
		private void SetCmpCaption()
		{
			String	Ctr1;
			String	Ctr2;
			String	Ctr3;
			String	Ctr4;

			if (wOptRcmp1Ctr[0].Checked == true) Ctr1 = "XCTR";
			else Ctr1 = "YCTR";
			if (wOptRcmp2Ctr[0].Checked == true) Ctr2 = "XCTR";
			else Ctr2 = "YCTR";
			if (wOptRcmp3Ctr[0].Checked == true) Ctr3 = "XCTR";
			else Ctr3 = "YCTR";
			if (wOptRcmp4Ctr[0].Checked == true) Ctr4 = "XCTR";
			else Ctr4 = "YCTR";

			// Each caption index matches the value SetCmpData writes for that button, so the
			// captions must keep the Tag order.
			wOptCmp1[0].Text = "RCMP1 < " + Ctr1;
			wOptCmp1[1].Text = "RCMP1 > " + Ctr1;
			wOptCmp1[2].Text = "RCMP1 = " + Ctr1 + "(カウント方向無関係)";
			wOptCmp1[3].Text = "RCMP1 = " + Ctr1 + "(カウントアップ時)";
			wOptCmp1[4].Text = "RCMP1 = " + Ctr1 + "(カウントダウン時)";
			wOptCmp1[5].Text = "RCMP2 < " + Ctr2;
			wOptCmp1[6].Text = "RCMP2 > " + Ctr2;
			wOptCmp1[7].Text = "RCMP2 = " + Ctr2 + "(カウント方向無関係)";
			wOptCmp1[8].Text = "RCMP2 = " + Ctr2 + "(カウントアップ時)";
			wOptCmp1[9].Text = "RCMP2 = " + Ctr2 + "(カウントダウン時)";
			wOptCmp1[10].Text = "RCMP1 < " + Ctr1 + " AND " + Ctr2 + " < RCMP2";
			wOptCmp1[11].Text = "RCMP1 > " + Ctr1 + " OR  " + Ctr2 + " > RCMP2";
			wOptCmp1[12].Text = "(RCMP1 < " + Ctr1 + " AND " + Ctr2 + " < RCMP2) AND (RCMP3 < " + Ctr3 + " AND " + Ctr4 + " < RCMP4)";
			wOptCmp1[13].Text = "(RCMP1 < " + Ctr1 + " AND " + Ctr2 + " < RCMP2) OR  (RCMP3 < " + Ctr3 + " AND " + Ctr4 + " < RCMP4)";
			wOptCmp1[14].Text = "(RCMP1 > " + Ctr1 + " OR  " + Ctr2 + " > RCMP2) AND (RCMP3 > " + Ctr3 + " OR  " + Ctr4 + " > RCMP4)";
			wOptCmp1[15].Text = "(RCMP1 > " + Ctr1 + " OR  " + Ctr2 + " > RCMP2) OR (RCMP3 > " + Ctr3 + " OR  " + Ctr4 + " > RCMP4)";
			wOptCmp3[0].Text = "RCMP3 < " + Ctr3;
			wOptCmp3[1].Text = "RCMP3 > " + Ctr3;
			wOptCmp3[2].Text = "RCMP3 = " + Ctr3 + "(カウント方向無関係)";
			wOptCmp3[3].Text = "RCMP3 = " + Ctr3 + "(カウントアップ時)";
			wOptCmp3[4].Text = "RCMP3 = " + Ctr3 + "(カウントダウン時)";
			wOptCmp3[5].Text = "RCMP4 < " + Ctr4;
			wOptCmp3[6].Text = "RCMP4 > " + Ctr4;
			wOptCmp3[7].Text = "RCMP4 = " + Ctr4 + "(カウント方向無関係)";
			wOptCmp3[8].Text = "RCMP4 = " + Ctr4 + "(カウントアップ時)";
			wOptCmp3[9].Text = "RCMP4 = " + Ctr4 + "(カウントダウン時)";
			wOptCmp3[10].Text = "RCMP3 < " + Ctr3 + " AND " + Ctr4 + " < RCMP4";
			wOptCmp3[11].Text = "RCMP3 > " + Ctr3 + " OR  " + Ctr4 + " > RCMP4";
			wOptCmp3[12].Text = "YCTR < XCTR";
			wOptCmp3[13].Text = "YCTR > XCTR";
			wOptCmp3[14].Text = "YCTR = XCTR";
			wOptCmp3[15].Text = "常に比較条件不成立";
		}
	}
}
