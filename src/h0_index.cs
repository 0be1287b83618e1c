/*
 * Starts the application on the selection window. When OK is pressed, it parses the typed board ID
 * into spct5204.gBrdID and stops there with an error box if the ID is bad. Otherwise it hides this
 * window and opens the sample window for the checked radio button, handing it this form through
 * SetFormObject, or it closes the window for the last choice. Every path that passes the ID check
 * then resets spct5204.hDev.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;        // Interop Services

namespace spct5204
{
	// *************************************************************************
	//	h0_index Class
	//			Outline	:	プログラム作成例トップ画面
	// *************************************************************************
	public partial class h0_index:System.Windows.Forms.Form
	{
	//	メソッド
	//	　　Shared Sub Main()										:メインプロシージャ
	//
	//	　　Private	Sub CmdOK_Click(ByVal sender, ByVal e)			:OKボタン押下



				/******************************************************************
				* メインエントリプロシージャ
				******************************************************************/

				[STAThread]
				static void Main() 
				{
					// Run returns when this form closes, so hiding it keeps the program alive
					// while closing it ends the program.
					System.Windows.Forms.Application.Run(new h0_index());
				}
		
		
		
				/******************************************************************
				* Public Sub New()
				* @fn		コンストラクタ
				* @retval	None
				* @note		None
				******************************************************************/
				public h0_index()
				{
					//'この呼び出しは、Windows フォーム デザイナで必要です。
					InitializeComponent();

					//'ラジオボタンの反映
					IDC_RAD_CTR.Checked = true;
				}

		

				/******************************************************************
				* Private Sub CmdOK_Click(ByVal sender As Object, ByVal e As System.EventArgs)
				* @fn		OKボタン押下
				* @retval	None
				* @note		None
				******************************************************************/
				private void CmdOK_Click(object sender, System.EventArgs e)
				{
					h1_ctr		fmCtr = new h1_ctr();
					h2_ltc		fmLtc = new h2_ltc();
					h3_cmp		fmCmp = new h3_cmp();
					h4_tmr		fmTmr = new h4_tmr();
					h5_zcl		fmZcl = new h5_zcl();
					h6_dio		fmDio = new h6_dio();
					h7_mm		fmMm  = new h7_mm();
					h8_wdt		fmWdt = new h8_wdt();

					// Stays 0, the counter window, if no button is checked, though the constructor
					// checks IDC_RAD_CTR at the start.
					int         tabStop = 0;
					string		strVal;

					//'処理ブロック
					//'	Outline	:	指定ボードID確認→プログラムに応じた各画面に遷移


					strVal = TxtBrdID.Text;
					
					//'ボードIDチェック
					try
					{
						// uint.Parse throws for empty text, letters, "-1" or values above
						// uint.MaxValue, and the catch below reports these; "16" parses but fails
						// the range test.
						spct5204.gBrdID = uint.Parse(strVal);
						if((spct5204.gBrdID > 15) || (spct5204.gBrdID < 0))
						{
							MessageBox.Show("ボードIDは0～15までの数値です．","",MessageBoxButtons.OK,MessageBoxIcon.Error);
							return;
						}
					}
					catch(Exception)
					{
						MessageBox.Show("ボードIDは0～15までの数値です．","",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}

					//'選択ラジオボタンのTabIndex取得
					foreach(RadioButton obj in GroupBox2.Controls)
					{
						// Radio buttons sharing one group box uncheck each other, so at most one
						// sets tabStop.
						if(obj.Checked)		tabStop=obj.TabIndex;
					}

					//'プログラム画面起動
					switch(tabStop)
					{
						//'カウンタ動作
						case 0:
							// The window is hidden rather than closed because closing the form
							// passed to Application.Run would end the program.
							this.Visible = false;
							fmCtr.SetFormObject(this);
							fmCtr.Show();
							break;

						//'同時ラッチ動作
						case 1:
							this.Visible = false;
							fmLtc.SetFormObject(this);
							fmLtc.Show();
							break;

						//'コンパレータ機能
						case 2:
							this.Visible = false;
							fmCmp.SetFormObject(this);
							fmCmp.Show();
							break;

						//'イベントタイマ機能
						case 3:
							this.Visible = false;
							fmTmr.SetFormObject(this);
							fmTmr.Show();
							break;

						//'Z相入力によるカウンタクリア機能
						case 4:
							this.Visible = false;
							fmZcl.SetFormObject(this);
							fmZcl.Show();
							break;
							
						//'汎用入出力機能
						case 5:
							this.Visible = false;
							fmDio.SetFormObject(this);
							fmDio.Show();
							break;
							
						//'最大値－最小値計測機能
						case 6:
							this.Visible = false;
							fmMm.SetFormObject(this);
							fmMm.Show();
							break;
							
						//'信号幅計測機能
						case 7:
							this.Visible = false;
							fmWdt.SetFormObject(this);
							fmWdt.Show();
							break;
							
						//'プログラム終了
						case 8:
							// Closing this form ends the Application.Run loop in Main.
							this.Close();
							break;
					}
					
					//'Handle単一利用管理変数の初期化
					spct5204.hDev = 0xFFFFFFFF;
				}
		}
}
