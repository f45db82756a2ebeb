using System;
using LibUFT;

namespace UftDemo
{
	/// <summary>
	/// Finds a DC590, prints its IDs, writes a register and reads it back, sends and reads TPP
	/// bytes, resets the controller and closes it.
	/// </summary>
	class Program
	{
		static int Main()
		{
			int index = 0;
			string id, serialNum;
			if (!Ftdi.FindController(ref index, ControllerType.DC590, out id, out serialNum)) {
				Console.WriteLine("No DC590 found");
				return 1;
			}
			Console.WriteLine("Serial number: " + serialNum);
			Console.WriteLine("Controller ID: " + Ftdi.GetControllerID(serialNum).TrimEnd('\n'));
			string demoId = Ftdi.GetDemoBoardID(serialNum);
			Console.WriteLine("Demo board ID: " + (demoId == null ? "(none)" : demoId.TrimEnd('\n', '\0')));
			Console.WriteLine("Class ID: " + (demoId == null ? "(none)" : Ftdi.GetClassID(serialNum)));

			Ftdi ftdi = Ftdi.Open(serialNum);
			// 0x33 is the chip's write-and-update command for register 3; 3 reads it.
			ftdi.WriteSPIAtAddress(0x33, new byte[] { 0x5A });
			int n = 1;
			byte[] read = ftdi.ReadSPIAtAddress(3, ref n);
			Console.WriteLine("Wrote 0x5A to register 3, read back 0x" + read[0].ToString("X2"));

			// TPP: 0x68 is write-and-update of register 4, then the data byte.
			Console.WriteLine("TPP bytes sent: " + ftdi.SendTPPBytesSPI(new byte[] { 0x68, 0xA5 }));
			n = 1;
			Console.WriteLine("Register 4 now 0x" + ftdi.ReadSPIAtAddress(4, ref n)[0].ToString("X2"));
			// A TPP read clocks out 0x00 bytes: a read command for register 0, then its value.
			byte[] tpp = new byte[2];
			Console.WriteLine("TPP bytes read: " + ftdi.ReadTPPBytesSPI(tpp) + ", register 0 is 0x" + tpp[1].ToString("X2"));
			ftdi.Close();

			Console.WriteLine("Reset: " + (Ftdi.Reset(serialNum) ? "hello" : "no answer"));
			return 0;
		}
	}
}
