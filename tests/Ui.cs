using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The screens share static state in Common and spct5204, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace spct5204.Tests
{
	/// <summary>
	/// Drives the program as it joins itself: the menu opens a screen, the screen's own buttons act,
	/// and what reached the board is read back through the driver (on Linux the stand-in in stubs/).
	/// </summary>
	public abstract class Ui : IDisposable
	{
		/// <summary>Types the board ID into the menu, checks a choice and presses OK.</summary>
		protected static T Screen<T>(Func<h0_index, RadioButton> choice, string brdID = "0") where T : Form
		{
			h0_index menu = new h0_index();
			menu.Show();
			menu.TxtBrdID.Text = brdID;
			choice(menu).Checked = true;
			menu.CmdOK.PerformClick();
			return Application.OpenForms.OfType<T>().Single();
		}

		/// <summary>Clicks, closing each message box that the click opens, and returns their texts.</summary>
		protected static List<string> Messages(Action click)
		{
			List<string> texts = new List<string>();
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
			closer.Interval = 50;
			closer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
				{
					FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
					box.Close();
				}
			};
			closer.Start();
			try { click(); }
			finally { closer.Dispose(); }
			return texts;
		}

		/// <summary>Status polls as a counter screen's timer makes them; each is one step of the input signal.</summary>
		protected static void Poll(int n, short formNo)
		{
			for (int i = 0; i < n; i++) Common.CommonTimSts(formNo);
		}

		protected static void Poll(int n)
		{
			UInt16 sts = 0;
			for (int i = 0; i < n; i++) hictr520.ct520_rXYSts(spct5204.hDev, ref sts);
		}

		/// <summary>Lets the screen's own timer run until the condition holds, three seconds at most.</summary>
		protected static bool Until(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(3);
			while (!condition() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return condition();
		}

		protected static UInt32 Reg(UInt16 cmd)
		{
			UInt32 val = 0;
			hictr520.ct520_rXYReg(spct5204.hDev, cmd, ref val);
			return val;
		}

		protected static int Port(Byte offset)
		{
			UInt16 val = 0;
			hictr520.ct520_rPortW(spct5204.hDev, offset, ref val);
			return val;
		}

		public void Dispose()
		{
			// Closing a screen closes its device and shows its menu again; then the menus go.
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is h0_index)).ToList()) f.Close();
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
		}
	}
}
