/*
 * Checks the menu's part of the program. Each of the eight choices opens its own screen type and
 * hides the menu until that screen closes. A board ID that is out of range, non-numeric or empty
 * is refused with one message. Open and Close on a screen swap the handle in spct5204.hDev and the
 * enabled state of the buttons. A board ID with no board fitted is reported by Open and leaves
 * everything disabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace spct5204.Tests
{
	public class MenuTests : Ui
	{
		[Fact]
		public void EachChoiceOpensItsScreenAndClosingItBringsTheMenuBack()
		{
			h0_index menu = new h0_index();
			menu.Show();
			menu.TxtBrdID.Text = "0";
			var choices = new[] {
				Tuple.Create(menu.IDC_RAD_CTR, typeof(h1_ctr)), Tuple.Create(menu.IDC_RAD_LTC, typeof(h2_ltc)),
				Tuple.Create(menu.IDC_RAD_CMP, typeof(h3_cmp)), Tuple.Create(menu.IDC_RAD_TMR, typeof(h4_tmr)),
				Tuple.Create(menu.IDC_RAD_CLR, typeof(h5_zcl)), Tuple.Create(menu.IDC_RAD_DIO, typeof(h6_dio)),
				Tuple.Create(menu.IDC_RAD_M_M, typeof(h7_mm)), Tuple.Create(menu.IDC_RAD_WDT, typeof(h8_wdt)) };
			foreach (var choice in choices)
			{
				choice.Item1.Checked = true;
				menu.CmdOK.PerformClick();
				// Single also fails if no screen or more than one screen opened, since only the
				// menu is left out.
				Form screen = Application.OpenForms.Cast<Form>().Single(f => !(f is h0_index));
				Assert.IsType(choice.Item2, screen);
				Assert.False(menu.Visible);

				screen.Close();
				// Closing the screen brings the menu back with the typed ID kept and the choice
				// reset to IDC_RAD_CTR, so each pass of the loop sets its own choice from a known
				// state.
				Assert.True(menu.Visible);
				Assert.Equal("0", menu.TxtBrdID.Text);
				Assert.True(menu.IDC_RAD_CTR.Checked);
			}

			// The end choice opens no screen; it disposes the menu itself.
			menu.IDC_RAD_END.Checked = true;
			menu.CmdOK.PerformClick();
			Assert.True(menu.IsDisposed);
		}

		[Fact]
		public void ABoardIDOutside0To15ShowsTheErrorAndOpensNothing()
		{
			// 16 is one past the range, and "abc" and "" are not numbers; all three get the same
			// message. Each case uses a fresh menu so that one case leaves nothing behind for the
			// next.
			foreach (string brdID in new[] { "16", "abc", "" })
			{
				h0_index menu = new h0_index();
				menu.Show();
				menu.TxtBrdID.Text = brdID;
				Assert.Equal(new[] { "ボードIDは0～15までの数値です．" }, Messages(menu.CmdOK.PerformClick));
				Assert.True(menu.Visible);
				Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => !(f is h0_index)));
			}
		}

		[Fact]
		public void OpenDeviceEnablesTheControlsAndCloseDeviceDisablesThem()
		{
			h1_ctr f = Screen<h1_ctr>(m => m.IDC_RAD_CTR);
			Assert.False(f.CmdStart0.Enabled);

			f.CmdOpen.PerformClick();
			// Open stores a real handle in the shared spct5204.hDev, which Reg and Port in Ui also
			// read through.
			Assert.NotEqual(spct5204.NO_DEVICE_HNDL, spct5204.hDev);
			Assert.True(f.CmdStart0.Enabled);
			Assert.True(f.CmdClose.Enabled);
			Assert.False(f.CmdOpen.Enabled);

			f.CmdClose.PerformClick();
			Assert.Equal(spct5204.NO_DEVICE_HNDL, spct5204.hDev);
			Assert.False(f.CmdStart0.Enabled);
			Assert.False(f.CmdClose.Enabled);
			Assert.True(f.CmdOpen.Enabled);
		}

		[Fact]
		public void ABoardNotInsertedShowsItsMessageAndLeavesTheControlsDisabled()
		{
			// ID 3 is one for which Open finds no board, so the message names the ID and the
			// handle stays at NO_DEVICE_HNDL.
			h1_ctr f = Screen<h1_ctr>(m => m.IDC_RAD_CTR, "3");
			Assert.Equal(new[] { "指定したボードID = 3のボードが挿入されていません!" }, Messages(f.CmdOpen.PerformClick));
			Assert.Equal(spct5204.NO_DEVICE_HNDL, spct5204.hDev);
			Assert.False(f.CmdStart0.Enabled);
			Assert.False(f.CmdClose.Enabled);
			Assert.True(f.CmdOpen.Enabled);
		}
	}
}
