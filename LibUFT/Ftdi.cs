using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;

namespace LibUFT
{
	public enum ControllerType {None,Unknown,DC590,DC718,DC890,RS232,Both};
	
	public class Ftdi
	{
		#region private globals
		private static readonly string[] errors =
		{"OK","Invalid handle","Device not found","Device not opened","IO error",
			"Insufficient resources","Invalid parameter","Invalid baud rate","Device not opened for erase",
			"Device not opened for write","Failed to write device","EEPROM read failed","EEPROM write failed",
			"EEPROM erase failed","EEPROM not present","EEPROM not programmed","Invalid arguments",
			"Not supported","Unknown error"};

		// constants to match those in vendor's library
		const uint FT_BAUD_300    =  300;
		const uint FT_BAUD_600    =  600;
		const uint FT_BAUD_1200   = 1200;
		const uint FT_BAUD_2400   = 2400;
		const uint FT_BAUD_4800   = 4800;
		const uint FT_BAUD_9600   = 9600;
		const uint FT_BAUD_14400  = 14400;
		const uint FT_BAUD_19200  = 19200;
		const uint FT_BAUD_38400  = 38400;
		const uint FT_BAUD_57600  = 57600;
		const uint FT_BAUD_115200 = 115200;
		const uint FT_BAUD_230400 = 230400;
		const uint FT_BAUD_460800 = 460800;
		const uint FT_BAUD_921600 = 921600;
		const byte FT_BITS_8 = 8;
		const byte FT_BITS_7 = 7;
		const byte FT_STOP_BITS_1 = 0;
		const byte FT_STOP_BITS_2 = 2;
		const byte FT_PARITY_NONE = 0;
		const byte FT_PARITY_ODD = 1;
		const byte FT_PARITY_EVEN = 2;
		const byte FT_PARITY_MARK = 3;
		const byte FT_PARITY_SPACE = 4;
		const ushort FT_FLOW_NONE = 0x0000;
		const ushort FT_FLOW_RTS_CTS = 0x0100;
		const ushort FT_FLOW_DTR_DSR = 0x0200;
		const ushort FT_FLOW_XON_XOFF = 0x0400;
		const uint FT_LIST_NUMBER_ONLY = 0x80000000;
		const uint FT_LIST_BY_INDEX = 0x40000000;
		const uint FT_OPEN_BY_DESCRIPTION = 2;
		const uint FT_OPEN_BY_SERIAL_NUMBER = 1;

		// these are what we expect controller ID's to look like
		private const string CTLID590 = "USB SERIAL CONTROLLER";
		private const string CTLID718 = "USB SERIAL CONTROLLER";
		private const string CTLID890 = "DC890 FastDAACS CNTLR";
		private const string CTLIDRS232 = "OBDEREN ONBOARD RS232 CNTLR";
		private const uint FT_PURGE_RX = 1;
		private const uint FT_PURGE_TX = 2;
		private const int MAXID = 50;
		private const int IDBUFF = 20;	// lengths of strings
		private const int SNBUFF = 12;	// lengths of strings

		// members
		private IntPtr handle;
		private uint readTimeOut;
        private uint writeTimeOut;
 
		// importable dll functions
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_ListDevices(ref Int32 NDev,IntPtr Arg2,UInt32 Flags);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_ListDevices(IntPtr DevIdx,StringBuilder ID,UInt32 Flags);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_Open(UInt32 Index,ref IntPtr Handle);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_OpenEx(string DevString,UInt32 Flags,ref IntPtr Handle);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_SetChars(IntPtr Handle,byte EventCh,byte EventChEn,byte ErrorCh,byte ErrorChEn);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_SetTimeouts(IntPtr Handle,UInt32 ReadTimeout,UInt32 WriteTimeout);
		[DllImport("ftd2xx.dll")]
		private static extern 
		    Int32 FT_Purge(IntPtr Handle,UInt32 Mask);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_Read(IntPtr Handle,byte[] Buffer,UInt32 BytesToRead,ref UInt32 BytesReturned);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_Write(IntPtr Handle,byte[] Buffer,UInt32 BytesToWrite,ref UInt32 BytesWritten);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_Close(IntPtr Handle);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_GetStatus(IntPtr Handle,ref UInt32 AmountInRxQueue,ref UInt32 AmountInTxQueue,ref UInt32 EventStatus);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_SetBaudRate(IntPtr Handle,UInt32 BaudRate);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_SetDataCharacteristics(IntPtr Handle,byte WordLength,byte StopBits,byte Parity);
		[DllImport("ftd2xx.dll")]
		private static extern 
			Int32 FT_SetFlowControl(IntPtr Handle,UInt16 FlowControl,byte XonChar,byte XoffChar);
		#endregion

