/*
 * Drives the normal-counting screen through the menu with manual reading, so every Poll is one
 * signal step and each expected count is the number of polls times the input multiplier. Each test
 * opens its own screen through OpenManual, starts channel 0, polls, then presses Read to copy the
 * count into the label.
 */
using System.Drawing;
using Xunit;

namespace spct5204.Tests
{
	/// <summary>Normal counting (h1_ctr), read by hand (MANU) so that only the polls here step the signal.</summary>
	public class CountingTests : Ui
	{
		private static h1_ctr OpenManual()
		{
			h1_ctr f = Screen<h1_ctr>(m => m.IDC_RAD_CTR);
			f.CmdOpen.PerformClick();
			f.OptRead0.PerformClick();
			return f;
		}

		[Fact]
		public void StartCountsXchStopHoldsTheCountAndClearZeroesIt()
		{
			h1_ctr f = OpenManual();
			f.CmdStart0.PerformClick();
			// 5 polls at x4 give 20.
			Poll(5, Common.H1_CTR);
			f.CmdRead0.PerformClick();
			f.CmdRead1.PerformClick();
			Assert.Equal("20", f.LblCtr0.Text);     // x4 phase input, the default after Open
			Assert.Equal("0", f.LblCtr1.Text);
			Assert.Equal(Color.Lime, f.LblStatus0.BackColor);

			f.CmdStop0.PerformClick();
			// Three more polls after Stop still read 20, so nothing is counted while stopped.
			Poll(3, Common.H1_CTR);
			Assert.Equal(Color.White, f.LblStatus0.BackColor);
			f.CmdRead0.PerformClick();
			Assert.Equal("20", f.LblCtr0.Text);

			f.CmdClear0.PerformClick();
			Assert.Equal("0", f.LblCtr0.Text);
		}

		[Fact]
		public void TheInputModeSetsTheStep()
		{
			h1_ctr f = OpenManual();
			f.OptInput1.Checked = true;             // x2 phase input
			f.CmdStart0.PerformClick();
			Poll(3, Common.H1_CTR);
			f.CmdRead0.PerformClick();
			Assert.Equal("6", f.LblCtr0.Text);
		}

		[Fact]
		public void ReadAndClearReturnsTheCountThenZero()
		{
			h1_ctr f = OpenManual();
			f.ChkReadClear.Checked = true;
			f.CmdStart0.PerformClick();
			// 2 polls x 4 = 8; the second Read gives 0 because the first one cleared the count.
			Poll(2, Common.H1_CTR);
			f.CmdRead0.PerformClick();
			Assert.Equal("8", f.LblCtr0.Text);
			f.CmdRead0.PerformClick();
			Assert.Equal("0", f.LblCtr0.Text);
		}
	}
}
