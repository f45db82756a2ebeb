/*
 * Exercises LibUFT's controller lookup, ID reads, SPI and three-pin transfers, and hex parsing.
 * Bench environment variables choose how many controllers appear and what demo-board ID they
 * report. Tests that open a handle close it in a finally block.
 */
using System;
using System.Text;
using LibUFT;
using Xunit;

namespace Tests
{
	/// <summary>
	/// LibUFT through the D2XX stand-in and its DC590.
	/// </summary>
	public class LibUftTests : IDisposable
	{
		/// <summary>
		/// xUnit disposes the class after each test, so bench variables set by one test are removed
		/// before the next.
		/// </summary>
		public void Dispose()
		{
			Ui.Bench("FTD2XX_STUB_DEVICES", null);
			Ui.Bench("FTD2XX_STUB_DEMO_ID", null);
		}

		static string FindDC590()
		{
			int index = 0;
			string id, serialNum;
			Assert.True(Ftdi.FindController(ref index, ControllerType.DC590, out id, out serialNum));
			return serialNum;
		}

		[Fact]
		public void FindsControllersByType()
		{
			Ui.Bench("FTD2XX_STUB_DEVICES", "2");
			int index = 0;
			string id, first, second, none;
			Assert.True(Ftdi.FindController(ref index, ControllerType.Both, out id, out first));
			Assert.Equal("USB SERIAL CONTROLLER", id);
			// The ref index comes back as the position of the match, so the caller steps past it
			// with index++ before looking for the next one.
			Assert.Equal(0, index);
			index++;
			Assert.True(Ftdi.FindController(ref index, ControllerType.Both, out id, out second));
			Assert.Equal(1, index);
			Assert.NotEqual(first, second);
			index++;
			Assert.False(Ftdi.FindController(ref index, ControllerType.Both, out id, out none));

			index = 0;
			Assert.False(Ftdi.FindController(ref index, ControllerType.DC890, out id, out none));
			// A failed search leaves index at the device count, here 2, having scanned past both
			// devices.
			Assert.Equal(2, index);
			index = 0;
			// The array overload returns the type that matched, here DC590, even though DC718 is
			// listed first.
			Assert.Equal(ControllerType.DC590, Ftdi.FindController(ref index, new[] { ControllerType.DC718, ControllerType.DC590 }, out id, out none));

			Ui.Bench("FTD2XX_STUB_DEVICES", "0");
			index = 0;
			Assert.False(Ftdi.FindController(ref index, ControllerType.Both, out id, out none));
		}

		[Fact]
		public void ReadsTheControllerAndDemoBoardIDs()
		{
			string serialNum = FindDC590();
			string controllerId = Ftdi.GetControllerID(serialNum);
			Assert.Equal(50, controllerId.Length);
			Assert.StartsWith("USBSPI", controllerId);
			Assert.StartsWith("ZALVOZA,Cls,D2874,", Ftdi.GetDemoBoardID(serialNum));
			Assert.Equal("D2874", Ftdi.GetClassID(serialNum));

			Ui.Bench("FTD2XX_STUB_DEMO_ID", "OTHER,DC9999A,01");
			// The class ID follows the bench's demo-board ID on every call, so changing the
			// variable changes the result.
			Assert.Equal("DC9999A", Ftdi.GetClassID(serialNum));
			Ui.Bench("FTD2XX_STUB_DEMO_ID", "NOCOMMAS");
			Assert.Throws<HardwareException>(() => Ftdi.GetClassID(serialNum));

			// no demo board: one reset of the controller, one retry, then null
			Ui.Bench("FTD2XX_STUB_DEMO_ID", "");
			Assert.Null(Ftdi.GetDemoBoardID(serialNum));
			Assert.Null(Ftdi.GetClassID(serialNum));
			// An empty demo-board ID still leaves the controller itself answering, so Reset
			// reports true.
			Assert.True(Ftdi.Reset(serialNum));
		}

		[Fact]
		public void WritesAndReadsAtAnAddress()
		{
			Ftdi ftdi = Ftdi.Open(FindDC590());
			try {
				// 0x30 | 5: write and update register 5
				Assert.Equal(1, ftdi.WriteSPIAtAddress(0x35, new byte[] { 0xC3 }));
				int n = 1;
				Assert.Equal(new byte[] { 0xC3 }, ftdi.ReadSPIAtAddress(5, ref n));
				// n is passed by ref as the byte count, and it is still 1 after this read.
				Assert.Equal(1, n);
			} finally {
				ftdi.Close();
			}
		}

		[Fact]
		public void SendsAndReadsThreePinBytes()
		{
			Ftdi ftdi = Ftdi.Open(FindDC590());
			try {
				// write and update register 0, then a read of register 0 clocked by the 0x00s
				Assert.Equal(2, ftdi.SendTPPBytesSPI(new byte[] { 0x60, 0x7E }));
				byte[] bytes = new byte[2];
				Assert.Equal(2, ftdi.ReadTPPBytesSPI(bytes));
				Assert.Equal(0x7E, bytes[1]);

				ftdi.SendString("i");
				Assert.StartsWith("USBSPI", ftdi.ReceiveString(50));
				ftdi.SendString("i");
				// Flush drops the reply to the second "i" before it is read, so the next receive
				// gets an empty string.
				ftdi.Flush();
				Assert.Equal("", ftdi.ReceiveString(10));
				ftdi.SendTPPBytesSPI(new byte[] { 0xE0, 0x00 });
			} finally {
				ftdi.Close();
			}
		}

		[Fact]
		public void OpenRefusesASerialNumberNotPluggedIn()
		{
			// A serial number that no enumerated controller has gives null from Open and
			// GetControllerID, and false from Reset, rather than an exception.
			Assert.Null(Ftdi.Open("DC590999"));
			Assert.Null(Ftdi.GetControllerID("DC590999"));
			Assert.False(Ftdi.Reset("DC590999"));
		}

		[Fact]
		public void ConvertsHexPairsToBytes()
		{
			byte[] hex = Encoding.ASCII.GetBytes("3Fa0zz");
			Assert.Equal(0x3F, Ftdi.FromHexBytes(hex[0], hex[1]));
			Assert.Equal(0xA0, Ftdi.FromHexBytes(hex[2], hex[3]));
			// Hex digits parse in either case, so 'a' counts as 10; a pair with non-hex characters
			// gives 0.
			Assert.Equal(0x00, Ftdi.FromHexBytes(hex[4], hex[5]));
		}
	}
}
