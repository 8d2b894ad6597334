/*
 * Checks that setting pages act on the device. A value chosen on one form is read back on a second
 * form, and requests the device refuses raise "<page> failed" messages. Choose picks a combo-box
 * index and Click presses a named button. Every Open after the GetLicenseKey page has been passed
 * adds that page's failure to boxes.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace UnitApiSample.Tests
{
	/// <summary>A setting made on one form is read back by the same page on a second form.</summary>
	public class SettingPageTests : FormTest
	{
		/// <summary>
		/// ControlCollection returns null for a name it lacks, which leads to a
		/// NullReferenceException on first use. A control of another kind throws
		/// InvalidCastException at the cast.
		/// </summary>
		static ComboBox Combo(Control page, string name) => (ComboBox)page.Controls[name];

		static NumericUpDown Number(Control page, string name) => (NumericUpDown)page.Controls[name];

		/// <summary>
		/// kernel.ToString() gives decimal text, so 0x17 reaches Open as "23" and 0x0A as "10",
		/// unlike the hex strings the other tests pass.
		/// </summary>
		[TestCase("GetIPMMode", 0x17, "comboBox1", 2)]
		[TestCase("SetKeypadInputMode", 0x17, "comboBox1", 3)]
		[TestCase("SetBuzzerVolume", 0x0A, "comboBox2", 0)]
		public void ChosenValueIsReadBack(string page, int kernel, string combo, int index)
		{
			Choose(GoTo(Open(kernel.ToString()), page), combo, index);
			// Reading from a second form means the first form's combo box cannot supply the index.
			Assert.That(Combo(GoTo(Open(kernel.ToString()), page), combo).SelectedIndex, Is.EqualTo(index));
			Assert.That(boxes, Has.No.Member(page + " failed"));
		}

		/// <summary>
		/// SetSuspendTimeout uses 0 as its second value, so a zero must also survive the round
		/// trip.
		/// </summary>
		[TestCase("SetBacklightValues", 55, 25)]
		[TestCase("SetSuspendTimeout", 7, 0)]
		public void TwoValuesSetAreReadBack(string page, int first, int second)
		{
			Control p = GoTo(Open("0x17"), page);
			Number(p, "numericUpDown1").Value = first;
			Number(p, "numericUpDown2").Value = second;
			// The values are only sent when button1 is pressed. Setting the boxes alone changes
			// nothing on the device.
			Click(p, "button1");
			p = GoTo(Open("0x17"), page);
			Assert.That(new[] { Number(p, "numericUpDown1").Value, Number(p, "numericUpDown2").Value }, Is.EqualTo(new[] { first, second }));
		}

		[Test]
		public void DisplayRotatesToTheChosenAngle()
		{
			Choose(GoTo(Open("0x17"), "DisplayRotate"), "comboBox1", 3);
			// DisplayRotate comes before GetLicenseKey in the page order, so an empty boxes list
			// also shows that the rotation raised no failure.
			Assert.That(boxes, Is.Empty);
		}

		[Test]
		public void ScanLedGoesOnAndBlinks()
		{
			Control page = GoTo(Open("0x17"), "ScanLEDTurnOn");
			// ScanLEDTurnOn also comes before GetLicenseKey, so both presses must raise nothing at
			// all.
			Choose(page, "comboBox1", 1);
			Click(page, "button_on");
			Click(page, "button_blink");
			Assert.That(boxes, Is.Empty);
		}

		[Test]
		public void VibratorRunsForTheTimeGiven()
		{
			Control page = GoTo(Open("0x17"), "VibratorOn_wDelay");
			// 500 lies within the box's range of 0 to 10000. Setting a value above Maximum would
			// throw ArgumentOutOfRangeException.
			Number(page, "numericUpDown1").Value = 500;
			Click(page, "button1");
			Assert.That(boxes, Has.No.Member("VibratorOn_wDelay failed"));
		}

		[Test]
		public void OneKeyIsDisabledAndEnabled()
		{
			Control page = GoTo(Open("0x17"), "SetKeyEnable");
			Choose(page, "comboBox1", 5);
			// Off comes before on, so the key ends enabled for later tests that use the same
			// device.
			Click(page, "button_off");
			Click(page, "button_on");
			Assert.That(boxes, Has.No.Member("SetKeyEnable failed"));
		}

		[Test]
		public void ProgrammableKeyIsSet()
		{
			Control page = GoTo(Open("0x17"), "SetProgrammableKey");
			page.Controls["textBox1"].Text = "F1";
			page.Controls["textBox2"].Text = "calc.exe";
			Click(page, "button1");
			Assert.That(boxes, Has.No.Member("SetProgrammableKey failed"));
		}

		[Test]
		public void BuzzerPlaysTheChosenNote()
		{
			// PlayBuzzer is offered only to model O, so this test opens with 0x0A.
			Control page = GoTo(Open("0x0A"), "PlayBuzzer");
			Choose(page, "comboBox1", 1);
			Choose(page, "comboBox2", 8);
			Number(page, "numericUpDown1").Value = 200;
			Click(page, "button1");
			Assert.That(boxes, Has.No.Member("PlayBuzzer failed"));
		}

		[Test]
		public void RequestsTheDeviceRefusesAreReportedByThePage()
		{
			// Empty key text boxes, a vibrator time of 0 and comboBox1 index 2 on PlayBuzzer are
			// each refused. Each of these pages comes after GetLicenseKey, so every Open adds
			// "GetLicenseKey failed" before the page's own failure, giving six messages in pairs.
			Click(GoTo(Open("0x17"), "SetProgrammableKey"), "button1");
			Click(GoTo(Open("0x17"), "VibratorOn_wDelay"), "button1");
			Control page = GoTo(Open("0x0A"), "PlayBuzzer");
			Choose(page, "comboBox1", 2);
			Click(page, "button1");
			Assert.That(boxes, Is.EqualTo(new[] { "GetLicenseKey failed", "SetProgrammableKey failed",
				"GetLicenseKey failed", "VibratorOn_wDelay failed", "GetLicenseKey failed", "PlayBuzzer failed" }));
		}
	}
}
