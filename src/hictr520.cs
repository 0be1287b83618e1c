/*
 * Declares the native entry points of hictr520.dll as static P/Invoke methods; nothing is kept on
 * the managed side. Boards are found with ct520_GetDeviceCount and ct520_GetDeviceInfo, which fill
 * HPCDEVICEINFO records. One record is passed to ct520_OpenDevice to get a UInt32 handle, and
 * every access call after that takes the handle until ct520_CloseDevice. Access calls come in XY
 * and ZU twins for status, commands and registers, plus byte and word port I/O at an offset, and
 * each returns a UInt32 status that sct520_OpenID treats as failure when nonzero.
 */
using System;
using System.Runtime.InteropServices;
namespace spct5204
{
  public class hictr520
  {
    // 各種初期化用の定数を定義
    public const UInt32 INVALID_BUS_NUMBER = 0xFFFFFFFF;// 無効なバスナンバー値
    public const UInt32 INVALID_DEV_NUMBER = 0xFFFFFFFF;// 無効なデバイス値  
    public const UInt32 INVALID_IO_ADDRESS = 0xFFFFFFFF;// 無効なIOアドレス値 
    public const UInt32 INVALID_IRQ_NUMBER = 0xFFFFFFFF;// 無効なIRQ値         
    public const UInt32 INVALID_HPC_NUMBER = 0xFFFFFFFF;// 無効なHPC値         
    /// <summary>
    /// All six invalid markers share the all-bits-set UInt32 value, which lies outside the 0 to 3
    /// board ID range noted below.
    /// </summary>
    public const UInt32 INVALID_BOARD_ID = 0xFFFFFFFF;// 無効なボードID値
    // 基板の情報構造体
    public struct HPCDEVICEINFO
    {
      /// <summary>
      /// The six UInt32 fields are marshalled in declaration order as a sequential struct that the
      /// DLL fills, so reordering, adding or retyping fields changes the layout the native side
      /// sees.
      /// </summary>
      public UInt32 nBusNumber;      //Bus番号（PCIボードのみ）
      public UInt32 nDeviceNumber;   //Dev番号（PCIボードのみ）
      public UInt32 dwIoPortAddress; //ベースIOポートアドレス
      public UInt32 dwIrqNo;         //割り込み番号
      public UInt32 dwNumber;        // HPC番号（各ボードごとに自動割り当て）
      public UInt32 dwBoardID;       //ボードID（0 to 3 : DIPスイッチ設定）
    }
    //基板の共有メモリ管理領域情報取得
    [DllImport("hictr520.dll")]
    public static extern UInt32 ct520_GetDeviceCount(ref UInt32 HpcDevNum);
    /// <summary>
    /// sct520_OpenID passes the count from ct520_GetDeviceCount and a ref to element 0 of a
    /// 16-entry array, so the native side receives the address of the first record with the rest
    /// following it in memory.
    /// </summary>
    [DllImport("hictr520.dll")]
    public static extern UInt32 ct520_GetDeviceInfo(
          ref UInt32 HpcDevNum, ref HPCDEVICEINFO HpcDevInfo
                                                   );
    //デバイスアクセス情報取得
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern UInt32 ct520_OpenDevice(
                  ref UInt32 hDevID, ref HPCDEVICEINFO HpcDevInfo
                                                 );
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_CloseDevice(UInt32 hDevID);
    //ドライバ
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_rXYSts(
                UInt32 hDevID,
                ref UInt16 wSts
                                         );
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_rZUSts(
                UInt32 hDevID,
                ref UInt16 wSts
                                         );
    /// <summary>
    /// The 16-bit cmd is a command code, not a register index; spct5204 sends codes such as 0x40,
    /// 1, 2, 0x04, 0x08 and 0x48 to 0x4B through this call and its ZU twin.
    /// </summary>
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_wXYCmd(
                UInt32 hDevID, UInt16 cmd
                                         );
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_wZUCmd(
                UInt32 hDevID, UInt16 cmd
                                         );
    //; カウンタレジスタ読み出し
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_rXYReg(
                 UInt32 hDevID, UInt16 cmd, ref UInt32 reg
                                         );
    /// <summary>
    /// In sct520_InitCtr each register written with a 0x8n code is verified by reading the matching
    /// 0xCn code, such as write 0x87 and read back 0xC7.
    /// </summary>
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_rZUReg(
                 UInt32 hDevID, UInt16 cmd, ref UInt32 reg
                                         );
    //; カウンタレジスタ書き込み
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_wXYReg(
                 UInt32 hDevID, UInt16 cmd, UInt32 reg
                                         );
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_wZUReg(
                 UInt32 hDevID, UInt16 cmd, UInt32 reg
                                         );
    //; I/Oアクセス(VXD内で入出力)
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_rPortB(
                UInt32 hDevID, Byte offset, ref Byte byData
                                         );
    /// <summary>
    /// Offsets are relative to the board's I/O base; spct5204 uses byte access at 0x2C and word
    /// access at 0x30 to 0x38, 0x50 and 0x52.
    /// </summary>
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_rPortW(
                UInt32 hDevID, Byte offset, ref UInt16 wData
                                         );
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_wPortB(
                UInt32 hDevID, Byte offset, Byte byData
                                         );
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_wPortW(
                UInt32 hDevID, Byte offset, UInt16 wData
                                         );
    //; I/Oアクセス(DLL内で入出力)
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_rXYBuf(
                 UInt32 hDevID, ref UInt32 reg
                                         );
    /// <summary>
    /// Unlike the register calls, these buffer calls take no register code, only the handle and a
    /// 32-bit value.
    /// </summary>
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_rZUBuf(
                 UInt32 hDevID, ref UInt32 reg
                                         );
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_wXYBuf(
                 UInt32 hDevID, UInt32 reg
                                         );
    [DllImport("hictr520.dll", ExactSpelling = false)]
    public static extern  UInt32 ct520_wZUBuf(
                 UInt32 hDevID, UInt32 reg
                                         );
  }
}