		#region public static

		/// <summary>
		/// Find next controller connected to computer. If type!=null, gets next controller of that type
		/// </summary>
		/// <param name="index">Controller index - next index for controller of specified type</param>
		/// <param name="type">Both stands for either controller described "USB SERIAL CONTROLLER", the DC590 or the DC718</param>
		/// <returns>True if a controller of the specified type was found</returns>
		public static bool FindController(ref int index, ControllerType type, out string id, out string serialNum)
		{
			if (type == ControllerType.Both) { return FindController(ref index, new ControllerType[] { ControllerType.DC590, ControllerType.DC718 }, out id, out serialNum) != ControllerType.None; }
			return FindController(ref index, new ControllerType[] { type }, out id, out serialNum)==type;
		}

		/// <summary>
		/// Finds next type of controller or demo board in list
		/// </summary>
		/// <param name="index">Starting index into Ftdi controller list</param>
		/// <param name="serialNum">Serial number of found controller</param>
		/// <param name="types">Acceptable DC590,DC718,DC890, or RS232 or Unknown </param>
		/// <returns>Controller/demo board type found, None if none found from index</returns>
		public static ControllerType FindController(ref int index, ControllerType[] types, out string id, out string serialNum)
		{
			id = "";
			serialNum = "";
			int n = 0;
			int status = FT_ListDevices(ref n,IntPtr.Zero,FT_LIST_NUMBER_ONLY);
			if (status != 0 || n == 0) {
				return ControllerType.None;
			}
			// The search starts at index, and index is left at the controller found (past the
			// last one when none is).
			for (int i=index; i<n; index = ++i) {
				IntPtr pi = new IntPtr(i);
				// we look for either a DC590,DC718,DC890 controller or OBDEREN Onboard Rs232 device
				StringBuilder idb = new StringBuilder(MAXID);
				// A device whose description cannot be read is skipped and not counted as a match.
				status = FT_ListDevices(pi,idb,FT_LIST_BY_INDEX|FT_OPEN_BY_DESCRIPTION);
				if (status != 0) {
					continue;
				}
				id = idb.ToString();
				StringBuilder serialNumb = new StringBuilder(SNBUFF);
				FT_ListDevices(pi,serialNumb,FT_LIST_BY_INDEX|FT_OPEN_BY_SERIAL_NUMBER);
				serialNum = serialNumb.ToString();

				if (hasType(types,ControllerType.DC590) && id == CTLID590) {
					// the reported DC590 ID is the same as DC718 so we need to 
					// determine it's a DC590 by examining the ID reported by its controller
					IntPtr ptrHandle = IntPtr.Zero;
					FT_Open((uint) i, ref ptrHandle);
					FT_SetBaudRate(ptrHandle, FT_BAUD_115200);
					FT_SetDataCharacteristics(ptrHandle, FT_BITS_8, FT_STOP_BITS_1, FT_PARITY_NONE);
					FT_SetFlowControl(ptrHandle, FT_FLOW_NONE, 0x00, 0x00);
					FT_Close(ptrHandle);
					string cid = getID(serialNum, false);
					// getID returns either null or a full 50-character reply, so taking the first
					// six characters cannot run past the end.
					if (cid != null && cid.Substring(0,6) == "USBSPI") {
						return ControllerType.DC590;
					}
				}
				// This branch is reached when the DC590 check fails or was not requested, so a
				// DC718 costs a second ID query.
				if (hasType(types,ControllerType.DC718) && id == CTLID718) {
					string cid = getID(serialNum, false);
					if (cid != null && cid.Substring(0,6) == "QUDATS") {
						return ControllerType.DC718;
					}
				}
				if (hasType(types,ControllerType.DC890) && id==CTLID890) {
					return ControllerType.DC890;
				}
				if (hasType(types,ControllerType.RS232) && id==CTLIDRS232) {
					return ControllerType.RS232;
				}
				// Unknown matches any device whose description could be read, even one that
				// matched none of the known IDs.
				if (hasType(types,ControllerType.Unknown)) {	// this “else” accepts any controllers with requested IDs
					return ControllerType.Unknown;
				}
			}
			return ControllerType.None;
		}
	
		/// <summary>
		/// Get ID for USB controller
		/// </summary>
		public static string GetControllerID(string serialNum) { return getID(serialNum,false); }
	
