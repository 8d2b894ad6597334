/*
 * Checks that each reading page shows the device's value once it is reached. Open takes a
 * kernel-version string and returns the form, GoTo returns the named page, Text reads the text the
 * page shows, and boxes collects the messages raised so far. A reading page reads on its first
 * visit, so navigating past GetLicenseKey always adds "GetLicenseKey failed". That is why most
 * tests rule out only their own page's failure.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace UnitApiSample.Tests
{
	/// <summary>Each page reached by Pass shows what the stand-in device holds.</summary>
	public class ReadPageTests : FormTest
	{
		[TestCase("GetModelName", "D6100")]
		[TestCase("GetDeviceId", "61001")]
		[TestCase("GetUUID", "6B29FC40-CA47-1067-B31D00DD010662DA")]
		[TestCase("GetKeyboardType", "KEYBOARDTYPE28_D6100")]
		[TestCase("GetScannerType", "SCANNER_TYPE_IT5100")]
		[TestCase("GetBTData", "Header : 55aa\r\nMAC : 00-12-20-48-16-32\r\nContry code : 22\r\n")]
		[TestCase("GetCPLDVer", "2")]
		[TestCase("QueryRadioType", "Bluetooth : RADIO_BLUETOOTH_CSR_BlueCore4ROM\r\nWiFi : RADIO_WIFI_SUMMIT\r\nGSM : RADIO_GSM_NONE\r\n")]
		[TestCase("GetHardwareState", "HARDWARE_STATE_MP")]
		[TestCase("GetUnitApiVer", "1.2.0")]
		public void PageShowsTheDeviceValue(string page, string shown)
		{
			// Opening with 0x17 gives model C, and every page in these cases is offered to all
			// models.
			Assert.That(Text(GoTo(Open("0x17"), page)), Is.EqualTo(shown));
			Assert.That(boxes, Has.No.Member(page + " failed"));
		}

		/// <summary>
		/// Each kernel string must open a model that has the part's pages. BootLoader and Sboot
		/// exist for C, EBoot and IPL only for W, and Kernel for every model.
		/// </summary>
		[TestCase("0x17", "BootLoader", "1", "5", "bl01", "2010/01/11", "11:01:01")]
		[TestCase("0x1B", "EBoot", "2", "1", "eb02", "2010/02/12", "12:02:02")]
		[TestCase("0x1B", "IPL", "1", "3", "ipl03", "2010/03/13", "13:03:03")]
		[TestCase("0x18", "Kernel", "24", "4", "kn04", "2010/04/14", "14:04:04")]
		[TestCase("0x17", "Sboot", "1", "2", "sb05", "2010/05/15", "15:05:05")]
		public void VersionPagesShowMajorMinorSuffixDateAndTime(string kernel, string part, string major, string minor, string suffix, string date, string time)
		{
			Form form = Open(kernel);
			// The names are built as, for example, "GetIPLVer" plus Major through Time, which
			// follows the page order in the list. All five are read from one form.
			Assert.That(new[] { "Major", "Minor", "Suffix", "Date", "Time" }.Select(k => Text(GoTo(form, "Get" + part + "Ver" + k))),
				Is.EqualTo(new[] { major, minor, suffix, date, time }));
		}

		[Test]
		public void ManufacturingPagesShowTheDevicesData()
		{
			Form form = Open("0x17");
			Assert.That(new[] { "GetMFGDate", "GetMFGModelNum", "GetMFGSerialNum", "GetMFGPartNum", "GetConfigNum" }.Select(p => Text(GoTo(form, p))),
				Is.EqualTo(new[] { "2010/04/12", "6100", "61A0012345", "D6100-1A2B", "CFG-0102" }));
		}

		[Test]
		public void SystemInfoShowsTheChosenItem()
		{
			// The page shows the item picked in comboBox1, not a fixed field.
			Control page = GoTo(Open("0x17"), "GetSystemInfo");
			Choose(page, "comboBox1", 3);
			Assert.That(Text(page), Is.EqualTo("61A0012345"));
			// Index 3 shows the same text as the GetMFGSerialNum page. Index 10 shows part of the
			// GetScannerType text.
			Choose(page, "comboBox1", 10);
			Assert.That(Text(page), Is.EqualTo("IT5100"));
		}

		[Test]
		public void LicenseKeyThatTheDeviceLacksIsReported()
		{
			// The failed read leaves the page blank, and it is reported exactly once, on arrival.
			Assert.That(Text(GoTo(Open("0x17"), "GetLicenseKey")), Is.Empty);
			Assert.That(boxes, Is.EqualTo(new[] { "GetLicenseKey failed" }));
		}
	}
}
