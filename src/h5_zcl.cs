/*
 * Runs a test window for Z-phase counter clearing on an X and a Y counter channel. On load it puts
 * its controls into shared arrays in Common. Nearly every button, option and timer event then goes
 * to a Common routine with form number 5. Opening the device starts a 100 ms status poll. Closing
 * stops the poll, closes the handle in spct5204.hDev and resets it to 0xffffffff. The two Z-clear
 * check boxes are handled here directly by writing device register and port bits for each channel.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace spct5204
{
	public class h5_zcl : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Button CmdStop1;
		internal System.Windows.Forms.Button CmdStop0;
		internal System.Windows.Forms.Button CmdStart1;
		internal System.Windows.Forms.Timer TimSts;
		internal System.Windows.Forms.CheckBox ChkZclr1;
		internal System.Windows.Forms.CheckBox ChkZclr0;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.CheckBox ChkReadClear;
		internal System.Windows.Forms.RadioButton OptRead1;
		internal System.Windows.Forms.RadioButton OptRead0;
		internal System.Windows.Forms.Button CmdOpen;
		internal System.Windows.Forms.Button CmdStart0;
		internal System.Windows.Forms.Button CmdClear1;
		internal System.Windows.Forms.Button CmdClear0;
		internal System.Windows.Forms.Button CmdRead1;
		internal System.Windows.Forms.Button CmdRead0;
		internal System.Windows.Forms.Label LblStatus1;
		internal System.Windows.Forms.Label LblStatus0;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label LblCtr0;
		internal System.Windows.Forms.Label LblCtr1;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button CmdClose;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.RadioButton OptInput4;
		internal System.Windows.Forms.RadioButton OptInput3;
		internal System.Windows.Forms.RadioButton OptInput2;
		internal System.Windows.Forms.RadioButton OptInput1;
		internal System.Windows.Forms.RadioButton OptInput0;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Menu form given through SetFormObject and passed to Common.CommonFormClose when this
		/// window closes.
		/// </summary>
		h0_index menuFrm;

		public h5_zcl()
		{
			InitializeComponent();
		}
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CmdStop1 = new System.Windows.Forms.Button();
			this.CmdStop0 = new System.Windows.Forms.Button();
			this.CmdStart1 = new System.Windows.Forms.Button();
			this.TimSts = new System.Windows.Forms.Timer(this.components);
			this.ChkZclr1 = new System.Windows.Forms.CheckBox();
			this.ChkZclr0 = new System.Windows.Forms.CheckBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.ChkReadClear = new System.Windows.Forms.CheckBox();
			this.OptRead1 = new System.Windows.Forms.RadioButton();
			this.OptRead0 = new System.Windows.Forms.RadioButton();
			this.CmdOpen = new System.Windows.Forms.Button();
			this.CmdStart0 = new System.Windows.Forms.Button();
			this.CmdClear1 = new System.Windows.Forms.Button();
			this.CmdClear0 = new System.Windows.Forms.Button();
			this.CmdRead1 = new System.Windows.Forms.Button();
			this.CmdRead0 = new System.Windows.Forms.Button();
			this.LblStatus1 = new System.Windows.Forms.Label();
			this.LblStatus0 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.LblCtr0 = new System.Windows.Forms.Label();
			this.LblCtr1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.CmdClose = new System.Windows.Forms.Button();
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
			// CmdStop1
			// 
			this.CmdStop1.Location = new System.Drawing.Point(152, 224);
			this.CmdStop1.Name = "CmdStop1";
			this.CmdStop1.Size = new System.Drawing.Size(100, 20);
			this.CmdStop1.TabIndex = 79;
			this.CmdStop1.Tag = "1";
			this.CmdStop1.Text = "Stop";
			this.CmdStop1.Click += new System.EventHandler(this.CmdStop_Click);
			// 
			// CmdStop0
			// 
			this.CmdStop0.Location = new System.Drawing.Point(52, 224);
			this.CmdStop0.Name = "CmdStop0";
			this.CmdStop0.Size = new System.Drawing.Size(100, 20);
			this.CmdStop0.TabIndex = 78;
			this.CmdStop0.Tag = "0";
			this.CmdStop0.Text = "Stop";
			this.CmdStop0.Click += new System.EventHandler(this.CmdStop_Click);
			// 
			// CmdStart1
			// 
			this.CmdStart1.Location = new System.Drawing.Point(152, 204);
			this.CmdStart1.Name = "CmdStart1";
			this.CmdStart1.Size = new System.Drawing.Size(100, 20);
			this.CmdStart1.TabIndex = 77;
			this.CmdStart1.Tag = "1";
			this.CmdStart1.Text = "Start";
			this.CmdStart1.Click += new System.EventHandler(this.CmdStart_Click);
			// 
			// TimSts
			// 
			this.TimSts.Tick += new System.EventHandler(this.TimSts_Tick);
			// 
			// ChkZclr1
			// 
			this.ChkZclr1.Location = new System.Drawing.Point(292, 104);
			this.ChkZclr1.Name = "ChkZclr1";
			this.ChkZclr1.Size = new System.Drawing.Size(196, 16);
			this.ChkZclr1.TabIndex = 83;
			this.ChkZclr1.Text = "YchZ相入力でYchカウンタクリア";
			this.ChkZclr1.CheckStateChanged += new System.EventHandler(this.ChkZclr_CheckedChanged);
			// 
			// ChkZclr0
			// 
			this.ChkZclr0.Location = new System.Drawing.Point(292, 72);
			this.ChkZclr0.Name = "ChkZclr0";
			this.ChkZclr0.Size = new System.Drawing.Size(196, 16);
			this.ChkZclr0.TabIndex = 82;
			this.ChkZclr0.Text = "XchZ相入力でXchカウンタクリア";
			this.ChkZclr0.CheckStateChanged += new System.EventHandler(this.ChkZclr_CheckedChanged);
			this.ChkZclr0.CheckedChanged += new System.EventHandler(this.ChkZclr_CheckedChanged);
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.ChkReadClear);
			this.GroupBox2.Controls.Add(this.OptRead1);
			this.GroupBox2.Controls.Add(this.OptRead0);
			this.GroupBox2.Location = new System.Drawing.Point(56, 400);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(196, 112);
			this.GroupBox2.TabIndex = 81;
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
			this.OptRead1.Text = "AUTO";
			this.OptRead1.CheckedChanged += new System.EventHandler(this.OptRead_CheckedChanged);
			// 
			// OptRead0
			// 
			this.OptRead0.Location = new System.Drawing.Point(16, 20);
			this.OptRead0.Name = "OptRead0";
			this.OptRead0.Size = new System.Drawing.Size(156, 20);
			this.OptRead0.TabIndex = 0;
			this.OptRead0.Text = "MANU";
			this.OptRead0.CheckedChanged += new System.EventHandler(this.OptRead_CheckedChanged);
			// 
			// CmdOpen
			// 
			this.CmdOpen.Location = new System.Drawing.Point(52, 8);
			this.CmdOpen.Name = "CmdOpen";
			this.CmdOpen.Size = new System.Drawing.Size(100, 20);
			this.CmdOpen.TabIndex = 62;
			this.CmdOpen.Text = "Open device";
			this.CmdOpen.Click += new System.EventHandler(this.CmdOpen_Click);
			// 
			// CmdStart0
			// 
			this.CmdStart0.Location = new System.Drawing.Point(52, 204);
			this.CmdStart0.Name = "CmdStart0";
			this.CmdStart0.Size = new System.Drawing.Size(100, 20);
			this.CmdStart0.TabIndex = 76;
			this.CmdStart0.Tag = "0";
			this.CmdStart0.Text = "Start";
			this.CmdStart0.Click += new System.EventHandler(this.CmdStart_Click);
			// 
			// CmdClear1
			// 
			this.CmdClear1.Location = new System.Drawing.Point(152, 184);
			this.CmdClear1.Name = "CmdClear1";
			this.CmdClear1.Size = new System.Drawing.Size(100, 20);
			this.CmdClear1.TabIndex = 75;
			this.CmdClear1.Tag = "1";
			this.CmdClear1.Text = "Clear";
			this.CmdClear1.Click += new System.EventHandler(this.CmdClear_Click);
			// 
			// CmdClear0
			// 
			this.CmdClear0.Location = new System.Drawing.Point(52, 184);
			this.CmdClear0.Name = "CmdClear0";
			this.CmdClear0.Size = new System.Drawing.Size(100, 20);
			this.CmdClear0.TabIndex = 74;
			this.CmdClear0.Tag = "0";
			this.CmdClear0.Text = "Clear";
			this.CmdClear0.Click += new System.EventHandler(this.CmdClear_Click);
			// 
			// CmdRead1
			// 
			this.CmdRead1.Location = new System.Drawing.Point(152, 164);
			this.CmdRead1.Name = "CmdRead1";
			this.CmdRead1.Size = new System.Drawing.Size(100, 20);
			this.CmdRead1.TabIndex = 73;
			this.CmdRead1.Tag = "1";
			this.CmdRead1.Text = "Read Data";
			this.CmdRead1.Click += new System.EventHandler(this.CmdRead_Click);
			// 
			// CmdRead0
			// 
			this.CmdRead0.Location = new System.Drawing.Point(52, 164);
			this.CmdRead0.Name = "CmdRead0";
			this.CmdRead0.Size = new System.Drawing.Size(100, 20);
			this.CmdRead0.TabIndex = 72;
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
			this.LblStatus1.TabIndex = 71;
			// 
			// LblStatus0
			// 
			this.LblStatus0.BackColor = System.Drawing.Color.White;
			this.LblStatus0.Location = new System.Drawing.Point(92, 124);
			this.LblStatus0.Name = "LblStatus0";
			this.LblStatus0.Size = new System.Drawing.Size(24, 24);
			this.LblStatus0.TabIndex = 70;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(8, 132);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(40, 16);
			this.Label4.TabIndex = 69;
			this.Label4.Text = "Status";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(8, 76);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(28, 16);
			this.Label3.TabIndex = 68;
			this.Label3.Text = "Ctr";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LblCtr0
			// 
			this.LblCtr0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LblCtr0.Location = new System.Drawing.Point(52, 72);
			this.LblCtr0.Name = "LblCtr0";
			this.LblCtr0.Size = new System.Drawing.Size(100, 16);
			this.LblCtr0.TabIndex = 66;
			this.LblCtr0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblCtr1
			// 
			this.LblCtr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LblCtr1.Location = new System.Drawing.Point(152, 72);
			this.LblCtr1.Name = "LblCtr1";
			this.LblCtr1.Size = new System.Drawing.Size(100, 16);
			this.LblCtr1.TabIndex = 67;
			this.LblCtr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(152, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 16);
			this.Label2.TabIndex = 65;
			this.Label2.Text = "Ych";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(52, 48);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 64;
			this.Label1.Text = "Xch";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CmdClose
			// 
			this.CmdClose.Location = new System.Drawing.Point(152, 8);
			this.CmdClose.Name = "CmdClose";
			this.CmdClose.Size = new System.Drawing.Size(100, 20);
			this.CmdClose.TabIndex = 63;
			this.CmdClose.Text = "Close device";
			this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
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
			this.GroupBox1.TabIndex = 80;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "入力形式選択";
			// 
			// OptInput4
			// 
			this.OptInput4.Location = new System.Drawing.Point(20, 104);
			this.OptInput4.Name = "OptInput4";
			this.OptInput4.Size = new System.Drawing.Size(156, 20);
			this.OptInput4.TabIndex = 4;
			this.OptInput4.Text = "共通パルス";
			// 
			// OptInput3
			// 
			this.OptInput3.Location = new System.Drawing.Point(20, 84);
			this.OptInput3.Name = "OptInput3";
			this.OptInput3.Size = new System.Drawing.Size(156, 20);
			this.OptInput3.TabIndex = 3;
			this.OptInput3.Text = "UP/DOWN/COUNT";
			// 
			// OptInput2
			// 
			this.OptInput2.Location = new System.Drawing.Point(20, 64);
			this.OptInput2.Name = "OptInput2";
			this.OptInput2.Size = new System.Drawing.Size(156, 20);
			this.OptInput2.TabIndex = 2;
			this.OptInput2.Text = "４逓倍位相差";
			// 
			// OptInput1
			// 
			this.OptInput1.Location = new System.Drawing.Point(20, 44);
			this.OptInput1.Name = "OptInput1";
			this.OptInput1.Size = new System.Drawing.Size(156, 20);
			this.OptInput1.TabIndex = 1;
			this.OptInput1.Text = "２逓倍位相差";
			// 
			// OptInput0
			// 
			this.OptInput0.Location = new System.Drawing.Point(20, 24);
			this.OptInput0.Name = "OptInput0";
			this.OptInput0.Size = new System.Drawing.Size(156, 20);
			this.OptInput0.TabIndex = 0;
			this.OptInput0.Text = "１逓倍位相差";
			// 
			// h5_zcl
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(854, 551);
			this.Controls.Add(this.CmdStop0);
			this.Controls.Add(this.CmdStart1);
			this.Controls.Add(this.ChkZclr1);
			this.Controls.Add(this.ChkZclr0);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.CmdOpen);
			this.Controls.Add(this.CmdStart0);
			this.Controls.Add(this.CmdClear1);
			this.Controls.Add(this.CmdClear0);
			this.Controls.Add(this.CmdRead1);
			this.Controls.Add(this.CmdRead0);
			this.Controls.Add(this.LblStatus1);
			this.Controls.Add(this.LblStatus0);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.LblCtr0);
			this.Controls.Add(this.LblCtr1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.CmdClose);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.CmdStop1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "h5_zcl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[WELLAREL] HPCI-CTR520F sample(C#.NET 2003) Z相入力によるカウンタクリア";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.h5_zcl_Closing);
			this.Load += new System.EventHandler(this.h5_zcl_Load);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public void SetFormObject( h0_index frm )
		{
			menuFrm = frm;
		}

		private void h5_zcl_Load(object sender, System.EventArgs e)
		{
			Common.wCmdOpen = CmdOpen;
			Common.wCmdClose = CmdClose;
			Common.wLabel[0] = Label1;
			Common.wLabel[1] = Label2;
			Common.wLabel[2] = Label3;
			Common.wLabel[3] = Label4;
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
			Common.wOptInput[5] = OptInput4;
			Common.wOptRead[0] = OptRead0;
			Common.wOptRead[1] = OptRead1;
			Common.wChkReadClear = ChkReadClear;
			Common.wChkZclr[0] = ChkZclr0;
			Common.wChkZclr[1] = ChkZclr1;

			Common.CommonFormLoad( 5 );
			// 0xffffffff means no device is open; CmdClose_Click checks for it and returns early.
			spct5204.hDev = (uint)0xffffffff;
		}
		
		private void h5_zcl_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Common.CommonFormClose( menuFrm );
		}

		private void CmdOpen_Click( object sender, System.EventArgs e)
		{
			Common.CommonCmdOpen( 5 );
			// Polls status every 100 ms through TimSts_Tick until CmdClose_Click disables the
			// timer.
			TimSts.Interval = 100;
			TimSts.Enabled = true;
		}
		
		private void CmdClose_Click(object sender, System.EventArgs e)
		{
			uint	ret;

			if( spct5204.hDev == (uint)0xffffffff )	return;
			
			// The timer is stopped before the handle is closed, so no status tick runs against it.
			// The handle is then reset so a second close returns at once.
			TimSts.Enabled = false;
			Common.CommonCmdClose( 5 );
			ret = hictr520.ct520_CloseDevice( spct5204.hDev );
			spct5204.hDev = (uint)0xffffffff;
		}
		
		/// <summary>
		/// Each channel's buttons share one handler. Their Tag of "0" or "1" and the sender passed
		/// on let the Common routine tell the channels apart.
		/// </summary>
		private void CmdRead_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdReadData( sender, 5 );
		}
		
		private void CmdClear_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdClear( sender );
		}

		private void CmdStart_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdStart( sender, 5 );
		}

		private void CmdStop_Click(object sender, System.EventArgs e)
		{
			Common.CommonCmdStop( sender, 5 );
		}

		private void OptRead_CheckedChanged(object sender, System.EventArgs e)
		{
			Common.CommonOptRead( sender );
		}

		private void TimSts_Tick(object sender, System.EventArgs e)
		{
			Common.CommonTimSts( 5 );
		}

		/// <summary>
		/// ChkZclr0 raises this through both CheckStateChanged and CheckedChanged, so it can run
		/// twice per click. Each run rebuilds both channels' bits from the current state of both
		/// boxes.
		/// </summary>
		private void ChkZclr_CheckedChanged(object sender, System.EventArgs e)
		{
			ushort	i;
			ushort	port;
			uint	data;
			uint	ret;

			i=0;
			while( i < 2 ) {
				if( sender.Equals( Common.wChkZclr[i] ) == true )	break;
				i++;
			}
			
			port	= 0;
			data	= 0;
			ret = hictr520.ct520_rXYReg( spct5204.hDev, 199, ref data );
			// Sets bits 18 and 19 and writes them to register 135 first. The per-channel steps
			// below clear bit 18 or 19 again where that channel's box is checked.
			data	|= 0xC0000;
			ret = hictr520.ct520_wXYReg( spct5204.hDev, 135, data );
			ret = hictr520.ct520_rPortW( spct5204.hDev, 54, ref port );
			// Example: data read as 0 becomes 0xC0000. With only channel 0 checked, bit 18 is
			// cleared to give 0x80000, port bit 0 is set and port bit 1 is cleared.
			if( Common.wChkZclr[0].Checked == true ) {
				data	&= 0xFFFBFFFF;
				port	|= (1 << 0);					//	ch0 active
			}
			else	port	&= 0xFFFE;
			if( Common.wChkZclr[1].Checked == true ) {
				data	&= 0xFFF7FFFF;
				port	|= (1 << 1);					//	ch1 active
			}
			else	port	&= 0xFFFD;
			ret = hictr520.ct520_wXYReg( spct5204.hDev, 135, data );
			ret = hictr520.ct520_wPortW( spct5204.hDev, 54, port );
		}
	}
}
