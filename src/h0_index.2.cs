/*
 * Lays out the program-selection window: a board ID text box labeled DEC, a group of nine radio
 * buttons and an OK button whose Click runs CmdOK_Click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace spct5204
{
	public partial class h0_index : System.Windows.Forms.Form
	{
		/// <summary>
		/// CmdOK_Click casts every child of this group to RadioButton, so adding another kind of
		/// control here would make it throw.
		/// </summary>
		internal System.Windows.Forms.GroupBox GroupBox2;
		/// <summary>
		/// Each radio button's TabIndex, 0 through 8, is the code CmdOK_Click switches on, so
		/// changing these values changes which window opens.
		/// </summary>
		internal System.Windows.Forms.RadioButton IDC_RAD_END;
		internal System.Windows.Forms.RadioButton IDC_RAD_WDT;
		internal System.Windows.Forms.RadioButton IDC_RAD_M_M;
		internal System.Windows.Forms.RadioButton IDC_RAD_DIO;
		internal System.Windows.Forms.RadioButton IDC_RAD_CLR;
		internal System.Windows.Forms.RadioButton IDC_RAD_TMR;
		internal System.Windows.Forms.RadioButton IDC_RAD_CMP;
		internal System.Windows.Forms.RadioButton IDC_RAD_LTC;
		internal System.Windows.Forms.RadioButton IDC_RAD_CTR;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox TxtBrdID;
		internal System.Windows.Forms.Button CmdOK;


		private System.ComponentModel.Container components = null;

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
	
		private void InitializeComponent() 
		{
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.IDC_RAD_END = new System.Windows.Forms.RadioButton();
            this.IDC_RAD_WDT = new System.Windows.Forms.RadioButton();
            this.IDC_RAD_M_M = new System.Windows.Forms.RadioButton();
            this.IDC_RAD_DIO = new System.Windows.Forms.RadioButton();
            this.IDC_RAD_CLR = new System.Windows.Forms.RadioButton();
            this.IDC_RAD_TMR = new System.Windows.Forms.RadioButton();
            this.IDC_RAD_CMP = new System.Windows.Forms.RadioButton();
            this.IDC_RAD_LTC = new System.Windows.Forms.RadioButton();
            this.IDC_RAD_CTR = new System.Windows.Forms.RadioButton();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.TxtBrdID = new System.Windows.Forms.TextBox();
            this.CmdOK = new System.Windows.Forms.Button();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.IDC_RAD_END);
            this.GroupBox2.Controls.Add(this.IDC_RAD_WDT);
            this.GroupBox2.Controls.Add(this.IDC_RAD_M_M);
            this.GroupBox2.Controls.Add(this.IDC_RAD_DIO);
            this.GroupBox2.Controls.Add(this.IDC_RAD_CLR);
            this.GroupBox2.Controls.Add(this.IDC_RAD_TMR);
            this.GroupBox2.Controls.Add(this.IDC_RAD_CMP);
            this.GroupBox2.Controls.Add(this.IDC_RAD_LTC);
            this.GroupBox2.Controls.Add(this.IDC_RAD_CTR);
            this.GroupBox2.Location = new System.Drawing.Point(16, 96);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(600, 288);
            this.GroupBox2.TabIndex = 5;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "プログラム選択";
            // 
            // IDC_RAD_END
            // 
            this.IDC_RAD_END.Location = new System.Drawing.Point(16, 248);
            this.IDC_RAD_END.Name = "IDC_RAD_END";
            this.IDC_RAD_END.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_END.TabIndex = 8;
            this.IDC_RAD_END.Text = "プログラム終了";
            // 
            // IDC_RAD_WDT
            // 
            this.IDC_RAD_WDT.Location = new System.Drawing.Point(16, 192);
            this.IDC_RAD_WDT.Name = "IDC_RAD_WDT";
            this.IDC_RAD_WDT.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_WDT.TabIndex = 7;
            this.IDC_RAD_WDT.Text = "信号幅の計測";
            // 
            // IDC_RAD_M_M
            // 
            this.IDC_RAD_M_M.Location = new System.Drawing.Point(16, 168);
            this.IDC_RAD_M_M.Name = "IDC_RAD_M_M";
            this.IDC_RAD_M_M.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_M_M.TabIndex = 6;
            this.IDC_RAD_M_M.Text = "最大値-最小値計測";
            // 
            // IDC_RAD_DIO
            // 
            this.IDC_RAD_DIO.Location = new System.Drawing.Point(16, 144);
            this.IDC_RAD_DIO.Name = "IDC_RAD_DIO";
            this.IDC_RAD_DIO.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_DIO.TabIndex = 5;
            this.IDC_RAD_DIO.Text = "汎用入出力";
            // 
            // IDC_RAD_CLR
            // 
            this.IDC_RAD_CLR.Location = new System.Drawing.Point(16, 120);
            this.IDC_RAD_CLR.Name = "IDC_RAD_CLR";
            this.IDC_RAD_CLR.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_CLR.TabIndex = 4;
            this.IDC_RAD_CLR.Text = "Z相入力によるカウンタクリア";
            // 
            // IDC_RAD_TMR
            // 
            this.IDC_RAD_TMR.Location = new System.Drawing.Point(16, 96);
            this.IDC_RAD_TMR.Name = "IDC_RAD_TMR";
            this.IDC_RAD_TMR.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_TMR.TabIndex = 3;
            this.IDC_RAD_TMR.Text = "イベントタイマ";
            // 
            // IDC_RAD_CMP
            // 
            this.IDC_RAD_CMP.Location = new System.Drawing.Point(16, 72);
            this.IDC_RAD_CMP.Name = "IDC_RAD_CMP";
            this.IDC_RAD_CMP.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_CMP.TabIndex = 2;
            this.IDC_RAD_CMP.Text = "コンパレータ";
            // 
            // IDC_RAD_LTC
            // 
            this.IDC_RAD_LTC.Location = new System.Drawing.Point(16, 48);
            this.IDC_RAD_LTC.Name = "IDC_RAD_LTC";
            this.IDC_RAD_LTC.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_LTC.TabIndex = 1;
            this.IDC_RAD_LTC.Text = "同時ラッチ動作";
            // 
            // IDC_RAD_CTR
            // 
            this.IDC_RAD_CTR.Location = new System.Drawing.Point(16, 24);
            this.IDC_RAD_CTR.Name = "IDC_RAD_CTR";
            this.IDC_RAD_CTR.Size = new System.Drawing.Size(352, 16);
            this.IDC_RAD_CTR.TabIndex = 0;
            this.IDC_RAD_CTR.Text = "通常のカウント動作";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.TxtBrdID);
            this.GroupBox1.Location = new System.Drawing.Point(16, 24);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(600, 56);
            this.GroupBox1.TabIndex = 4;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "ボードID選択";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(56, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(40, 16);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "DEC";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtBrdID
            // 
            this.TxtBrdID.Location = new System.Drawing.Point(8, 24);
            this.TxtBrdID.Name = "TxtBrdID";
            this.TxtBrdID.Size = new System.Drawing.Size(40, 19);
            this.TxtBrdID.TabIndex = 1;
            this.TxtBrdID.Text = "";
            // 
            // CmdOK
            // 
            this.CmdOK.Location = new System.Drawing.Point(256, 400);
            this.CmdOK.Name = "CmdOK";
            this.CmdOK.Size = new System.Drawing.Size(88, 32);
            this.CmdOK.TabIndex = 6;
            this.CmdOK.Text = "OK";
            this.CmdOK.Click += new System.EventHandler(this.CmdOK_Click);
            // 
            // h0_index
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(856, 553);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.CmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "h0_index";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[WELLAREL] HPCI-CTR520F sample(C#.NET2003) プログラム選択画面";
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
