/*
 * Drives the shared controls of the counter forms for a two-channel counter board and passes the
 * user's actions to the board through the spct5204 and hictr520 calls. Each form stores its
 * controls in the static fields. It then calls the load, open, start, stop, read, clear and close
 * handlers with its own form number, which picks the extra controls and board writes for its kind
 * of counter. The device handle spct5204.hDev is shared state: UInt32.MaxValue means no device is
 * held, OpenDevice replaces it with a real handle, and the close paths put the sentinel back.
 * Latch, comparison and timer settings are applied by reading board words, changing selected bits
 * and writing the words out, so bits outside the masks keep their values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace spct5204
{
    public class Common
    {
        //カウンタ種類
        public const short H1_CTR = 1;				//H1カウンタ
        /// <summary>
        /// Form numbers passed as FormNo; in this class only H2_LTC, H4_TMR, H5_ZCL and H7_MM
        /// select extra branches, and the other values get only the shared handling.
        /// </summary>
        public const short H2_LTC = 2;				//H2 ラッチ付カウンタ
        public const short H3_CMP = 3;				//H3 比較カウンタ
        public const short H4_TMR = 4;				//H4 タイマ
        public const short H5_ZCL = 5;				//H5 Zクリア付カウンタ
        public const short H6_DIO = 6;				//H6 D/IO専用
        public const short H7_MM = 7;				//H7 最大値/最小値検出カウンタ
        public const short H8_WDT = 8;				//H8 ワンカロプラス WDT

        //カウンタコモンパネル
        //共通
        public static Label[] wLabel=new Label[7];						//ラベル0 カウンタ番号
        /// <summary>
        /// These static slots are filled by the form before any handler runs; a slot a handler
        /// touches while still null throws NullReferenceException, so each form must fill every
        /// slot its FormNo branches reach.
        /// </summary>
        public static GroupBox[] wGroupBox=new GroupBox[7];					//グループボックス0 モードの選択
        public static Button wCmdOpen;									//OPENボタン
        public static Button wCmdClose;									//CLOSEボタン
        public static Label[] wStatus=new Label[2];						//ステータス
        public static Button[] wCmdRead=new Button[2];					//リードボタン
        public static Button[] wCmdClear=new Button[2];				//クリアボタン
        public static Button[] wCmdStart=new Button[2];				//スタートボタン
        public static Button[] wCmdStop=new Button[2];					//ストップボタン
        /// <summary>
        /// Index 4 is never enabled, checked or read by the handlers here; they use indices 0 to 3
        /// and 5.
        /// </summary>
        public static RadioButton[] wOptInput=new RadioButton[6];		//カウンタ入力指定
        /// <summary>
        /// Index 0 is manual reading, which makes the Read buttons usable through CommonOptRead;
        /// index 1 is interval reading, which CommonTimSts carries out.
        /// </summary>
        public static RadioButton[] wOptRead=new RadioButton[2];		//手動 , インターバル指定
        public static CheckBox wChkReadClear;                           //自動Readクリアボタン
        //ラッチ付,比較、Zクリア付
        public static Label[] wLblLtch=new Label[5];					//ラッチラベル
        /// <summary>
        /// These stay null unless assigned; in this class wTxtTmr and wTxtRcmp are touched only in
        /// the H2_LTC branches and in SetLtcData.
        /// </summary>
        public static TextBox wTxtTmr = null;							//タイマ幅入力テキストボックス
        public static CheckBox[] wChkLtch=new CheckBox[7];				//ラッチ選択チェックボックス
        public static TextBox wTxtRcmp = null;							//比較値入力テキストボックス
        public static CheckBox[] wChkZclr=new CheckBox[2];				//Z相ONクリア用チェックボックス
        //タイマ
        public static RadioButton[] wOptWidth=new RadioButton[3];		//μs , 10μs , ms
        public static RadioButton[] wOptOperation=new RadioButton[7];	//動作モード
        /// <summary>
        /// The interval box and its start/stop buttons are set up only in the H4_TMR branches;
        /// SetTmrData parses wTxtInterval.
        /// </summary>
        public static TextBox wTxtInterval=null;
        public static Button wCmdStrtTmr=null;							//インターバルスタートボタン
        public static Button wCmdStopTmr=null;							//インターバルストップボタン
        //最大値／最小値検出カウンタ
        public static Button[] wCmdStrtMM = new Button[2];				//スタートボタン
        public static Button[] wCmdStopMM = new Button[2];				//ストップボタン
        public static Button[] wCmdInitMM = new Button[2];				//初期化ボタン
        /// <summary>
        /// wLblCtr is written by the read, clear and interval paths for every FormNo, not only for
        /// the max/min form, so every form must assign both slots.
        /// </summary>
        public static Label[] wLblCtr = new Label[2];					//カウンタラベル
        public static Label[] wLblMax = new Label[2];					//カウンタラベル
        public static Label[] wLblMin = new Label[2];					//カウンタラベル

        /// <summary>
        /// Counter00 Form
        /// フォーム起動時の呼び出し
        /// </summary>
        public static void CommonFormLoad(short FormNo)
        {
            //オブジェクトの使用禁止と値の初期化
            wCmdOpen.Enabled = true;
            // Puts the form into its no-device state: only OPEN is usable and the shared and
            // FormNo-specific controls are disabled and unchecked, close to what CommonCmdClose
            // leaves.
            wCmdClose.Enabled = false;

            //共通
            wLabel[0].Enabled = false;
            wLabel[1].Enabled = false;
            wLabel[2].Enabled = false;
            wLabel[3].Enabled = false;

            wGroupBox[0].Enabled = false;
            wGroupBox[1].Enabled = false;

            wStatus[0].Enabled = false;
            wStatus[1].Enabled = false;

            wCmdRead[0].Enabled = false;
            wCmdRead[1].Enabled = false;

            wCmdClear[0].Enabled = false;
            wCmdClear[1].Enabled = false;

            wCmdStart[0].Enabled = false;
            wCmdStart[1].Enabled = false;

            wCmdStop[0].Enabled = false;
            wCmdStop[1].Enabled = false;

            wOptInput[0].Enabled = false;
            wOptInput[0].Checked = false;
            wOptInput[1].Enabled = false;
            wOptInput[1].Checked = false;
            wOptInput[2].Enabled = false;
            wOptInput[2].Checked = false;
            wOptInput[3].Enabled = false;
            wOptInput[3].Checked = false;
            wOptInput[5].Enabled = false;
            wOptInput[5].Checked = false;

            for (short i = 0; i < 2; i++)
            {
                wOptRead[i].Enabled = false;
                wOptRead[i].Checked = false;
            }
            wChkReadClear.Enabled = false;
            wChkReadClear.Checked = false;

            //ラッチ付比較
            if (FormNo == H2_LTC)
            {
                // For the latch form the comparison and timer-width boxes are emptied here;
                // CommonCmdOpen puts 1000 back into both.
                wLabel[4].Enabled = false;
                wLabel[5].Enabled = false;
                wLabel[6].Enabled = false;

                wGroupBox[2].Enabled = false;

                wTxtRcmp.BackColor = SystemColors.Control;
                wTxtRcmp.Enabled = false;
                wTxtRcmp.Text = "";

                wTxtTmr.BackColor = SystemColors.Control;
                wTxtTmr.Enabled = false;
                wTxtTmr.Text = "";

                for (short i = 0; i < 5; i++)
                {
                    wChkLtch[i].Enabled = false;
                    wChkLtch[i].Checked = false;
                }
            }
            //タイマ
            if (FormNo == H4_TMR)
            {
                wLabel[4].Enabled = false;

                wTxtInterval.BackColor = SystemColors.Control;
                wTxtInterval.Enabled = false;
                wTxtInterval.Text = "";

                wCmdStrtTmr.Enabled = false;
                wCmdStopTmr.Enabled = false;

                for (short i = 0; i < 7; i++)
                {
                    wOptOperation[i].Enabled = false;
                    wOptOperation[i].Checked = false;
                }
            }
            //Zクリア付
            if (FormNo == H5_ZCL)
            {
                for (short i = 0; i < 2; i++)
                {
                    wChkZclr[i].Enabled = false;
                    wChkZclr[i].Checked = false;
                }
            }
            //最大値最小値検出
            if (FormNo == H7_MM)
            {
                wLabel[4].Enabled = false;
                wLabel[5].Enabled = false;

                for (short i = 0; i < 2; i++)
                {
                    wLblMax[i].Enabled = false;
                    wLblMin[i].Enabled = false;
                    wCmdStrtMM[i].Enabled = false;
                    wCmdStopMM[i].Enabled = false;
                    wCmdInitMM[i].Enabled = false;
                }
            }
        }


        /// <summary>
        /// Counter00 Form
        /// フォーム終了時呼び出し
        /// </summary>
        public static void CommonFormClose(h0_index menuFrm)
        {
            short sRtn;
            // The board is closed only when a handle is held, and hDev goes back to
            // UInt32.MaxValue so a later OpenDevice opens it afresh. gBrdID was passed by ref to
            // sct520_OpenID, and its value is handed to the menu form's board ID box.
            if (spct5204.hDev != UInt32.MaxValue)
            {
                sRtn = (short)hictr520.ct520_CloseDevice(spct5204.hDev);
                spct5204.hDev = UInt32.MaxValue;
            }
            //メニュー画面にデバイスIDを渡す
            menuFrm.TxtBrdID.Text = spct5204.gBrdID.ToString();
            menuFrm.IDC_RAD_CTR.Checked = true;

            menuFrm.Show();
        }

        /// <summary>
        /// Counter00 Form
        /// [OPEN]ボタンクリック処理
        /// </summary>
        public static void CommonCmdOpen(short FormNo)
        {
            UInt32 sRtn;

            //指定したボードIDでデバイスのドライバを開く
            sRtn = OpenDevice();
            // When OpenDevice fails it has already shown its message, and no control is enabled,
            // so the form stays in its closed state.
            if (sRtn != 0) return;

            //コモン部分オブジェクトの使用許可
            wLabel[0].Enabled = true;
            wLabel[1].Enabled = true;
            wLabel[2].Enabled = true;
            wLabel[3].Enabled = true;

            wGroupBox[0].Enabled = true;
            wGroupBox[1].Enabled = true;

            wChkReadClear.Enabled = true;
            // OPEN and CLOSE are toggled so only one of them is usable at a time.
            wCmdOpen.Enabled = false;
            wCmdClose.Enabled = true;

            wStatus[0].Enabled = true;
            wStatus[1].Enabled = true;

            wCmdRead[0].Enabled = true;
            wCmdRead[1].Enabled = true;

            wCmdStart[0].Enabled = true;
            wCmdStart[1].Enabled = true;

            wCmdClear[0].Enabled = true;
            wCmdClear[1].Enabled = true;

            wOptInput[0].Enabled = true;
            wOptInput[1].Enabled = true;
            wOptInput[2].Enabled = true;
            wOptInput[3].Enabled = true;
            wOptInput[5].Enabled = true;
            // Defaults after opening are input option 2 and interval reading (wOptRead[1]), so
            // CommonTimSts reads both channels until manual reading is chosen.
            wOptInput[2].Checked = true;
            for (short i = 0; i < 2; i++) wOptRead[i].Enabled = true;
            wOptRead[1].Checked = true;

            //ラッチ付、比較
            if (FormNo == H2_LTC )
            {
                wGroupBox[2].Enabled = true;

                wLabel[4].Enabled = true;
                wLabel[5].Enabled = true;
                wLabel[6].Enabled = true;

                // Latch labels start at 0, and the comparison value and the timer width both start
                // at 1000; SetLtcData multiplies the width by 100, so 1000 goes to register 134 as
                // 100000.
                wLblLtch[0].Text = "0";
                wLblLtch[1].Text = "0";

                wTxtRcmp.BackColor = Color.White;
                wTxtRcmp.Enabled = true;
                wTxtRcmp.Text = "1000";

                wTxtTmr.BackColor = Color.White;
                wTxtTmr.Enabled = true;
                wTxtTmr.Text = "1000";

                for (short i = 0; i < 5; i++) wChkLtch[i].Enabled = true;
            }
            //タイマ
            if (FormNo == H4_TMR )
            {
                wLabel[4].Enabled = true;

                wGroupBox[2].Enabled = true;
                wGroupBox[3].Enabled = true;
                wGroupBox[4].Enabled = true;

                wTxtInterval.BackColor = Color.White;
                wTxtInterval.Enabled = true;
                // The interval starts at 1000, which SetTmrData writes as 100000.
                wTxtInterval.Text = "1000";

                wCmdStrtTmr.Enabled = true;
                wCmdStopTmr.Enabled = false;

                for (short i = 0; i < 3; i++) wOptWidth[i].Enabled = true;
                for (short i = 0; i < 7; i++) wOptOperation[i].Enabled = true;
                // Default width is the first option (μs) and default mode is option 0, which
                // SetTmrData turns into mode bits of 0.
                wOptWidth[0].Checked = true;
                wOptOperation[0].Checked = true;
            }
            //Zクリア付
            if (FormNo == H5_ZCL )
            {
                for (short i = 0; i < 2; i++) wChkZclr[i].Enabled = true;
            }
            //最大値最小値検出
            if (FormNo == H7_MM)
            {
                wLabel[4].Enabled = true;
                wLabel[5].Enabled = true;

                for (short i = 0; i < 2; i++)
                {
                    wLblMax[i].Enabled = true;
                    wLblMin[i].Enabled = true;
                    wCmdStrtMM[i].Enabled = true;
                    wCmdStopMM[i].Enabled = true;
                    wCmdInitMM[i].Enabled = true;
                    // Counter, max and min labels are reset to 0 so no earlier reading stays on
                    // screen.
                    wLblCtr[i].Text = "0";
                    wLblMax[i].Text = "0";
                    wLblMin[i].Text = "0";
                }
            }
        }

        //カウンタデバイスオープン
        public static UInt32 OpenDevice()
        {
            // Returns 0 when the counter part is ready and 1 after any failure, showing a message
            // box first. If hDev already holds a handle, the open step is skipped and only the
            // counter part is initialised again on that handle.
            UInt32 uiStatus;

            if (spct5204.hDev == UInt32.MaxValue)
            {
                uiStatus = (UInt32)spct5204.sct520_OpenID(ref spct5204.hDev, ref spct5204.gBrdID);
                // The status bits are tested from 0x1000 up to 0x8000, and the first one set
                // decides the message; a status of 0x6000, for example, reports the 0x2000 case.
                if ((uiStatus & 0x1000) == 0x1000)
                {
                    MessageBox.Show("ボード枚数取得失敗!\nボードが挿入されていない、ドライバがインストールされていない等のエラー", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
                if ((uiStatus & 0x2000) == 0x2000)
                {
                    MessageBox.Show("デバイス情報取得失敗!\nシステム不整合等のエラー", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
                if ((uiStatus & 0x4000) == 0x4000)
                {
                    MessageBox.Show("指定したボードID = " + spct5204.gBrdID + "のボードが挿入されていません!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;											
                }
                if ((uiStatus & 0x8000) == 0x8000)
                {
                    MessageBox.Show("デバイスオープン失敗!\nシステム不整合等のエラー", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
            }

            //カウンタ部の初期化
            uiStatus = spct5204.sct520_InitCtr(ref spct5204.hDev);
            // If init fails, the device is closed and the handle is reset, so the next Open starts
            // again from nothing. Like every other failure it returns 1, whatever the close gave.
            if (uiStatus != 0)
            {
                MessageBox.Show("カウンター初期化失敗!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                uiStatus = hictr520.ct520_CloseDevice(spct5204.hDev);
                spct5204.hDev = UInt32.MaxValue;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Counter00 Form
        /// [CLOSE]ボタンクリック処理
        /// </summary>
        public static void CommonCmdClose(short FormNo)
        {
            // Only the controls are reset here; hDev stays open, so a later OPEN skips the open
            // step in OpenDevice and only reinitialises the counter part.
            wLabel[0].Enabled = false;
            wLabel[1].Enabled = false;
            wLabel[2].Enabled = false;
            wLabel[3].Enabled = false;

            wGroupBox[0].Enabled = false;
            wGroupBox[1].Enabled = false;
            
            wChkReadClear.Enabled = false;
            wChkReadClear.Checked = false;
            
            wCmdOpen.Enabled = true;
            wCmdClose.Enabled = false;

            wStatus[0].Enabled = false;
            wStatus[1].Enabled = false;
            // Running/stopped colours painted by CommonTimSts go back to the control colour.
            wStatus[0].BackColor = SystemColors.Control;
            wStatus[1].BackColor = SystemColors.Control;

            wCmdRead[0].Enabled = false;
            wCmdRead[1].Enabled = false;

            wCmdClear[0].Enabled = false;
            wCmdClear[1].Enabled = false;

            wCmdStart[0].Enabled = false;
            wCmdStart[1].Enabled = false;

            wCmdStop[0].Enabled = false;
            wCmdStop[1].Enabled = false;

            wOptInput[0].Enabled = false;
            wOptInput[0].Checked = false;
            wOptInput[1].Enabled = false;
            wOptInput[1].Checked = false;
            wOptInput[2].Enabled = false;
            wOptInput[2].Checked = false;
            wOptInput[3].Enabled = false;
            wOptInput[3].Checked = false;
            wOptInput[5].Enabled = false;
            wOptInput[5].Checked = false;

            for (short i = 0; i < 2; i++)
            {
                wOptRead[i].Enabled = false;
                wOptRead[i].Checked = false;
            }

            //ラッチ付比較
            if (FormNo == H2_LTC )
            {
                wGroupBox[2].Enabled = false;

                wLabel[4].Enabled = false;
                wLabel[5].Enabled = false;
                wLabel[6].Enabled = false;

                wTxtRcmp.BackColor = SystemColors.Control;
                wTxtRcmp.Enabled = false;
                wTxtRcmp.Text = "";

                wTxtTmr.BackColor = SystemColors.Control;
                wTxtTmr.Enabled = false;
                wTxtTmr.Text = "";

                for (short i = 0; i < 5; i++)
                {
                    wChkLtch[i].Enabled = false;
                    wChkLtch[i].Checked = false;
                }
            }
            //タイマ
            if (FormNo == H4_TMR )
            {
                wLabel[4].Enabled = false;
                // The timer branch also disables group boxes 2 to 4 and unchecks the width
                // options, which CommonFormLoad leaves alone.
                wGroupBox[2].Enabled = false;
                wGroupBox[3].Enabled = false;
                wGroupBox[4].Enabled = false;

                wTxtInterval.BackColor = SystemColors.Control;
                wTxtInterval.Enabled = false;
                wTxtInterval.Text = "";

                wCmdStrtTmr.Enabled = false;
                wCmdStopTmr.Enabled = false;

                for (short i = 0; i < 3; i++)
                {
                    wOptWidth[i].Enabled = false;
                    wOptWidth[i].Checked = false;
                }
                for (short i = 0; i < 7; i++)
                {
                    wOptOperation[i].Enabled = false;
                    wOptOperation[i].Checked = false;
                }
            }
            //Zクリア付
            if (FormNo == H5_ZCL )
            {
                for (short i = 0; i < 2; i++)
                {
                    wChkZclr[i].Enabled = false;
                    wChkZclr[i].Checked = false;
                }
            }
            //最大値最小値検出
            if (FormNo == H7_MM)
            {
                wLabel[4].Enabled = false;
                wLabel[5].Enabled = false;
            
                for (short i = 0; i < 2; i++)
                {
                    wLblMax[i].Enabled = false;
                    wLblMin[i].Enabled = false;
                    wCmdStrtMM[i].Enabled = false;
                    wCmdStopMM[i].Enabled = false;
                    wCmdInitMM[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Counter00 Form
        /// [READ]ボタンクリック処理
        /// </summary>
        public static void CommonCmdReadData(object sender, short FormNo)
        {
            UInt16 iCtr;
            UInt32 uiRcv = 0;
            int iRcv;
            UInt16 wChk = 0;

            // The channel is the index of the Read button that raised the event: wCmdRead[1] gives
            // 1.
            for (iCtr = 0; iCtr < 2; iCtr++)
                if (sender == wCmdRead[iCtr]) break;

            // wChk is loaded again before each driver call because the calls take it by ref.
            wChk = iCtr;
            spct5204.sct520_ReadCtr(ref spct5204.hDev, ref wChk, ref uiRcv);
            // The unsigned count is cast to int for display, so values above int.MaxValue show as
            // negative: 0xFFFFFFFF is shown as -1.
            iRcv = (int)uiRcv;
            wLblCtr[iCtr].Text = iRcv.ToString("D");
            
            // Latch values are read for both the latch form and the timer form.
            if (FormNo == H2_LTC || FormNo == H4_TMR)
            {
                wChk = iCtr;
                spct5204.sct520_ReadLtc(ref spct5204.hDev, ref wChk, ref uiRcv);
                iRcv = (int)uiRcv;
                wLblLtch[iCtr].Text = iRcv.ToString("D");
            }
            if (FormNo == Common.H7_MM)
            {
                wChk = iCtr;
                spct5204.sct520_ReadMax(ref spct5204.hDev, ref wChk, ref uiRcv);
                iRcv = (int)uiRcv;
                wLblMax[iCtr].Text = iRcv.ToString("D");
                spct5204.sct520_ReadMin(ref spct5204.hDev, ref wChk, ref uiRcv);
                iRcv = (int)uiRcv;
                wLblMin[iCtr].Text = iRcv.ToString("D");
            }
        }

        /// <summary>
        /// Counter00 Form
        /// [CLEAR]ボタンクリック処理
        /// </summary>
        public static void CommonCmdClear(object sender)
        {
            UInt16 iCtr;
            int iRcv;
            UInt32 uiRcv = 0;
            UInt16 wChk = 0;

            // The clicked Clear button's index selects the channel; the counter is cleared and
            // then read back so the label shows what the board now holds.
            for (iCtr = 0; iCtr < 2; iCtr++)
                if (sender == wCmdClear[iCtr]) break;

            wChk = iCtr;
            spct5204.sct520_ClrCtr(ref spct5204.hDev, ref wChk);
            
            wChk = iCtr;
            spct5204.sct520_ReadCtr(ref spct5204.hDev, ref wChk, ref uiRcv);
            iRcv = (int)uiRcv;
            wLblCtr[iCtr].Text = iRcv.ToString("D");
        }

        /// <summary>
        /// Counter00 Form
        /// [START]ボタンクリック処理
        /// </summary>
        public static void CommonCmdStart(object sender, short FormNo)
        {
            UInt32 uiStatus;
            short i;
            short iRtn;

            UInt16 uSts = 0;
            UInt16 uCtr_Ch;
            UInt16 uCtr0 = 0;
            UInt16 uCtr1 = 1;
            UInt16 wReadCtrFlag;
            UInt16 cREAD_CTR_FLAG_READ_CLR = (UInt16)0x01;
            // uCtr_Ch is the index of the clicked Start button; uCtr0 and uCtr1 hold fixed channel
            // numbers for the settings that are written to both channels.
            for (uCtr_Ch = 0; uCtr_Ch < 2; uCtr_Ch++)
                if (sender == wCmdStart[uCtr_Ch]) break;

            //ラッチ付、比較、Zクリア付
            if (FormNo == Common.H2_LTC)
            {
                // Bit 0x10 of the status word is set while channel 0 is stopped and bit 0x20 while
                // channel 1 is, as CommonTimSts shows them. The latch setup shared by both
                // channels is rewritten only while the other channel is stopped.
                uiStatus = hictr520.ct520_rXYSts(spct5204.hDev, ref uSts);

                if ((uCtr_Ch == 0) && ((uSts & 0x20) == 0x20))
                {
                    // If SetLtcData fails on a text box that cannot be parsed, Start ends here: no
                    // counter starts and no control is locked.
                    iRtn = (short)SetLtcData();
                    if ((short)iRtn != 0) return;
                }
                if ((uCtr_Ch == 1) && ((uSts & 0x10) == 0x10))
                {
                    iRtn = (short)SetLtcData();
                    if ((short)iRtn != 0) return;
                }
            }

            //カウンタ入力指定
            for (UInt16 i2 = 0; i2 < 5; i2++)
            {
                // Input options use indices 0 to 3 and 5: when i2 reaches 4 it jumps to 5, and the
                // next increment makes it 6, ending the loop. The chosen mode is sent to both
                // channels, not just the clicked one.
                if (i2 == 4) i2 = 5;
                if (wOptInput[i2].Checked)
                {
                    spct5204.sct520_SelCtrMode(ref spct5204.hDev, ref uCtr0, ref i2);
                    spct5204.sct520_SelCtrMode(ref spct5204.hDev, ref uCtr1, ref i2);
                }
            }
           
            //自動REadクリア指定
            if (wChkReadClear.Checked == true)
            {
                // The auto-clear flag, 0x01 or 0, is also written to both channels.
                wReadCtrFlag = cREAD_CTR_FLAG_READ_CLR;
            }
            else
            {
                wReadCtrFlag = 0;
            }
            spct5204.sct520_SetAutoClr(ref spct5204.hDev, ref uCtr0, ref wReadCtrFlag);
            spct5204.sct520_SetAutoClr(ref spct5204.hDev, ref uCtr1, ref wReadCtrFlag);
            
            // Settings that apply to both channels are locked while a counter runs; CommonTimSts
            // unlocks them only once both channels show as stopped.
            wGroupBox[0].Enabled = false;
            wGroupBox[1].Enabled = false;
            if (FormNo == Common.H4_TMR)
            {
                wGroupBox[2].Enabled = false;
                wGroupBox[3].Enabled = false;
                wGroupBox[4].Enabled = false;
            }

            //ラッチ付、比較
            if (FormNo == Common.H2_LTC)
            {
                wGroupBox[2].Enabled = false;
                wLabel[5].Enabled = false;
                wLabel[6].Enabled = false;
                wTxtRcmp.BackColor = SystemColors.Control;
                wTxtRcmp.Enabled = false;
                wTxtTmr.BackColor = SystemColors.Control;
                wTxtTmr.Enabled = false;
            }

            wOptInput[0].Enabled = false;
            wOptInput[1].Enabled = false;
            wOptInput[2].Enabled = false;
            wOptInput[3].Enabled = false;
            wOptInput[5].Enabled = false;

            //ラッチ付、比較
            if (FormNo == Common.H2_LTC)
            {
                for (i = 0; i < 5; i++) wChkLtch[i].Enabled = false;
            }
            for (i = 0; i < 2; i++) wOptRead[i].Enabled = false;
            wChkReadClear.Enabled = false;

            // The counter starts only after its input mode, auto-clear and, for the latch form,
            // latch settings have been written.
            spct5204.sct520_StrtCtr(ref spct5204.hDev, ref uCtr_Ch);

            wCmdStart[uCtr_Ch].Enabled = false;
            wCmdStop[uCtr_Ch].Enabled = true;
        }

        /// <summary>
        /// Counter00 Form
        /// [STOP]ボタンクリック処理
        /// </summary>
        public static void CommonCmdStop(object sender, short FormNo)
        {
            UInt16 uCtr_Ch;
            UInt16 wChk = 0;
            UInt16 uSts = 0;
            UInt16 rdat = 0;

            // uCtr_Ch is the index of the clicked Stop button.
            for (uCtr_Ch = 0; uCtr_Ch < 2; uCtr_Ch++)
                if (sender == wCmdStop[uCtr_Ch]) break;

            // ラッチ付比較
            if (FormNo == Common.H2_LTC)
            {
                UInt32 ui_Status = hictr520.ct520_rXYSts(spct5204.hDev, ref uSts);
                if ((uCtr_Ch == 0) && ((uSts & 0x20) == 0x20))
                {
                    // The latch sources are cleared by keeping only the high byte of port 0x38,
                    // but only if the status bit shows the other channel stopped.
                    ui_Status = hictr520.ct520_rPortW(spct5204.hDev, 0x38, ref rdat);
                    // Masking with 0xFF00 keeps the high byte and zeroes the low byte, so 0x12AB
                    // becomes 0x1200; SetLtcData rebuilds those low bits on the next start.
                    rdat = (UInt16)(rdat & 0xFF00);
                    ui_Status = hictr520.ct520_wPortW(spct5204.hDev, 0x38, rdat);
                }
                if ((uCtr_Ch == 1) && ((uSts & 0x10) == 0x10))
                {
                    ui_Status = hictr520.ct520_rPortW(spct5204.hDev, 0x38, ref rdat);
                    rdat = (UInt16)(rdat & 0xFF00);
                    ui_Status = hictr520.ct520_wPortW(spct5204.hDev, 0x38, rdat);
                }
            }

            wChk = uCtr_Ch;
            // Start and Stop swap for this channel only; the shared setting controls stay locked
            // until CommonTimSts sees both channels stopped.
            spct5204.sct520_StopCtr(ref spct5204.hDev, ref wChk);

            wCmdStart[uCtr_Ch].Enabled = true;
            wCmdStop[uCtr_Ch].Enabled = false;
        }

        /// <summary>
        /// Counter00 Form
        /// [READボタン横ラジオボタン]クリック処理
        /// </summary>
        public static void CommonOptRead(object sender)
        {
            short uCtr_Ch;

            for (uCtr_Ch = 0; uCtr_Ch < 2; uCtr_Ch++)
                if (sender == wOptRead[uCtr_Ch]) break;
            
            // Read buttons are usable only in manual mode (wOptRead[0]); in interval mode
            // CommonTimSts does the reading instead.
            if (wOptRead[0].Checked == true)
            {
                wCmdRead[0].Enabled = true;
                wCmdRead[1].Enabled = true;
            }
            else
            {
                wCmdRead[0].Enabled = false;
                wCmdRead[1].Enabled = false;
            }
        }

        /// <summary>
        /// Counter00 Form
        /// タイマ用
        /// [OPTION]ラジオボタンをセットして、カウンタ動作状態の表示を行う
        /// </summary>
        public static void CommonTimSts(short FormNo)
        {
            UInt16 uSts = 0;
            UInt32 uiData = 0;
            UInt16 i;
            int iData;

            UInt32 uiStatus = hictr520.ct520_rXYSts(spct5204.hDev, ref uSts);
            // Both status bits set means both channels are stopped, so the shared settings locked
            // by CommonCmdStart are enabled again.
            if (((uSts & 0x10) == 0x10)
               && ((uSts & 0x20) == 0x20))
            {
                //コモンオプションボタンを有効化
                wGroupBox[0].Enabled = true;
                wGroupBox[1].Enabled = true;
                wOptInput[0].Enabled = true;
                wOptInput[1].Enabled = true;
                wOptInput[2].Enabled = true;
                wOptInput[3].Enabled = true;
                wOptInput[5].Enabled = true;

                //ラッチ付、比較
                if (FormNo == Common.H2_LTC)
                {
                    wLabel[5].Enabled = true;
                    wLabel[6].Enabled = true;
                    wGroupBox[2].Enabled = true;
                    wTxtRcmp.BackColor = Color.White;
                    wTxtRcmp.Enabled = true;
                    wTxtTmr.BackColor = Color.White;
                    wTxtTmr.Enabled = true;
                    for (i = 0; i < 5; i++) wChkLtch[i].Enabled = true;
                }

                //タイマ
                if (FormNo == Common.H4_TMR)
                {
                    wGroupBox[3].Enabled = true;
                    wGroupBox[4].Enabled = true;
                }
                for (i = 0; i < 2; i++) wOptRead[i].Enabled = true;
                wChkReadClear.Enabled = true;
            }

            //インターバル指定ならRead
            if (wOptRead[1].Checked == true)
            {
                // Interval reading refreshes both channels on each call; i is passed by ref to the
                // driver and also picks the label slot.
                for (i = 0; i <= 1; i++)
                {
                    spct5204.sct520_ReadCtr(ref spct5204.hDev, ref i, ref uiData);
                    iData = (int)uiData;
                    wLblCtr[i].Text = iData.ToString("D");

                    //ラッチ付、比較
                    if (FormNo == Common.H2_LTC)
                    {
                        spct5204.sct520_ReadLtc(ref spct5204.hDev, ref i, ref uiData);
                        iData = (int)uiData;
                        wLblLtch[i].Text = iData.ToString("D");
                    }

                    //タイマ
                    if (FormNo == Common.H4_TMR)
                    {
                        spct5204.sct520_ReadLtc(ref spct5204.hDev, ref i, ref uiData);
                        iData = (int)uiData;
                        wLblLtch[i].Text = iData.ToString("D");
                    }
                    //最大値最小値検出
                    if (FormNo == Common.H7_MM)
                    {
                        spct5204.sct520_ReadMax(ref spct5204.hDev, ref i, ref uiData);
                        iData = (int)uiData;
                        wLblMax[i].Text = iData.ToString("D");
                        spct5204.sct520_ReadMin(ref spct5204.hDev, ref i, ref uiData);
                        iData = (int)uiData;
                        wLblMin[i].Text = iData.ToString("D");
                    
                    }
                }
            }

            //動作状態表示
            if ((uSts & 0x10) == 0x10)
                wStatus[0].BackColor = Color.White;
            else 
                wStatus[0].BackColor = Color.Lime;

            // A set bit (stopped) paints the channel white and a clear bit (running) paints it
            // lime; uSts 0x10, for example, shows channel 0 white and channel 1 lime.
            if ((uSts & 0x20) == 0x20)
                wStatus[1].BackColor = Color.White;
            else
                wStatus[1].BackColor = Color.Lime;
        }
        /// <summary>
        /// Counter00 Form
        /// ラッチ付、比較用
        /// ラッチ機能選択・比較値・ラッチ値の設定
        /// </summary>
        public static UInt32 SetLtcData()
        {
            // Returns 0 on success and 1 when the comparison value or the timer width cannot be
            // parsed. It reads registers 199 and 200 and four port words, edits bits by the
            // checkboxes, and writes the results to registers 135 and 136 and back to the same
            // four ports.
            int iRcmp;
            UInt32 uiRcmp = 0;
            UInt32 uiStatus;

            UInt16 iPortwLtch1 = 0;
            UInt16 iPortwLtch2 = 0;
            UInt16 iPortwLtch3 = 0;
            UInt16 iPortwLtch4 = 0;

            UInt32 wFuncAssign1 = 0;
            UInt32 wFuncAssign2 = 0;

            uiStatus = hictr520.ct520_rXYReg(spct5204.hDev, 199, ref wFuncAssign1);
            uiStatus = hictr520.ct520_rXYReg(spct5204.hDev, 200, ref wFuncAssign2);
            uiStatus = hictr520.ct520_rPortW(spct5204.hDev, 0x30, ref iPortwLtch1);
            uiStatus = hictr520.ct520_rPortW(spct5204.hDev, 0x32, ref iPortwLtch2);
            uiStatus = hictr520.ct520_rPortW(spct5204.hDev, 0x34, ref iPortwLtch3);
            uiStatus = hictr520.ct520_rPortW(spct5204.hDev, 0x38, ref iPortwLtch4);

            // wChkLtch[4] selects comparison mode; otherwise the latch-mode bits are set.
            if (wChkLtch[4].Checked)
            {
                //比較値
                try
                {
                    // The comparison value is parsed as int and written at once to register 130,
                    // so a negative entry wraps: -1 becomes 0xFFFFFFFF. A parse failure returns 1
                    // before any other register or port is written.
                    iRcmp = int.Parse(wTxtRcmp.Text);
                    uiRcmp = (UInt32)iRcmp;
                     uiStatus = hictr520.ct520_wXYReg(spct5204.hDev, 130, uiRcmp);
                }
                catch
                {
                    return 1;
                }
                
                // This step clears bit 24 of the first word. In the second word it clears the low
                // four bits, sets 0x2 and clears bit 28, so 0x1000000F becomes 0x00000002.
                wFuncAssign1 &= 0xFEFFFFFF;
                wFuncAssign2 &= 0xFFFFFFF0;
                wFuncAssign2 |= 0x2;
                wFuncAssign2 &= 0xEFFFFFFF;

                // Comparison mode sets bit 0 of port 0x30 and clears bit 0 of port 0x34.
                iPortwLtch1 |= 0x1;
                iPortwLtch3 &= 0xFFFE;
            }
            else							//ラッチ値
            {
                // Latch mode sets bit 28 of the second word and clears bit 0 of port 0x30, the
                // reverse of the comparison settings.
                wFuncAssign2 |= 0x10000000;
                iPortwLtch1 &= 0xFFFE;
            }

            // The low byte of port 0x38 is rebuilt from the five checkboxes while its high byte is
            // kept; with boxes 0 and 4 checked, 0x12AB becomes 0x1211.
            iPortwLtch4 &= 0xFF00;
            if (wChkLtch[0].Checked) iPortwLtch4 |= 0x10;
            if (wChkLtch[1].Checked) iPortwLtch4 |= 0x20;
            if (wChkLtch[2].Checked) iPortwLtch4 |= 0x8;
            if (wChkLtch[3].Checked) iPortwLtch4 |= 0x4;
            if (wChkLtch[4].Checked) iPortwLtch4 |= 0x1;

            // Port 0x32 is written back as read, and port 0x34 changes only where comparison mode
            // cleared its bit 0.
            uiStatus = hictr520.ct520_wXYReg(spct5204.hDev, 135, wFuncAssign1);
            uiStatus = hictr520.ct520_wXYReg(spct5204.hDev, 136, wFuncAssign2);
            uiStatus = hictr520.ct520_wPortW(spct5204.hDev, 0x30, iPortwLtch1);
            uiStatus = hictr520.ct520_wPortW(spct5204.hDev, 0x32, iPortwLtch2);
            uiStatus = hictr520.ct520_wPortW(spct5204.hDev, 0x34, iPortwLtch3);
            uiStatus = hictr520.ct520_wPortW(spct5204.hDev, 0x38, iPortwLtch4);

            if (wChkLtch[2].Checked)
            {
                //タイマ
                try
                {
                    // The timer width is parsed as an unsigned number and scaled by 100 for
                    // register 134, so 1000 becomes 100000. A negative or non-numeric entry
                    // returns 1, but only after the latch settings above have already been
                    // written.
                    uiRcmp = UInt32.Parse(wTxtTmr.Text);
                    uiRcmp *= 100;
                    uiStatus = hictr520.ct520_wXYReg(spct5204.hDev, 134, uiRcmp);
                }
                catch
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Counter00 Form
        /// タイマ用
        /// タイマ幅・動作モード、間隔時間の設定
        /// </summary>
        public static UInt32 SetTmrData()
        {
            // Returns 0 on success, 1 when the interval is not a valid unsigned number, and 0x100
            // when the 10μs width is chosen with an interval under 106. In both failure cases
            // nothing has been written to the board yet.
            int i;
            UInt16 uPortwTmr1 = 0;
            UInt16 uPortwTmr2 = 0;
            UInt32 wDatU32 = 0;
            UInt32 uiInterval = 0;

            UInt32 wFuncAssign1 = 0;

            UInt32 uiStatus = hictr520.ct520_rXYReg(spct5204.hDev, 199, ref wFuncAssign1);
            uiStatus = hictr520.ct520_rPortW(spct5204.hDev, 0x32, ref uPortwTmr1);
            uiStatus = hictr520.ct520_rPortW(spct5204.hDev, 0x34, ref uPortwTmr2);

            // Port 0x32 bit 0x10 is clear for μs and 10μs and set for ms, and port 0x34 bit 0x20
            // is set only for 10μs. Bit 0x1 of 0x32 and bit 0x2 of 0x34 are set for every width.
            // With no width checked, both words are written back unchanged.
            if (wOptWidth[0].Checked)       //μs
            {
                uPortwTmr1 &= 0xFFEF;
                uPortwTmr1 |= 0x1;
                uPortwTmr2 &= 0xFFDF;
                uPortwTmr2 |= 0x2;
            }
            else if (wOptWidth[1].Checked)  //10μs
            {
                uPortwTmr1 &= 0xFFEF;
                uPortwTmr1 |= 0x1;
                uPortwTmr2 |= 0x20;
                uPortwTmr2 |= 0x2;
            }
            else if (wOptWidth[2].Checked)  //ms
            {
                uPortwTmr1 |= 0x10;
                uPortwTmr1 |= 0x1;
                uPortwTmr2 &= 0xFFDF;
                uPortwTmr2 |= 0x2;
            }

            //動作モードの値をセットする
            for (i = 0; i < 7; i++)
            {
                // The first checked mode index goes into bits 28 to 30, so mode 3 gives
                // 0x30000000; if none is checked, the mode bits become 0.
                if (wOptOperation[i].Checked)
                {
                    wDatU32 = (UInt32)(i * 0x10000000);
                    break;
                }
            }
            // 0x8FFFFFFF clears only bits 28 to 30, keeping bit 31 and the lower bits; 0xF0000001
            // with mode 3 becomes 0xB0000001.
            wFuncAssign1 &= 0x8FFFFFFF;
            wFuncAssign1 |= wDatU32;

            //間隔のチェック
            try
            {
                uiInterval = UInt32.Parse(wTxtInterval.Text);
            }
            catch
            {
                return 1;
            }
            // The minimum of 106 applies only to the 10μs width: 105 at 10μs returns 0x100, while
            // 105 at μs or ms is accepted.
            if (wOptWidth[1].Checked == true && uiInterval < 106)
            {
                return 0x100;
            }
            // Scaled by 100 for register 134, so an interval of 1000 is written as 100000.
            uiInterval *= 100;

            uiStatus = hictr520.ct520_wXYReg(spct5204.hDev, 135, wFuncAssign1);
            uiStatus = hictr520.ct520_wPortW(spct5204.hDev, 0x32, uPortwTmr1);
            uiStatus = hictr520.ct520_wPortW(spct5204.hDev, 0x34, uPortwTmr2);
            uiStatus = hictr520.ct520_wXYReg(spct5204.hDev, 134, uiInterval);

            return 0;
        }
    }
}
