/*
 * Presses each switch or action page's buttons on a form opened with 0x17 and checks that the page
 * reports no failure of its own. A final test shows that an off request the device refuses is
 * reported by the page that made it.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace UnitApiSample.Tests
{
	public class SwitchPageTests : FormTest
	{
		// Each switch ends in its starting state, since the device keeps it for the run.
		[TestCase("BTTurnon", "button_on", "button_off")]
		[TestCase("WLanTurnon", "button_on", "button_off")]
		[TestCase("ScannerTurnon", "button_on", "button_off")]
		[TestCase("VibratorTurnon", "button_on", "button_off")]
		[TestCase("BacklightTurnOn", "button_off", "button_on")]
		[TestCase("UseBackLightAlways", "button_on", "button_off")]
		[TestCase("EnablePowerButton", "button_off", "button_on")]
		[TestCase("HideTaskBar", "button_on", "button_off")]
		[TestCase("TouchPannelControl", "button_on", "button_off")]
		[TestCase("SetKeyEnableAll", "button_off", "button_on")]
		public void SwitchGoesOnAndOffWithoutError(string page, string first, string second)
		{
			Control p = GoTo(Open("0x17"), page);
			Click(p, first);
			Click(p, second);
			// Only this page's failure is ruled out, because pages after GetLicenseKey add that
			// page's failure on the way there.
			Assert.That(boxes, Has.No.Member(page + " failed"));
		}

		[TestCase("WarmBoot"), TestCase("RebootSystem"), TestCase("AutoDownloadMode")]
		public void ActionRunsWithoutError(string page)
		{
			// Pressing button1 runs the action once.
			Click(GoTo(Open("0x17"), page), "button1");
			Assert.That(boxes, Has.No.Member(page + " failed"));
		}

		[Test]
		public void SwitchingOffWhatIsAlreadyOffIsReportedByThePage()
		{
			Click(GoTo(Open("0x17"), "VibratorTurnon"), "button_off");
			Click(GoTo(Open("0x17"), "WLanTurnon"), "button_off");
			// Both pages come before GetLicenseKey, so these are the only two messages. The device
			// starts with both switched off.
			Assert.That(boxes, Is.EqualTo(new[] { "VibratorTurnon failed", "WLanTurnon failed" }));
		}
	}
}