		/// <summary>
		/// Gets ID string for specified DC590,DC718 or DC890
		/// </summary>
		public static string GetDemoBoardID(string serialNum) { return getID(serialNum,true); }
	
		/// <summary>
		/// Gets class ID for specified DC590,DC718 or DC890
		/// </summary>
		public static string GetClassID(string serialNum)
		{
			string id;
			if ((id=GetDemoBoardID(serialNum)) == null) { return null; }
			string[] parts = id.Split(new char[] {','});
			// The ID is comma-separated. If the second field is "Cls", the class ID is the third
			// field; otherwise it is the second.
			if (parts.Length < 3) { throw new HardwareException("Demo board ID string invalid"); }
			return (parts[1] == "Cls")? parts[2] : parts[1];
		}

		/// <summary>
		/// Factory ; sets timeouts after opening specified DC590,DC718,DC890 or FT2232 controller for i/o serialNum
		/// </summary>
		public static Ftdi Open(string serialNum, uint readTimeOut = 100, uint writeTimeOut = 50)
		{
			Ftdi ftdi = new Ftdi();
			ftdi.readTimeOut=readTimeOut;
			ftdi.writeTimeOut=writeTimeOut;
			// A failed open returns null rather than throwing.
			int status = FT_OpenEx(serialNum, FT_OPEN_BY_SERIAL_NUMBER, ref ftdi.handle);
			if (status != 0) { return null; }
			status = FT_SetTimeouts(ftdi.handle,readTimeOut,writeTimeOut);
			// The handle is closed so that a half-configured device is not left open.
			if (status != 0) {
				FT_Close(ftdi.handle);
				return null;
			}
			return ftdi;			
		}
		#endregion

		#region public members

		/// <summary>
		/// Read bytes from controller
		/// </summary>
		public int Read(byte[] data)
		{
			uint numberToRead = (uint)data.Length;
			uint returned = 0;
			int status = FT_Read(handle,data,numberToRead,ref returned);
			if (status != 0) { throw new HardwareException("IO error occurred during read"); }
			return (int) returned;
		}
		
		/// <summary>
		/// Write bytes to controller
		/// </summary>
		public int Write(byte[] data)
		{
			uint numberToWrite = (uint)data.Length;
			uint written = 0;
			int status = FT_Write(handle,data,numberToWrite,ref written);
			if (status != 0) { throw new HardwareException("IO error occurred during write"); }
			return (int) written;
		}
		
		/// <summary>
		/// Convert string to ascii and send to controller
		/// </summary>
        public int SendString(string data)
		{
			byte[] asciiBytes = Encoding.ASCII.GetBytes(data);
			return Write(asciiBytes);
		}

		/// <summary>
		/// Get controller to send bytes via three-pin serialization
		/// </summary>
        public int SendTPPBytesSPI(byte[] data)
		{
			StringBuilder sb = new StringBuilder("x");
			foreach (byte b in data) {
				sb.Append("S"+b.ToString("X2"));
			}
			sb.Append('X');
			string s = sb.ToString();
			int n = SendString(s);
			// The command is "x", then "S" plus two hex digits per byte, then "X", so n bytes take
			// 3n+2 characters. For example, 2 bytes give 8 characters, and (8-2)/3 = 2.
			return (n-2)/3;
		}
	
		/// <summary>
		/// Read up to n bytes from controller and convert it from ascii to string
		/// </summary>
        public string ReceiveString(int n) {
            byte[] bytes = new byte[n];
			int numberRead = Read(bytes);
			byte[] bytes2;
			// we can only decode the number of bytes actually read;
			// if nbytes<n, can't decode buff bcz it'll still have 0s in it
			// so we need to copy its contents to a decodable array
			if (numberRead != n) {
				bytes2 = new byte[numberRead];
				for (int i=0; i<numberRead; ++i) { bytes2[i] = bytes[i]; }
			} else {
				bytes2 = bytes;
			}
			return Encoding.ASCII.GetString(bytes2);
		}
	
		/// <summary>
		/// Read bytes from controller via three-pin protocol
		/// </summary>
        public int ReadTPPBytesSPI(byte[] bytes)
		{
			// build up command to send
			int n = bytes.Length;
			StringBuilder sb = new StringBuilder("x");
			for (int i=0; i<n; ++i) {
				sb.Append('R');
			}
			sb.Append("X");
			SendString(sb.ToString());	// send command
			// The reply holds two hex characters per requested byte. A short read fills only the
			// first s.Length/2 entries of bytes.
			string s = ReceiveString(2*n);	// expect two bytes in ascii
			// decode the tpp bytes
			for (int i=0; i<s.Length/2; ++i) {
				// byte.Parse throws a FormatException if the reply contains a non-hex character.
				bytes[i] = byte.Parse(s.Substring(i*2,2),NumberStyles.HexNumber);
			}
			return s.Length/2;	// return number of bytes actually read
		}

