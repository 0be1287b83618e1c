/*
 * Drives the remaining screens (latch, comparator, event timer, Z-phase clear, general I/O,
 * max/min and signal width) through the menu, pressing their own buttons. Each test then reads
 * back what reached the board with Reg and Port from Ui. Counts come from Poll, where every poll
 * steps the signal by 4 at the default x4, so three polls give 12. Until waits on a screen's own
 * timer wherever that timer is what updates a label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace spct5204.Tests
{
	public class LatchTests : Ui
	{
		[Fact]
		public void StartWritesTheLatchSourcesAndTheLatchesFollowTheCounters()
		{
			h2_ltc f = Screen<h2_ltc>(m => m.IDC_RAD_LTC);
			f.CmdOpen.PerformClick();
			f.ChkLtch0.Checked = true;
			f.ChkLtch2.Checked = true;
			f.ChkLtch4.Checked = true;
			f.TxtTmr.Text = "500";
			f.TxtRcmp.Text = "1234";
			f.CmdStart0.PerformClick();
			// Three checked boxes give three set bits in the low byte of the latch port.
			Assert.Equal(0x10 | 0x8 | 0x1, Port(spct5204.LTC_PORT) & 0xFF);
			// The timer text 500 is written as 50000, a factor of 100, while the compare text 1234
			// is written unchanged.
			Assert.Equal(50000u, Reg(0xC6));
			Assert.Equal(1234u, Reg(0xC2));

			// 3 polls x 4 = 12; latch 0 follows counter 0 while latch 1 stays 0.
			Poll(3, Common.H2_LTC);
			Assert.Equal("12", f.LblCtr0.Text);
			Assert.Equal("12", f.LblLtch0.Text);
			Assert.Equal("0", f.LblLtch1.Text);

			f.CmdStop0.PerformClick();
			Assert.Equal(0, Port(spct5204.LTC_PORT) & 0xFF);
		}

		[Fact]
		public void ANonNumericCompareValueStopsStartBeforeTheChannelRuns()
		{
			h2_ltc f = Screen<h2_ltc>(m => m.IDC_RAD_LTC);
			f.CmdOpen.PerformClick();
			f.ChkLtch4.Checked = true;
			f.TxtRcmp.Text = "abc";
			f.CmdStart0.PerformClick();
			// Start is refused: the button stays enabled, bit 0x1000 of 0xC7 is still set and the
			// latch port stays 0.
			Assert.True(f.CmdStart0.Enabled);
			Assert.Equal(0x1000u, Reg(0xC7) & 0x1000);
			Assert.Equal(0, Port(spct5204.LTC_PORT) & 0xFF);
		}
	}

	public class ComparatorTests : Ui
	{
		/// <summary>
		/// Opens the device and fills the four compare fields with distinct values, so every
		/// register write can be told apart.
		/// </summary>
		private static h3_cmp OpenWithValues()
		{
			h3_cmp f = Screen<h3_cmp>(m => m.IDC_RAD_CMP);
			f.CmdOpen.PerformClick();
			f.TxtRcmp1.Text = "11";
			f.TxtRcmp2.Text = "22";
			f.TxtRcmp3.Text = "33";
			f.TxtRcmp4.Text = "44";
			return f;
		}

		[Fact]
		public void StartWritesTheCompareValuesSourcesAndTheCmp1Condition()
		{
			h3_cmp f = OpenWithValues();
			// The CMP1 option's label names the counter picked for RCMP2, so it changes from XCTR
			// to YCTR.
			Assert.Equal("RCMP2 < XCTR", f.OptCmp15.Text);
			f.OptRcmp2YCtr.PerformClick();
			Assert.Equal("RCMP2 < YCTR", f.OptCmp15.Text);
			f.OptCmp1A.Checked = true;
			f.CmdStart0.PerformClick();

			// The four texts land in order in the consecutive registers 0xC2 to 0xC5.
			Assert.Equal(new UInt32[] { 11, 22, 33, 44 }, new[] { Reg(0xC2), Reg(0xC3), Reg(0xC4), Reg(0xC5) });
			Assert.Equal(0xEu, (Reg(0xC7) >> 24) & 0xF);      // RCMP2 to RCMP4 on YCTR
			Assert.Equal(0x0005FF0Au, Reg(0xC8));             // condition 10, CMP3 never, 104msec
			// The CIN mask 0x11 looks at two bits: the CMP1 case sets only 0x10, and the CMP3 case
			// sets both.
			Assert.Equal(0x1, Port(spct5204.CMP_PORT) & 0xFF);
			Assert.Equal(0x10, Port(spct5204.CIN_PORT) & 0x11);
		}

		[Fact]
		public void TheCmp3OutputWritesItsConditionAndPorts()
		{
			h3_cmp f = OpenWithValues();
			f.OptCmp3.PerformClick();
			f.OptCmp3C.Checked = true;
			f.CmdStart0.PerformClick();
			// Next to the CMP1 case, the CMP3 choice changes the condition register and moves the
			// compare port bit from 0x1 to 0x4.
			Assert.Equal(0x1005FC00u, Reg(0xC8));
			Assert.Equal(0x4, Port(spct5204.CMP_PORT) & 0xFF);
			Assert.Equal(0x11, Port(spct5204.CIN_PORT) & 0x11);
		}

		[Fact]
		public void ANonNumericRcmpShowsItsMessageAndNothingStarts()
		{
			h3_cmp f = OpenWithValues();
			f.TxtRcmp3.Text = "x";
			// Only the RCMP3 field is bad, so exactly one message appears and it names that field.
			Assert.Equal(new[] { "RCMP3の値は数値を入力してください。" }, Messages(f.CmdStart0.PerformClick));
			Assert.True(f.CmdStart0.Enabled);
			Assert.Equal(0x1000u, Reg(0xC7) & 0x1000);
		}
	}

	public class EventTimerTests : Ui
	{
		[Fact]
		public void StartEventTimmerWritesItsSettingsAndLatchesTheChosenCounter()
		{
			h4_tmr f = Screen<h4_tmr>(m => m.IDC_RAD_TMR);
			f.CmdOpen.PerformClick();
			f.OptWidth1.Checked = true;             // 104msec
			f.OptOperation1.Checked = true;         // XCTR Ltch
			f.TxtInterval.Text = "200";
			f.CmdStrtTmr.PerformClick();
			// Interval 200 is written as 20000, the same factor of 100 as the latch timer; bits 28
			// to 30 of 0xC7 hold 1 for the XCTR latch operation.
			Assert.Equal(0x0001, Port(spct5204.TMR_PORT));
			Assert.Equal(0x0032, Port(spct5204.CIN_PORT));
			Assert.Equal(1u, (Reg(0xC7) >> 28) & 7);
			Assert.Equal(20000u, Reg(0xC6));
			Assert.False(f.CmdStrtTmr.Enabled);

			f.CmdStart0.PerformClick();
			Poll(3, Common.H4_TMR);
			Assert.Equal("12", f.LblCtr0.Text);
			Assert.Equal("12", f.LblLtch0.Text);
			Assert.Equal("0", f.LblLtch1.Text);

			f.CmdStopTmr.PerformClick();
			// StopTmr writes 0 back to the interval register.
			Assert.Equal(0u, Reg(0xC6));
		}

		[Fact]
		public void An104msecWidthWithAnIntervalUnder106IsRefused()
		{
			h4_tmr f = Screen<h4_tmr>(m => m.IDC_RAD_TMR);
			f.CmdOpen.PerformClick();
			f.OptWidth1.Checked = true;
			// With the 104msec width, 105 is refused; the controls stay enabled and the interval
			// register stays 0.
			f.TxtInterval.Text = "105";
			Assert.Equal(new[] { "イベントタイマ設定値エラー．" }, Messages(f.CmdStrtTmr.PerformClick));
			Assert.True(f.CmdStrtTmr.Enabled);
			Assert.True(f.TxtInterval.Enabled);
			Assert.Equal(0u, Reg(0xC6));
		}
	}

	public class ZPhaseClearTests : Ui
	{
		[Fact]
		public void EachCheckBoxClearsItsChannelBitAndSetsItsPortBit()
		{
			// The boxes are set through CheckState, the event that ChkZclr1 is wired to.
			h5_zcl f = Screen<h5_zcl>(m => m.IDC_RAD_CLR);
			f.CmdOpen.PerformClick();
			f.ChkZclr0.CheckState = CheckState.Checked;
			// Each box clears its own bit in 0xC7 and sets its own port bit: box 0 clears 0x40000
			// and sets 0x1, and box 1 clears 0x80000 and sets 0x2.
			Assert.Equal(0x80000u, Reg(0xC7) & 0xC0000);
			Assert.Equal(0x1, Port(spct5204.CLR_PORT) & 0x3);
			f.ChkZclr1.CheckState = CheckState.Checked;
			Assert.Equal(0x0u, Reg(0xC7) & 0xC0000);
			Assert.Equal(0x3, Port(spct5204.CLR_PORT) & 0x3);
			f.ChkZclr0.CheckState = CheckState.Unchecked;
			f.ChkZclr1.CheckState = CheckState.Unchecked;
			Assert.Equal(0xC0000u, Reg(0xC7) & 0xC0000);
			Assert.Equal(0x0, Port(spct5204.CLR_PORT) & 0x3);
		}
	}

	public class GeneralIOTests : Ui
	{
		[Fact]
		public void AnOutputTogglesAndTheLoopbackLightsItsInput()
		{
			h6_dio f = Screen<h6_dio>(m => m.IDC_RAD_DIO);
			f.CmdOpen.PerformClick();
			// One click sets bit 0x2 of the output port. The loopback shows it on input 1 only
			// after the screen's timer runs, which is why the test uses Until.
			f.CmdDo1.PerformClick();
			Assert.Equal(0x2, Port(spct5204.OUT_PORT) & 0xF);
			Assert.True(Until(() => f.LblDi1.BackColor == Color.Lime && f.CmdDo1.BackColor == Color.Lime));
			Assert.Equal(Color.White, f.LblDi0.BackColor);

			f.CmdDo1.PerformClick();
			Assert.True(Until(() => f.LblDi1.BackColor == Color.White && f.CmdDo1.BackColor == SystemColors.Control));

			// The third click switches output 1 on again before Close. Reading 0 through a fresh
			// handle, over a starting value of 0xFF, shows that Close leaves every output off.
			f.CmdDo1.PerformClick();
			f.CmdClose.PerformClick();
			hictr520.HPCDEVICEINFO info = new hictr520.HPCDEVICEINFO();
			UInt32 hDev = 0;
			Byte outputs = 0xFF;
			hictr520.ct520_OpenDevice(ref hDev, ref info);
			hictr520.ct520_rPortB(hDev, spct5204.OUT_PORT, ref outputs);
			hictr520.ct520_CloseDevice(hDev);
			Assert.Equal(0, outputs);
		}
	}

	public class MaxMinTests : Ui
	{
		[Fact]
		public void MaxFollowsTheCountUntilStopMaxMin()
		{
			h7_mm f = Screen<h7_mm>(m => m.IDC_RAD_M_M);
			f.CmdOpen.PerformClick();
			f.CmdInitMM0.PerformClick();
			f.CmdStrtMM0.PerformClick();
			f.CmdStart0.PerformClick();
			// 5 polls x 4 = 20 for both count and max, while min stays 0.
			Poll(5, Common.H7_MM);
			Assert.Equal(new[] { "20", "20", "0" }, new[] { f.LblCtr0.Text, f.LblMax0.Text, f.LblMin0.Text });

			f.CmdStopMM0.PerformClick();
			Poll(3, Common.H7_MM);
			// Three more polls after StopMaxMin take the count to 20 + 12 = 32 while max holds 20.
			Assert.Equal(new[] { "32", "20", "0" }, new[] { f.LblCtr0.Text, f.LblMax0.Text, f.LblMin0.Text });
		}
	}

	public class SignalWidthTests : Ui
	{
		[Fact]
		public void StartWritesTheEdgesAndReadDataShowsTheWidthInUsec()
		{
			h8_wdt f = Screen<h8_wdt>(m => m.IDC_RAD_WDT);
			f.CmdOpen.PerformClick();
			f.OptStrt2.Checked = true;              // YBx rising
			f.OptStop1.Checked = true;              // YAx falling
			f.CmdStart.PerformClick();
			// The two edge choices together put 0x600 into bits 0xF00 of 0xC7.
			Assert.Equal(0x600u, Reg(0xC7) & 0xF00);

			// This Poll takes no form number: it reads the status through the driver 50 times,
			// stepping the signal with no screen update.
			Poll(50);
			f.CmdRead.PerformClick();
			Assert.Equal(200u, Reg(0xCE));          // Ych max follows its count, 4 a poll
			Assert.Equal("5", f.LblMax.Text);       // 200 x 25 / 1000 usec

			// The status label is set by the screen's timer, so Until waits for lime and, after
			// Stop, for white.
			Assert.True(Until(() => f.LblStatus.BackColor == Color.Lime));
			f.CmdStop.PerformClick();
			Assert.True(Until(() => f.LblStatus.BackColor == Color.White));
		}
	}
}
