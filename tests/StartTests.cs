/*
 * Checks how the form starts and how it moves between pages. The Pages list gives the expected
 * page order and which model gets each page. PagesOf filters that list for one model letter, and
 * the tests compare it with the form's UserControls, the caption and which page is visible as
 * Pass, Back and Fail are clicked.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace UnitApiSample.Tests
{
	public class StartTests : FormTest
	{
		// Every page in UnitApiSample_Load's order; after '/' the models that get it
		// (C D6x00CE, W D6x00WM, O O5100, U unknown), none meaning all.
		const string Pages = "BTTurnon WLanTurnon ScannerTurnon VibratorTurnon/CWU SetBacklightValues BacklightTurnOn UseBackLightAlways " +
			"SetSuspendTimeout EnablePowerButton ScanLEDTurnOn WarmBoot HideTaskBar/COU GetModelName GetIPMMode GetSystemInfo " +
			"AutoDownloadMode DisplayRotate GetDeviceId GetUUID GetKeyboardType GetScannerType GetBTData " +
			"GetBootLoaderVerMajor/CO GetBootLoaderVerMinor/CO GetBootLoaderVerSuffix/CO GetBootLoaderVerDate/CO GetBootLoaderVerTime/CO " +
			"GetEBootVerMajor/W GetEBootVerMinor/W GetEBootVerSuffix/W GetEBootVerDate/W GetEBootVerTime/W " +
			"GetIPLVerMajor/W GetIPLVerMinor/W GetIPLVerSuffix/W GetIPLVerDate/W GetIPLVerTime/W " +
			"GetCPLDVer GetMFGDate GetMFGModelNum GetMFGSerialNum GetMFGPartNum GetConfigNum " +
			"GetKernelVerMajor GetKernelVerMinor GetKernelVerSuffix GetKernelVerDate GetKernelVerTime RebootSystem GetLicenseKey " +
			"GetSbootVerMajor GetSbootVerMinor GetSbootVerSuffix GetSbootVerDate GetSbootVerTime QueryRadioType GetHardwareState " +
			"GetUnitApiVer TouchPannelControl VibratorOn_wDelay/CWU SetKeypadInputMode SetKeyEnable SetKeyEnableAll SetProgrammableKey " +
			"SetBuzzerVolume/O PlayBuzzer/O";

		/// <summary>
		/// For example, "VibratorTurnon/CWU" is kept as "VibratorTurnon" for 'C', but dropped for
		/// 'O' because "CWU".IndexOf('O') is -1. An entry with no '/' is always kept.
		/// </summary>
		static string[] PagesOf(char model) =>
			Pages.Split(' ').Where(p => !p.Contains("/") || p.Split('/')[1].IndexOf(model) >= 0).Select(p => p.Split('/')[0]).ToArray();

		[TestCase("0x17", 'C'), TestCase("0x1C", 'W'), TestCase("0x0A", 'O'), TestCase("0x20", 'U')]
		public void StartAddsTheModelsPagesAndShowsTheFirst(string kernel, char model)
		{
			Form form = Open(kernel);
			// Is.EqualTo compares the sequences in order, so the pages must be added in exactly
			// the list's order.
			Assert.That(form.Controls.OfType<UserControl>().Select(p => p.Name), Is.EqualTo(PagesOf(model)));
			Assert.That(Caption(form), Is.EqualTo("BTTurnon"));
			Assert.That(form.Controls.OfType<UserControl>().Count(p => p.Visible), Is.EqualTo(1));
			// An empty boxes list shows that no reading page has read anything yet at start.
			Assert.That(boxes, Is.Empty);
		}

		[Test]
		public void UnreadableKernelVersionSaysSoAndShowsThePagesThatNeedNoModel()
		{
			// A kernel string that cannot be read raises a single message, and the form falls back
			// to model U's pages.
			Form form = Open("none");
			Assert.That(boxes, Is.EqualTo(new[] { "Cannot get model type" }));
			Assert.That(form.Controls.OfType<UserControl>().Select(p => p.Name), Is.EqualTo(PagesOf('U')));
			Assert.That(Caption(form), Is.EqualTo("BTTurnon"));
		}

		[Test]
		public void PassAndBackMoveOnePageAndStopAtTheEnds()
		{
			Form form = Open("0x17");
			string[] pages = PagesOf('C');
			// Back on the first page stays on that page.
			Click(form, "Back");
			Assert.That(Caption(form), Is.EqualTo(pages[0]));
			for (int i = 1; i < pages.Length; i++)
			{
				Click(form, "Pass");
				Assert.That(Caption(form), Is.EqualTo(pages[i]));
				// Exactly the current page is visible, and the one just left is hidden.
				Assert.That(form.Controls[pages[i]].Visible && !form.Controls[pages[i - 1]].Visible);
			}
			// Pass on the last page stays on the last page, just as Back does on the first.
			Click(form, "Pass");
			Assert.That(Caption(form), Is.EqualTo(pages.Last()));
			for (int i = pages.Length - 2; i >= 0; i--)
			{
				Click(form, "Back");
				Assert.That(Caption(form), Is.EqualTo(pages[i]));
			}
		}

		[Test]
		public void FailMovesOnLikePassAndStopsAtTheLastPage()
		{
			Form form = Open("0x17");
			string[] pages = PagesOf('C');
			Click(form, "Fail");
			// Fail moves forward one page, exactly like Pass.
			Assert.That(Caption(form), Is.EqualTo(pages[1]));
			Assert.That(form.Controls[pages[1]].Visible && !form.Controls[pages[0]].Visible);
			GoTo(form, pages.Last());
			// Fail on the last page stays on that page and keeps it visible.
			Click(form, "Fail");
			Assert.That(Caption(form), Is.EqualTo(pages.Last()));
			Assert.That(form.Controls[pages.Last()].Visible);
		}

		[Test]
		public void AReadingPageReadsTheDeviceOnItsFirstVisit()
		{
			// The page already shows the device's value when it is reached, with no further
			// action.
			Assert.That(Text(GoTo(Open("0x17"), "GetKernelVerMinor")), Is.EqualTo("4"));
		}
	}
}