		/// <summary>
		/// Write an indexed application buffer, doesn't need a serialized mode header
		/// </summary>
        public int WriteSPIAtAddress(byte address, byte[] data)
		{
			StringBuilder sb = new StringBuilder("x"); 	// 'x' for three-pin-protocol across USB
			// The address is shifted left with bit 0 clear to mark a write. For example, address
			// 0x12 is sent as "S24".
			sb.Append("S"+((address << 1).ToString("X2")));
			foreach (byte b in data) {
				sb.Append("S"+b.ToString("X2"));
			}
			sb.Append('X');
			string s = sb.ToString();
			byte[] bytes = Encoding.ASCII.GetBytes(s);
			int n = Write(bytes);
			// The count subtracts the "x", the "X" and the three-character address field. For
			// example, 2 data bytes give 11 characters, and (11-5)/3 = 2.
			return (n-2-3)/3;
		}
		
		/// <summary>
		/// Read an indexed application buffer; pre numBytes specifies bytes to read; post it's no. bytes read
		/// </summary>
        public byte[] ReadSPIAtAddress(byte address, ref int numBytes)
		{
			byte[] bytes;
			StringBuilder sb = new StringBuilder("x",numBytes+5);
			// Bit 0 is set to mark a read, so address 0x12 is sent as "S25". Each 'R' asks the
			// controller for one byte.
			sb.Append("S"+((address << 1 | 1).ToString("X2")));
			sb.Append(new String('R',numBytes));
			sb.Append('X');
			string s = sb.ToString();
			bytes = Encoding.ASCII.GetBytes(s);
			Write(bytes);
			// This gives the controller time to reply before a single Read collects the whole
			// answer.
			Thread.Sleep(200);
			bytes = new byte[2*numBytes];
			// Each byte comes back as two ASCII hex characters. An odd trailing character is
			// dropped by the integer division.
			numBytes = Read(bytes)/2;	// 2 bytes for each data byte, so n_byte read = n_char read / 2.
			byte[] data = new byte[numBytes];
			for (int i=0; i<numBytes; ++i) { data[i] = FromHexBytes(bytes[2*i],bytes[2*i+1]); }
			return data;
		}
		
		/// <summary>
		/// Empty controller's buffer
		/// </summary>
		public void Flush()
		{
			int status = FT_SetTimeouts(handle,50,50);
			if (status != 0) { throw new HardwareException("Error setting timeouts during flush"); }
			uint n=0;
			byte[] cmd = {(byte)'Z'};
			status = FT_Write(handle,cmd,1,ref n);
			if (status != 0) { throw new HardwareException("Error writing 'Z' during flush"); }
			byte[] buff = new byte[54];
			// Writing 'Z' makes the controller return to a known state. Chunks of 50 bytes are
			// read until a read comes back short. The 50 ms timeout makes an empty queue end the
			// loop quickly.
			do {
				status = FT_Read(handle,buff,50,ref n);
				if (status != 0) { throw new HardwareException("Error reading buffer during flush"); }
			} while (n == 50);
			// The caller's timeouts are restored so that later reads are not left at the flush
			// values.
			status = FT_SetTimeouts(handle,readTimeOut,writeTimeOut);
			if (status != 0) {
				throw new HardwareException("Error re-setting timeouts during flush");
			}
		}
		
		/// <summary>
		/// Close a previously opened controller
		/// </summary>
        public void Close()
		{
			FT_Close(handle);
			// The handle is cleared after closing so it is not reused.
			handle = System.IntPtr.Zero;
		}
		#endregion
		
		#region private static
		
