/*
 * Wraps the hictr520 calls into board-level operations for a four-channel counter board.
 * sct520_OpenID finds the enumerated board whose DIP-switch ID equals the requested one, opens it
 * and returns the handle; sct520_InitCtr then loads fixed values into the X/Y and Z/U register
 * sets, checks each by reading it back, and finishes with sct520_InitOpt to clear the external I/O
 * ports. The per-channel helpers send channels 0 and 1 to the XY calls and 2 and 3 to the ZU
 * calls, and either read-modify-write register 0x87 (read back as 0xC7) or send a command code. A
 * channel number of 4 or more falls through every helper without touching the board.
 */
using System;
namespace spct5204
{
  /// <summary>
  /// All members are static, so the handle travels in each call's ref parameter; those parameters
  /// must be variables, because ref cannot take a literal or a constant.
  /// </summary>
  public class spct5204
  {
    //エラーコード参照
    public const UInt32 NO_DEVICE_HNDL = 0xFFFFFFFF;//デバイスハンドルが無効
    //i/0ポートアドレス
    public const Byte ZTM_PORT = 0x20;
    /// <summary>
    /// sct520_InitOpt uses the same offsets as literal numbers rather than these names, so editing
    /// a value here does not change which port it initializes.
    /// </summary>
    public const Byte INP_PORT = 0x28;
    public const Byte OUT_PORT = 0x2c;
    public const Byte CMP_PORT = 0x30;
    public const Byte TMR_PORT = 0x32;
    public const Byte CIN_PORT = 0x34;
    public const Byte CLR_PORT = 0x36;
    public const Byte LTC_PORT = 0x38;
    public const Byte INT_PORT = 0x50;
    public const Byte PCI_PORT = 0x52;
    //ch数定義
    public const UInt16 M_CH = 4;
    /// <summary>
    /// Even channels use the low field of their pair and odd channels the higher one, and the XY or
    /// ZU call set is picked by ch &lt; 2 or ch &lt; 4.
    /// </summary>
    public const UInt16 X_CH = 0;
    public const UInt16 Y_CH = 1;
    public const UInt16 Z_CH = 2;
    public const UInt16 U_CH = 3;
    //CTRLモード定義（周波数、リニア係数の算出に使用）
    public const UInt16 MLT1_NO = 0;
    /// <summary>
    /// These codes are the md values for sct520_SelCtrMode; all fit the 3-bit field it writes per
    /// channel.
    /// </summary>
    public const UInt16 MLT2_NO = 1;
    public const UInt16 MLT4_NO = 2;
    public const UInt16 UPDN_NO = 3;
    public const UInt16 DIRC_NO = 5;
    //その他
    public const UInt32 CNTMAX = 16;    //最大搭載可能数
    public const UInt32 ILL_PARAM = 0x100;    //パラメータ不正エラー 
    public const UInt32 BRD_ID = 0;//搭載基板のBIOSあて先ID
    /// <summary>
    /// Static fields are shared by every caller in the process; the methods here do not read them
    /// and use their hDevID parameter instead.
    /// </summary>
    public static UInt32 hDev;   //デバイスハンドル
    public static UInt32 gBrdID; //ボードID番号
    //------------------------------------------------------------
    //パラメータ取得ライブラリ
    //
    //内部処理：C5234_OpenID
    //引  数：hDevID...ハンドル返却先
    //     ：brdid...ボードID
    //戻り値：ERROR.. エラー内容
    //機能  ：ハンドル,情報の取得情報使用可能にする
    //------------------------------------------------------------
    public static UInt32 sct520_OpenID(ref UInt32 hDevID, ref UInt32 brdid)
    {
      UInt32 result = NO_DEVICE_HNDL;
      UInt32 sts, i;
      UInt32 number = 0;
      // Sized for CNTMAX records; the count check below keeps the DLL from being asked for more
      // records than this array holds.
      hictr520.HPCDEVICEINFO[] devInfo = new hictr520.HPCDEVICEINFO[CNTMAX];
      hictr520.HPCDEVICEINFO pInfo;
      // Every field is assigned so the struct local is definitely assigned before it is read after
      // the search loop and passed by ref to ct520_OpenDevice.
      pInfo.nBusNumber = 0;
      pInfo.nDeviceNumber = 0;
      pInfo.dwIoPortAddress = 0;
      pInfo.dwIrqNo = 0;
      pInfo.dwNumber = 0;
      pInfo.dwBoardID = 0;
      //１．認識台数の取得
      sts = hictr520.ct520_GetDeviceCount(ref number);
      // Error 0x1000 covers a failed count call, no boards, or more than 16 boards.
      if ((number == 0) || (number > CNTMAX) || (sts != 0)) return (0x1000);
      //２．認識台数分の基板情報読み込み
      sts = hictr520.ct520_GetDeviceInfo(ref number, ref devInfo[0]);
      if (sts != 0) return (0x2000);
      /* ボードIDの検索 */
      for (i = 0; i < number; i++)
      {
        // The first board with a matching ID wins; a duplicate ID on a later board is never
        // reached.
        if (devInfo[i].dwBoardID == brdid)
        {
          pInfo = devInfo[i];
          break;
        }
        // Copying each non-matching ID into pInfo makes the check below fail when nothing matched,
        // even for a requested ID of 0: with boards 1 and 2 and brdid 0, pInfo.dwBoardID ends as 2
        // instead of the initial 0, so the method returns 0x4000.
        pInfo.dwBoardID = devInfo[i].dwBoardID;//試験用
      };
      if (pInfo.dwBoardID != brdid)
        return (0x4000);
      //３．デバイスのオープン
      sts = hictr520.ct520_OpenDevice(ref result, ref pInfo);
      // On open failure the value left in result goes to ct520_CloseDevice and 0x8000 is returned;
      // hDevID is written only on success, so the caller's variable keeps its previous value on
      // every error path.
      if (sts != 0)
      {
        sts = hictr520.ct520_CloseDevice(result);
        result = NO_DEVICE_HNDL;
        return (0x8000);
      };
      hDevID = result;
      return (0);
    }
    //------------------------------------------------------------
    //初期化ライブラリ
    //
    //内部処理：C5234_Init
    //引  数：hDevice...ハンドル
    //戻り値：ERROR.. エラー内容
    //機能  ：カウンタの初期化(カウンタ，bitモードもここで指定)
    //------------------------------------------------------------
    public static UInt32 sct520_InitCtr(ref UInt32 hDevID)
    {
      // Each step writes a register with a 0x8n code and reads it back with the matching 0xCn
      // code, returning 1 on the first mismatch; success is judged only by the read-back value,
      // not by sts.
      UInt32 sts;
      UInt32 Value = 0;
      //----------XY----------
      /* レジスタ選択~初期化切り替え */
      sts = hictr520.ct520_wXYCmd(hDevID, 0x40);
      /* フィルタ MCH+,MCH- */
      sts = hictr520.ct520_wXYReg(hDevID, 0x87, (0x0acc3012));
      // 0x0acc3012 sets the fields the channel helpers edit: low bits 0x12 give mode 2 (the
      // MLT4_NO value) in bits 0-2 for X and bits 3-5 for Y, bits 12 and 13 (0x3000) are the stop
      // bits sct520_StopCtr sets, and bits 14 and 15 are clear, selecting external-sync clear, so
      // both counters begin stopped.
      sts = hictr520.ct520_rXYReg(hDevID, 0xc7, ref (Value));
      if (Value != (0x0acc3012)) return (1);
      /* フィルタ ECH+,ECH- */
      sts = hictr520.ct520_wXYReg(hDevID, 0x88, (0x1005ff00));
      sts = hictr520.ct520_rXYReg(hDevID, 0xc8, ref (Value));
      if (Value != (0x1005ff00)) return (1);
      /* モード */
      sts = hictr520.ct520_wXYReg(hDevID, 0x80, (0x00000000));
      sts = hictr520.ct520_rXYReg(hDevID, 0xc0, ref (Value));
      if (Value != (0x00000000)) return (1);
      /* LTS */
      sts = hictr520.ct520_wXYReg(hDevID, 0x81, (0x00000000));
      sts = hictr520.ct520_rXYReg(hDevID, 0xc1, ref (Value));
      if (Value != (0x00000000)) return (1);
      /* COMP1 */
      sts = hictr520.ct520_wXYReg(hDevID, 0x82, (4294962296)); /* -5000 */
      // 4294962296 is 2^32 - 5000, the two's-complement UInt32 form of -5000, so COMP1 and COMP2
      // sit at -5000 and +5000.
      sts = hictr520.ct520_rXYReg(hDevID, 0xc2, ref (Value));
      if (Value != (4294962296)) return (1);
      /* COMP2 */
      sts = hictr520.ct520_wXYReg(hDevID, 0x83, (5000)); /* 5000 */
      sts = hictr520.ct520_rXYReg(hDevID, 0xc3, ref (Value));
      if (Value != (5000)) return (1);
      /* INTREQ1 */
      sts = hictr520.ct520_wXYReg(hDevID, 0x84, (0x00000000));
      sts = hictr520.ct520_rXYReg(hDevID, 0xc4, ref (Value));
      if (Value != (0x00000000)) return (1);
      /* INTREQ2 */
      sts = hictr520.ct520_wXYReg(hDevID, 0x85, (0x00000000));
      sts = hictr520.ct520_rXYReg(hDevID, 0xc5, ref (Value));
      if (Value != (0x00000000)) return (1);
      /* INTREQ3 */
      sts = hictr520.ct520_wXYReg(hDevID, 0x86, (0x00000000));
      sts = hictr520.ct520_rXYReg(hDevID, 0xc6, ref (Value));
      if (Value != (0x00000000)) return (1);
      /* STS */
      sts = hictr520.ct520_wXYReg(hDevID, 0x89, (0x00000000));
      sts = hictr520.ct520_rXYReg(hDevID, 0xc9, ref (Value));
      if (Value != (0x00000000)) return (1);
      //----------ZU---------
      /*レジスタ選択~初期化切り替え*/
      sts = hictr520.ct520_wZUReg(hDevID, 0x87, (0x00001000));
      sts = hictr520.ct520_rZUReg(hDevID, 0xc7, ref (Value));
      if (Value == (0x00001000))
      {
        sts = hictr520.ct520_wZUCmd(hDevID, 0x40);
        /* フィルタ MCH+,MCH- */
        sts = hictr520.ct520_wZUReg(hDevID, 0x87, (0x0acc3012));
        sts = hictr520.ct520_rZUReg(hDevID, 0xc7, ref (Value));
        if (Value != (0x0acc3012)) return (1);
        /* フィルタ ECH+,ECH- */
        sts = hictr520.ct520_wZUReg(hDevID, 0x88, (0x1005ff00));
        sts = hictr520.ct520_rZUReg(hDevID, 0xc8, ref (Value));
        if (Value != (0x1005ff00)) return (1);
        /* モード */
        sts = hictr520.ct520_wZUReg(hDevID, 0x80, (0x00000000));
        sts = hictr520.ct520_rZUReg(hDevID, 0xc0, ref (Value));
        if (Value != (0x00000000)) return (1);
        /* LTS */
        sts = hictr520.ct520_wZUReg(hDevID, 0x81, (0x00000000));
        sts = hictr520.ct520_rZUReg(hDevID, 0xc1, ref (Value));
        if (Value != (0x00000000)) return (1);
        /* COMP1 */
        sts = hictr520.ct520_wZUReg(hDevID, 0x82, (4294962296)); /* -5000 */
        sts = hictr520.ct520_rZUReg(hDevID, 0xc2, ref (Value));
        if (Value != (4294962296)) return (1);
        /* COMP2 */
        sts = hictr520.ct520_wZUReg(hDevID, 0x83, (5000)); /* 5000 */
        sts = hictr520.ct520_rZUReg(hDevID, 0xc3, ref (Value));
        if (Value != (5000)) return (1);
        /* INTREQ1 */
        sts = hictr520.ct520_wZUReg(hDevID, 0x84, (0x00000000));
        sts = hictr520.ct520_rZUReg(hDevID, 0xc4, ref (Value));
        if (Value != (0x00000000)) return (1);
        /* INTREQ2 */
        sts = hictr520.ct520_wZUReg(hDevID, 0x85, (0x00000000));
        sts = hictr520.ct520_rZUReg(hDevID, 0xc5, ref (Value));
        if (Value != (0x00000000)) return (1);
        /* INTREQ3 */
        sts = hictr520.ct520_wZUReg(hDevID, 0x86, (0x00000000));
        sts = hictr520.ct520_rZUReg(hDevID, 0xc6, ref (Value));
        if (Value != (0x00000000)) return (1);
        /* STS */
        sts = hictr520.ct520_wZUReg(hDevID, 0x89, (0x00000000));
        sts = hictr520.ct520_rZUReg(hDevID, 0xc9, ref (Value));
        if (Value != (0x00000000)) return (1);
      }
      /*
                                   * 外部入出力の初期化
                                  */
      sts = sct520_InitOpt(ref hDevID);
      // A failure in sct520_InitOpt is reported with the same code 1 as a register mismatch, so
      // callers cannot tell the two apart.
      if (sts != 0)
      {
        return 1;
      }
      return 0;
    }
    //------------------------------------------------------------
    //初期化ライブラリ（外部入出力用）
    //
    //内部処理：C5234_InitCtr_Opt
    //引  数：hDevice...ハンドル
    //戻り値：ERROR.. エラー内容
    //機能  ：外部入出力回路の初期化
    //------------------------------------------------------------
    public static UInt32 sct520_InitOpt(ref UInt32 hDevID)
    {
      // Each port is written, read back, and compared only on the bits kept by its mask, returning
      // 1 on the first difference; at 0x2C only the low four bits must read 0, and the upper four
      // bits are ignored.
      Byte Value8 = 0;
      UInt16 Value16 = 0;
      UInt32 sts = hictr520.ct520_wPortB(hDevID, 0x2c, 0);                         /* 出力端子 */
      sts = hictr520.ct520_rPortB(hDevID, 0x2c, ref Value8);
      Value8 = (byte)(Value8 & 0x0f);
      if (Value8 != 0) return (1);
      sts = hictr520.ct520_wPortW(hDevID, 0x30, 0);                                 /* コンパレータ */
      sts = hictr520.ct520_rPortW(hDevID, 0x30, ref Value16);
      // The (byte) cast drops bits 8-15 before widening back to UInt16; every mask here fits in
      // eight bits, so the cast removes nothing the mask kept.
      Value16 = (byte)(Value16 & 0xff);
      if (Value16 != 0) return (1);
      sts = hictr520.ct520_wPortW(hDevID, 0x32, 0);                                 /* イベントタイマ */
      sts = hictr520.ct520_rPortW(hDevID, 0x32, ref Value16);
      Value16 = (byte)(Value16 & 0x33);
      if (Value16 != 0) return (1);
      // The capture port is the only one loaded with a non-zero value, 0x30, and its low byte must
      // read back as 0x30.
      sts = hictr520.ct520_wPortW(hDevID, 0x34, 0x30);                              /* キャプチャ */
      sts = hictr520.ct520_rPortW(hDevID, 0x34, ref Value16);
      Value16 = (byte)(Value16 & 0xff);
      if (Value16 != 0x30) return (1);
      sts = hictr520.ct520_wPortW(hDevID, 0x36, 0);                                 /* クリア */
      sts = hictr520.ct520_rPortW(hDevID, 0x36, ref Value16);
      Value16 = (byte)(Value16 & 0x0f);
      if (Value16 != 0) return (1);
      sts = hictr520.ct520_wPortW(hDevID, 0x38, 0);                                 /* タイマ */
      sts = hictr520.ct520_rPortW(hDevID, 0x38, ref Value16);
      Value16 = (byte)(Value16 & 0xff);
      if (Value16 != 0) return (1);
      /* 割込み有効 */
      sts = hictr520.ct520_wPortW(hDevID, 0x50, 0);
      sts = hictr520.ct520_rPortW(hDevID, 0x50, ref Value16);
      Value16 = (byte)(Value16 & 0x07);
      if (Value16 != 0) return (1);
      /* PC割込み */
      sts = hictr520.ct520_wPortW(hDevID, 0x52, 0);
      sts = hictr520.ct520_rPortW(hDevID, 0x52, ref Value16);
      Value16 = (byte)(Value16 & 0x01);
      if (Value16 != 0) return (1);
      return 0;
    }
    //------------------------------------------------------------
    //ch毎にカウンタを選択
    //
    //内部処理：C5234_SelCtrMode
    //引  数：hDevID...ハンドル
    //      ；ch...ch
    //      ；md...モード
    //戻り値：なし
    //機能  ：カウンタ動作の選択
    //------------------------------------------------------------
    public static void sct520_SelCtrMode(
         ref UInt32 hDevID,
         ref UInt16 ch, //チャンネル
         ref UInt16 md //モード
                                )
    {
      // Reads register 0xC7 of the pair, replaces only the chosen channel's 3-bit mode field and
      // writes the result to 0x87, so the other channel's mode and the stop and clear bits
      // survive. md is not masked, so a value above 7 spills into neighbouring bits. For ch 1 and
      // md 3 starting from 0x0acc3012: AND 0xffffffc7 gives 0x0acc3002, and OR 3*8 = 0x18 gives
      // 0x0acc301a.
      UInt32 ctmode = 0;
      UInt32 sts;
      if (ch < 2)
      {
        sts = hictr520.ct520_rXYReg(hDevID, 0xc7, ref ctmode);
        if (ch == 0)
        {
          ctmode &= 0xfffffff8;                /* カウンタ選択 X */
          ctmode |= md;
        }
        else
        {
          ctmode &= 0xffffffc7;                /* カウンタ選択 Y */
          ctmode |= (UInt32)(md * 8);
        };
        sts = hictr520.ct520_wXYReg(hDevID, 0x87, ctmode);                          /* フィルタ */
      }
      else if (ch < 4)
      {
        sts = hictr520.ct520_rZUReg(hDevID, 0xc7, ref ctmode);
        if (ch == 2)
        {
          ctmode &= 0xfffffff8;                /* モード選択 Z */
          ctmode |= md;
        }
        else
        {
          ctmode &= 0xffffffc7;                /* モード選択 U */
          ctmode |= (UInt32)(md * 8);
        };
        sts = hictr520.ct520_wZUReg(hDevID, 0x87, ctmode);                          /* フィルタ */
      }
    }
    //------------------------------------------------------------
    //ch毎にクリア動作を設定
    //
    //内部処理：C5234_SetPmSignMask
    //引  数：hDevID...ハンドル
    //      ；ch...ch
    //      ；sel...0：外部同期　1：クリア同期
    //戻り値：なし
    //機能  ：外部同期クリアとクリア同期クリアの指定
    //------------------------------------------------------------
    public static void sct520_SetAutoClr(
           ref UInt32 hDevID,
           ref UInt16 ch, //チャンネル selX(0) selY(1) selZ(2) selU(3)
           ref UInt16 sel //0:外部同期クリア　1：クリア同期クリア
                                 )
    {
      // Bit 14 (0x4000) belongs to X or Z and bit 15 (0x8000) to Y or U; sel 1 sets the bit and
      // any other sel value clears it, and the read-modify-write keeps the rest of the register.
      UInt32 sts;
      UInt32 ctmode = 0;
      if (ch < 2)
      {
        sts = hictr520.ct520_rXYReg(hDevID, 0xc7, ref ctmode);
        if (ch == 0)
        {                                  /* selX */
          if (sel == 1)
          {
            ctmode |= 0x00004000;                /* クリア同期クリア XY両方設定しなければならない */
          }
          else
          {
            ctmode &= 0xffffbfff;                /* 外部同期クリア XY両方設定しなければならない */
          };
        }
        else
        {
          if (sel == 1)
          {                               /* selY */
            ctmode |= 0x00008000;                /* クリア同期クリア XY両方設定しなければならない */
          }
          else
          {
            ctmode &= 0xffff7fff;                /* 外部同期クリア XY両方設定しなければならない */
          };
        };
        sts = hictr520.ct520_wXYReg(hDevID, 0x87, ctmode);
      }
      else if (ch < 4)
      {
        sts = hictr520.ct520_rZUReg(hDevID, 0xc7, ref ctmode);
        if (ch == 2)
        {                                  /* selZ */
          if (sel == 1)
          {
            ctmode |= 0x00004000;                /* クリア同期クリア ZU両方設定しなければならない */
          }
          else
          {
            ctmode &= 0xffffbfff;                /* 外部同期 ZU両方設定しなければならない */
          }
        }
        else
        {
          if (sel == 1)
          {
            ctmode |= 0x00008000;                /* クリア同期クリア ZU両方設定しなければならない */
          }
          else
          {
            ctmode &= 0xffff7fff;                /* 外部同期 ZU両方設定しなければならない */
          }
        };
        sts = hictr520.ct520_wZUReg(hDevID, 0x87, ctmode);
      }
    }
    //------------------------------------------------------------
    //カウンタスタート
    //
    //内部処理：C5234_StartCtr
    //引  数：hDevID...ハンドル
    //      ；ch...ch
    //戻り値：なし
    //機能  ：カウンタのスタート
    //------------------------------------------------------------
    public static void sct520_StrtCtr(
            ref UInt32 hDevID,
            ref UInt16 ch
                                )
    {
      // Clears the channel's stop bit, bit 12 (mask 0xffffefff) for X or Z or bit 13 (mask
      // 0xffffdfff) for Y or U; sct520_InitCtr leaves both bits set, so each channel keeps its
      // stop bit until this call.
      UInt32 sts;
      UInt32 ctmode = 0;
      if (ch < 2)
      {
        sts = hictr520.ct520_rXYReg(hDevID, 0xc7, ref ctmode);
        if (ch == 0)
        {                                  /* selX */
          ctmode &= 0xffffefff;                /* XY両方設定しなければならない */
        }
        else
        {                                 /* selY */
          ctmode &= 0xffffdfff;                /* XY両方設定しなければならない */
        };
        sts = hictr520.ct520_wXYReg(hDevID, 0x87, ctmode);
      }
      else if (ch < 4)
      {
        sts = hictr520.ct520_rZUReg(hDevID, 0xc7, ref ctmode);
        if (ch == 2)
        {                                  /* selZ */
          ctmode &= 0xffffefff;                /* ZU両方設定しなければならない */
        }
        else
        {                                 /* selU */
          ctmode &= 0xffffdfff;                /* ZU両方設定しなければならない */
        };
        sts = hictr520.ct520_wZUReg(hDevID, 0x87, ctmode);
      }
    }
    //------------------------------------------------------------
    //カウンタストップ
    //
    //内部処理：C5234_StopCtr
    //引  数：hDevID...ハンドル
    //      ；ch...ch
    //戻り値：なし
    //機能  ：カウンタのストップ
    //------------------------------------------------------------
    public static void sct520_StopCtr(
           ref UInt32 hDevID,
           ref UInt16 ch
                                )
    {
      // Sets the same bit that sct520_StrtCtr clears, keeping all other bits as read from 0xC7.
      UInt32 sts;
      UInt32 ctmode = 0;
      if (ch < 2)
      {
        sts = hictr520.ct520_rXYReg(hDevID, 0xc7, ref ctmode);
        if (ch == 0)
        {                                  /* selX */
          ctmode |= 0x00001000;                /* XY両方設定しなければならない */
        }
        else
        {                                 /* selY */
          ctmode |= 0x00002000;                /* XY両方設定しなければならない */
        };
        sts = hictr520.ct520_wXYReg(hDevID, 0x87, ctmode);
      }
      else if (ch < 4)
      {
        sts = hictr520.ct520_rZUReg(hDevID, 0xc7, ref ctmode);
        if (ch == 2)
        {                                  /* selZ */
          ctmode |= 0x00001000;                /* ZU両方設定しなければならない */
        }
        else
        {                                 /* selU */
          ctmode |= 0x00002000;                /* ZU両方設定しなければならない */
        };
        sts = hictr520.ct520_wZUReg(hDevID, 0x87, ctmode);
      }
    }
    //------------------------------------------------------------
    //カウンタの値を読み出す
    //
    //内部処理：C5234_READRegCtr
    //引  数：hDevID...ハンドル
    //戻り値：なし
    //機能  ：カウンタの値を読み出す
    //------------------------------------------------------------
    public static void sct520_ReadCtr(
              ref UInt32 hDevID,
              ref UInt16 ch,// チャネル選択
              ref UInt32 ctr// カウンタ
                                )
    {
      // The register code is 0xC0 plus the channel's index within its pair, so ch 3 reads code
      // 0xC1 through the ZU call; 0xC0 and 0xC1 are also the codes sct520_InitCtr reads back after
      // writing 0x80 and 0x81. For ch 4 or more, ctr keeps the value passed in.
      UInt32 sts;
      if (ch < 2) sts = hictr520.ct520_rXYReg(hDevID, (UInt16)(0xc0 + ch), ref ctr);
      else if (ch < 4) sts = hictr520.ct520_rZUReg(hDevID, (UInt16)(0xc0 + ch - 2), ref ctr);
    }
    //------------------------------------------------------------
    //カウンタのラッチを読み出す
    //
    //内部処理：C5234_READRegLtc
    //引  数：hDevID...ハンドル
    //戻り値：なし
    //機能  ：カウンタのラッチを読み出す
    //------------------------------------------------------------
    public static void sct520_ReadLtc(
              ref UInt32 hDevID,
              ref UInt16 ch,// チャネル選択
              ref UInt32 ltc// ラッチ
                                )
    {
      // Latches sit at 0xCA for the first channel of a pair and 0xCB for the second, so ch 2 reads
      // 0xCA on the ZU side.
      UInt32 sts;
      if (ch < 2) sts = hictr520.ct520_rXYReg(hDevID, (UInt16)(0xca + ch), ref ltc);
      else if (ch < 4) sts = hictr520.ct520_rZUReg(hDevID, (UInt16)(0xca + ch - 2), ref ltc);
    }
    //------------------------------------------------------------
    //カウンタのMAXを読み出す
    //
    //内部処理：C5234_READRegMax
    //引  数：hDevID...ハンドル
    //戻り値：なし
    //機能  ：カウンタのMAXを読み出す
    //------------------------------------------------------------
    public static void sct520_ReadMax(
              ref UInt32 hDevID,
              ref UInt16 ch,// チャネル選択
              ref UInt32 max// カウンタ値
                                )
    {
      // Maximum and minimum registers interleave: the maximum is at 0xCC plus twice the index and
      // the minimum one code above it, giving 0xCC/0xCD for X or Z and 0xCE/0xCF for Y or U.
      UInt32 sts;
      if (ch < 2) sts = hictr520.ct520_rXYReg(hDevID, (UInt16)(0xcc + ch * 2), ref max);
      else if (ch < 4) sts = hictr520.ct520_rZUReg(hDevID, (UInt16)(0xcc + (ch - 2) * 2), ref max);
    }
    //------------------------------------------------------------
    //カウンタのMINを読み出す
    //
    //内部処理：C5234_READRegMin
    //引  数：hDevID...ハンドル
    //戻り値：なし
    //機能  ：カウンタのMINを読み出す
    //------------------------------------------------------------
    public static void sct520_ReadMin(
              ref UInt32 hDevID,
              ref UInt16 ch,// チャネル選択
              ref UInt32 min// カウンタ値
                                )
    {
      // ch 1 reads 0xCF, the code right after Y's maximum at 0xCE.
      UInt32 sts;
      if (ch < 2) sts = hictr520.ct520_rXYReg(hDevID, (UInt16)(0xcd + ch * 2), ref min);
      else if (ch < 4) sts = hictr520.ct520_rZUReg(hDevID, (UInt16)(0xcd + (ch - 2) * 2), ref min);
    }
    //------------------------------------------------------------
    //カウンタをCLR
    //
    //内部処理：C5234_CLRCtrCmd
    //引  数：hDevID...ハンドル
    //戻り値：なし
    //機能  ：カウンタをCLR
    //------------------------------------------------------------
    public static void sct520_ClrCtr(
              ref UInt32 hDevID,
              ref UInt16 ch // チャネル選択
                                )
    {
      // Both branches give command 1 for the first channel of a pair and 2 for the second: ch + 1
      // maps X and Y to 1 and 2, and ch - 1 maps Z (2) and U (3) to 1 and 2.
      UInt32 sts;
      if (ch < 2) sts = hictr520.ct520_wXYCmd(hDevID, (UInt16)(ch + 1));
      else if (ch < 4) sts = hictr520.ct520_wZUCmd(hDevID, (UInt16)(ch - 1));
    }
    //------------------------------------------------------------
    //最大値最小値比較の準備
    //
    //内部処理：C5234_StartMMCmd
    //引  数：hDevID...ハンドル
    //戻り値：なし
    //機能  ：最大値最小値比較の前の初期化
    //------------------------------------------------------------
    public static void sct520_InitMM(
           ref UInt32 hDevID,
           ref UInt16 ch // チャネル選択
                                )
    {
      // 0x04 plus four times the index gives command 0x04 for X or Z and 0x08 for Y or U.
      UInt32 sts;
      if (ch < 2) sts = hictr520.ct520_wXYCmd(hDevID, (UInt16)(0x04 + ch * 4));
      else if (ch < 4) sts = hictr520.ct520_wZUCmd(hDevID, (UInt16)(0x04 + (ch - 2) * 4));
    }
    //------------------------------------------------------------
    //最大値最小値比較のスタート
    //
    //内部処理：C5234_StartMMCmd
    //引  数：hDevID...ハンドル
    //戻り値：なし
    //機能  ：最大値最小値比較のスタート
    //------------------------------------------------------------
    public static void sct520_StrtMM(
            ref UInt32 hDevID,
            ref UInt16 ch // チャネル選択
                                )
    {
      // Start codes are 0x48 and 0x4A, and sct520_StopMM uses the odd code one above each, 0x49
      // and 0x4B.
      UInt32 sts;
      if (ch < 2) sts = hictr520.ct520_wXYCmd(hDevID, (UInt16)(0x48 + ch * 2));
      else if (ch < 4) sts = hictr520.ct520_wZUCmd(hDevID, (UInt16)(0x48 + (ch - 2) * 2));
    }
    //------------------------------------------------------------
    //最大値最小値比較のストップ
    //
    //内部処理：C5234_StartMMCmd
    //引  数：hDevID...ハンドル
    //戻り値：なし
    //機能  ：最大値最小値比較のストップ
    //------------------------------------------------------------
    public static void sct520_StopMM(
           ref UInt32 hDevID,
           ref UInt16 ch // チャネル選択
                                )
    {
      // ch 3 gives 0x49 + (3 - 2) * 2 = 0x4B on the ZU side.
      UInt32 sts;
      if (ch < 2) sts = hictr520.ct520_wXYCmd(hDevID, (UInt16)(0x49 + ch * 2));
      else if (ch < 4) sts = hictr520.ct520_wZUCmd(hDevID, (UInt16)(0x49 + (ch - 2) * 2));
    }
  }
}
