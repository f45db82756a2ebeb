/*
 * Drives the main window as a user would, by clicking and setting its private controls. Registers
 * are written straight through the window's own device object, and the message loop is pumped so
 * the polling timer shows the result. Each test opens a fresh window, and Dispose closes it and
 * clears the bench variables. FailsAndDisconnects removes every controller, runs one user action,
 * and checks the error dialog and the disconnected state. The last two tests use the device class
 * on its own, without a window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Linear.BitSetControl;
using Linear.LEDControl;
using Linear.ZALVOZA;
using Xunit;
using Device = Linear.ZALVOZA.ZALVOZA;

namespace Tests
{
	/// <summary>
	/// ZALVOZA: MainForm shown as Program shows it, driven through its controls, with the
	/// DC590 stand-in behind it.
	/// </summary>
	public class ZalvozaTests : IDisposable
	{
		MainForm form;
		Device device;

		/// <summary>Opens the main window, which connects on load, and resets the chip.</summary>
		void Open()
		{
			form = new MainForm();
			form.Show();
			// The device field is read only after Show, because the window connects while it
			// loads.
			device = Ui.Get<Device>(form, "device");
			device.SendReset();
			// Pumping for 200 ms lets the polling timer read the reset registers back into the
			// controls.
			Ui.Pump(200);
		}

		public void Dispose()
		{
			if (form != null) {
				form.Close();
				form.Dispose();
			}
			Ui.Bench("FTD2XX_STUB_DEVICES", null);
			Ui.Bench("FTD2XX_STUB_DEMO_ID", null);
		}

		/// <summary>
		/// Fetches a private field of the main window by name, so a renamed field makes Ui.Get
		/// throw ArgumentException.
		/// </summary>
		T W<T>(string name) { return Ui.Get<T>(form, name); }

		/// <summary>Clicks the light of an LED with a caption.</summary>
		void ClickLED(string name) { Ui.Click(Ui.Get<LEDButton>(W<AlertLED>(name), "led")); }

		/// <summary>The colour an LED with a caption shows.</summary>
		Color Shown(string name) { return Ui.Get<Color>(Ui.Get<LEDButton>(W<AlertLED>(name), "led"), "normalColor"); }

		void Set(int reg, byte value)
		{
			device.WriteAddress(reg, value);
			Ui.Pump(200);
		}

		/// <summary>
		/// Unplugs the DC590 and does what the user does: a dialog says the exchange failed
		/// (Error 5), and the window stays disconnected without polling.
		/// </summary>
		void FailsAndDisconnects(Action userAction)
		{
			List<string> dialogs = new List<string>();
			using (Ui.CloseMessageBoxes(dialogs)) {
				Ui.Bench("FTD2XX_STUB_DEVICES", "0");
				userAction();
				Ui.Pump(300);
			}
			Assert.EndsWith("(Error 5)", dialogs[0]);
			Assert.Equal("Connect", W<Button>("connectButton").Text);
			Assert.False(W<Timer>("timer").Enabled);
		}

		[Fact]
		public void StartsConnectedAndFollowsTheRegisters()
		{
			Open();
			Assert.Equal("Disconnect", W<Button>("connectButton").Text);
			Assert.Equal(AlertLED.AlertState.EventOK, W<AlertLED>("connectedLEDButton").State);
			ToolTip tips = W<ToolTip>("toolTip");
			Assert.Equal("0x1[1]: Mask or unmask Cable Sense Events", tips.GetToolTip(W<CheckBox>("enableCableSenseEventsCheck")));
			Assert.Equal("0xC[7:4]: L+ Overcurrent Timer Control (Ports 1 to 4)", tips.GetToolTip(W<ComboBox>("ocTimerCombo")));

			// cable sense enabled, port 1 cable sense event
			Set(1, 0x02);
			Set(5, 0x01);
			Assert.True(W<CheckBox>("enableCableSenseEventsCheck").Checked);
			Assert.Equal(AlertLED.AlertState.EventOK, W<AlertLED>("p1CableSenseEventLED").State);
			// With only bit 0 of register 5 set, only port 1's LED shows the event; port 2's LED
			// stays Active.
			Assert.Equal(AlertLED.AlertState.Active, W<AlertLED>("p2CableSenseEventLED").State);
			Assert.False(W<AlertLED>("p1OcToEventLED").Enabled);
			Assert.Equal(AlertLED.AlertState.EventOK, W<AlertLED>("showAlertsLED").State);

			// port 1 power good shows only while its L+ supply is on
			Set(7, 0x10);
			Assert.False(W<AlertLED>("p1PowerGoodStatusLED").Enabled);
			// Bit 4 of register 14 is port 1's L+ enable, which the check box follows, and only
			// then does the power-good LED come on.
			Set(14, 0x10);
			Assert.True(W<AlertLED>("p1PowerGoodStatusLED").Enabled);
			Assert.Equal(AlertLED.AlertState.EventOK, W<AlertLED>("p1PowerGoodStatusLED").State);
			Assert.True(W<CheckBox>("p1EnableLPowerCheck").Checked);

			Set(10, 0x20);
			// Each port takes two bits of register 10. Port 3 uses bits 5:4, so 0x20 gives index
			// 2, and port 2 uses bits 3:2, where index 3 writes 0x0C.
			Assert.Equal(2, W<ComboBox>("p3NsfCombo").SelectedIndex);

			// an enabled supply fault outranks the OK event; a thermal warning shows apart from it
			Set(1, 0xC2);
			Set(2, 0x42);
			Assert.Equal(AlertLED.AlertState.EventFault, W<AlertLED>("showAlertsLED").State);
			Assert.Equal(AlertLED.AlertState.EventWarning, W<AlertLED>("otWarningLED").State);
			Assert.NotEqual(Shown("vddOvEventLED"), Shown("otWarningLED"));

			W<TabControl>("mainTabber").SelectedIndex = 2;
			ClickLED("showAlertsLED");
			// Clicking the alerts LED returns the window to the first tab.
			Assert.Equal(0, W<TabControl>("mainTabber").SelectedIndex);
		}

		[Fact]
		public void SettingsAreWrittenToTheDevice()
		{
			Open();
			Ui.Click(W<CheckBox>("enableTempEventsCheck"));
			// Starting from reset, one click sets bit 7 of register 1 and nothing else.
			Assert.Equal(0x80, device.ReadAddress(1));
			W<CheckBox>("p2EnableLPowerCheck").Checked = true;
			Assert.Equal(0x20, device.ReadAddress(14));
			W<ComboBox>("p2NsfCombo").SelectedIndex = 3;
			Assert.Equal(0x0C, device.ReadAddress(10));
			W<ComboBox>("ocTimerCombo").SelectedIndex = 5;
			// The overcurrent timer index sits in bits 7:4 of register 12, so index 5 writes 5 <<
			// 4 = 0x50.
			Assert.Equal(0x50, device.ReadAddress(12));
			FailsAndDisconnects(() => Ui.Click(W<CheckBox>("enableTempEventsCheck")));
		}

		[Fact]
		public void ClickingAnEventLEDClearsItsEvent()
		{
			Open();
			Set(1, 0x20);
			Set(3, 0x30);
			ClickLED("p1WakeupEventLED");
			// Register 3 held events for ports 1 and 2 in bits 4 and 5; clearing port 1's event
			// leaves 0x30 & ~0x10 = 0x20.
			Assert.Equal(0x20, device.ReadAddress(3));
			// an LED that shows no event writes nothing
			ClickLED("p3WakeupEventLED");
			Assert.Equal(0x20, device.ReadAddress(3));
			FailsAndDisconnects(() => ClickLED("p2WakeupEventLED"));
		}

		[Fact]
		public void WakeupButtonSetsItsRequestBit()
		{
			Open();
			Ui.Click(W<Button>("p3WakeupButton"));
			Assert.Equal(0x40, device.ReadAddress(13));
			FailsAndDisconnects(() => Ui.Click(W<Button>("p3WakeupButton")));
		}

		[Fact]
		public void SpiResetSetsTheRegistersBack()
		{
			Open();
			Set(13, 0x0F);
			Assert.True(W<CheckBox>("p4AltCQCheck").Checked);
			Ui.Click(W<Button>("spiResetButton"));
			Ui.Pump(200);
			// The reset button resets the chip, so register 13 reads 0 and, after the pump, the
			// check box follows.
			Assert.Equal(0, device.ReadAddress(13));
			Assert.False(W<CheckBox>("p4AltCQCheck").Checked);
			FailsAndDisconnects(() => Ui.Click(W<Button>("spiResetButton")));
		}

		[Fact]
		public void RegisterMapWritesAndDiscardsEdits()
		{
			Open();
			RegisterMapForm map = W<RegisterMapForm>("regMap");
			Ui.Click(W<Button>("registerMapButton"));
			Set(13, 0x10);
			MaskedBitSetControl reg13 = (MaskedBitSetControl)map.BitsetControls[13];
			// Register 13 is shown by editor 13, whose title gives its hex address 0xD.
			Assert.Equal(0x10, reg13.Value);
			Assert.Equal("0xD[7:0]", reg13.Title);

			Ui.Click(Ui.Bit(reg13, 0));
			Set(13, 0x12);
			// The clicked bit 0 stays marked, so the new data 0x12 only changes the other bits:
			// 0x12 | 0x01 = 0x13.
			Assert.Equal(0x13, reg13.Value);
			Assert.Equal(0x01, reg13.Mask);
			Ui.Click(Ui.Get<Button>(map, "writeButton"));
			Assert.Equal(0x13, device.ReadAddress(13));
			Assert.Equal(0, reg13.Mask);

			Ui.Click(Ui.Bit(reg13, 2));
			Assert.Equal(0x17, reg13.Value);
			Ui.Click(map.discardButton);
			// Discard reloads 0x13 from the window's data, dropping the unwritten bit 2 without
			// touching the device.
			Assert.Equal(0x13, reg13.Value);
			Assert.Equal(0, reg13.Mask);
			Assert.Equal(0x13, device.ReadAddress(13));

			map.Close();
			// Close from code counts as the user closing, so the map is hidden rather than
			// disposed, and the button shows it again.
			Assert.False(map.Visible);
			Ui.Click(W<Button>("registerMapButton"));
			Assert.True(map.Visible);

			Ui.Click(W<Button>("connectButton"));
			Assert.Equal("Connect", W<Button>("connectButton").Text);
			// Disconnecting disables the map's editors, and reconnecting turns them back on.
			Assert.False(reg13.Enabled);

			Ui.Click(W<Button>("connectButton"));
			Assert.True(reg13.Enabled);
			Ui.Click(Ui.Bit(reg13, 3));
			FailsAndDisconnects(() => Ui.Click(Ui.Get<Button>(map, "writeButton")));
		}

		[Fact]
		public void ConnectNamesWhatIsMissing()
		{
			DeviceErrorType error;
			Ui.Bench("FTD2XX_STUB_DEVICES", "0");
			// Connect returns null and names what is missing in its out error: first no
			// controller, then no demo board, then a demo ID it does not accept.
			Assert.Null(Device.Connect(out error));
			Assert.Equal(DeviceErrorType.NoDC590, error);

			Ui.Bench("FTD2XX_STUB_DEVICES", "1");
			Ui.Bench("FTD2XX_STUB_DEMO_ID", "");
			Assert.Null(Device.Connect(out error));
			Assert.Equal(DeviceErrorType.NoDemo, error);

			Ui.Bench("FTD2XX_STUB_DEMO_ID", "OTHER,Cls,D0000,01,01,DC,DC0000A,-------------");
			Assert.Null(Device.Connect(out error));
			Assert.Equal(DeviceErrorType.BadDemo, error);
		}

		[Fact]
		public void WriteAddressesTakeEffectTogether()
		{
			DeviceErrorType error;
			Device d = Device.Connect(out error);
			Assert.Equal(DeviceErrorType.NoError, error);
			try {
				d.SendReset();
				// Addresses and values pair by position, and arrays of different lengths throw
				// ArgumentException.
				d.WriteAddresses(new[] { 2, 12 }, new byte[] { 0x5A, 0x21 });
				Assert.Equal(0x5A, d.ReadAddress(2));
				Assert.Equal(0x21, d.ReadAddress(12));
				// Entry i of ReadAllAddresses holds register i, so after reset the first three
				// bytes are 0, 0 and the 0x5A just written.
				Assert.Equal(new byte[] { 0, 0, 0x5A }, new ArraySegment<byte>(d.ReadAllAddresses(), 0, 3));
				Assert.Throws<ArgumentException>(() => d.WriteAddresses(new[] { 1 }, new byte[0]));
			} finally {
				d.Close();
			}
		}
	}
}