		/// <summary>
		/// Get an id for controller; a valid response is 50 bytes
		/// </summary>
        private static string getID(string serialNum,bool useBigI,bool recurse=true)
		{
			byte[] responseBuffer = new byte[MAXID]; 
			
			// open an FTDI device with the specified serial number (required if more than one FTDI device is used)
			Ftdi ftdi = Open(serialNum,50,50);
			if (ftdi == null) { return null; }
			
			// build up the message that will be sent to the FTDI device (to request the ID string)
			byte[] messageBuffer = {(byte)(useBigI ? 'I' : 'i'), 10}; 	// returns the 'hello' message and ID
			long responseLength;
			try {
				ftdi.Write(messageBuffer);
				responseLength = ftdi.Read(responseBuffer); // gets the response (ID)
			} finally {
				// close the opened FTDI device, also when the write or read failed
				FT_Close(ftdi.handle);
			}

			// if the response wasn't 50 characters, it wasn't a valid response
			if (responseLength != MAXID) {
				if (recurse) { // resets the DC590/DC718/DC890 or RS232 if it's locked up
					if (Reset(serialNum)) { 
						// The retry passes recurse=false, so at most one reset and one retry
						// happen.
						return getID(serialNum,useBigI,false);
					} 
					return null;
				} 
				return null;
			}
			return Encoding.ASCII.GetString(responseBuffer);
		}

		/// <summary>
		/// Resets DC590,DC718,DC890,RS232 if possible; returns true if controller locked up, was reset, and responds OK
		/// </summary>
		/// <remarks>Sync bytes are sent to the controller a number of times to make it leave its current state;
		/// then ^P is written and time allowed for response.
		/// Up to six bytes are read and the resulting response string is checked for being "hello\n"</remarks>
		public static bool Reset(string serialNum)
		{
			Ftdi ftdi = Open(serialNum,100,50);
			if (ftdi == null) { return false; }
			try {
				ftdi.Flush();
			} catch (HardwareException) {
				FT_Close(ftdi.handle);
				throw;
			}
			IntPtr h = ftdi.handle;
			// A 300 ms read timeout gives the controller time to answer ^P during the reset.
			FT_SetTimeouts(h,300,50);
			byte[] buff;
			uint n=0;
			// build buff to be 8 bytes of 0x80 = Sync1, for the two cases then try to get back to SPI mode
			for (int i=0; i<3; ++i) {
				// The first pass sends one 8-byte burst of 0x80. Each later pass sends 33 bursts,
				// which is 264 bytes.
				int j = (i==0)? 1 : 33; // 1 time for i==0, else 33 times
				for (int k=0; k<j; ++k) {
					buff = new byte[] {0x80,0x80,0x80,0x80,0x80,0x80,0x80,0x80};
					FT_Write(h,buff,8,ref n);
				}
				// Data left over from the sync bursts is discarded, so that only the reply to ^P
				// is read.
				FT_Purge(h,FT_PURGE_RX|FT_PURGE_TX);
				buff = new byte[] {0x81}; // buff = ^P
				FT_Write(h,buff,1,ref n); // write ^P
				Thread.Sleep(300);
				uint q = 0;
				FT_GetStatus(h,ref q,ref n,ref n);
				int l;
				// The loop polls the receive queue until 6 bytes arrive or about 300 ms have
				// passed.
				for (l=0; l<3 & q<6; ++l) { // wait up to 3 * 100ms to get 6 bytes from ctrlr
					Thread.Sleep(100);
					FT_GetStatus(h,ref q,ref n,ref n);
				}
				buff = new byte[6];
				buff[0] = 0;
				FT_Read(h,buff,6,ref n);
				string response = Encoding.ASCII.GetString(buff);
				// Success requires exactly the six bytes "hello\n". A partial read leaves zero
				// bytes in the buffer, so the comparison fails.
				if (response == "hello\n") {
					FT_Close(h);
					return true;
				}
			}
			FT_Close(h);
			return false;
		}

		/// <summary>
		/// Check if type is contained in array of types
		/// </summary>
		private static bool hasType(ControllerType[] types, ControllerType type)
		{
			foreach (ControllerType t in types) {
				if (t==type) { return true; }
			}
			return false;
		}
		
		/// <summary>
		/// Convert two bytes of hex to a byte 
		/// </summary>
		public static byte FromHexBytes(byte msByte, byte lsByte) 
		{
			// For example, the characters '3' and 'F' give 0x3F.
			return (byte) (fromHexNybble(msByte) << 4 | fromHexNybble(lsByte)); 
		}

		/// <summary>
		/// Convert a single hex char to a byte
		/// </summary>
		private static byte fromHexNybble(byte nybble) 
		{
			if (nybble >= 'a' && nybble <= 'f') { return (byte) (nybble - 'a' + 10); } 
			else if (nybble >= 'A' && nybble <= 'F') { return (byte) (nybble -'A' + 10); } 
			else if (nybble >= '0' && nybble <= '9') { return (byte) (nybble - '0'); } 
			else return 0; 
		}
		#endregion
	}
}
