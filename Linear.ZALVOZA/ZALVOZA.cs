using System;
using System.Text;
using LibUFT;
using Utils;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;


namespace Linear.ZALVOZA
{
    enum DeviceErrorType { NoError, NoDC590, NoDemo, BadDemo, Unknown };

    class ZALVOZA
    {
        const int MaxTries = 25;
        /// <summary>
        /// Timeout in milliseconds
        /// </summary>
        const int Timeoutms = 250;
        /// <summary>
        /// Must match the reply from GetDemoBoardID exactly, including the trailing newline and the
        /// terminating null character. Any difference is reported as BadDemo.
        /// </summary>
        const string CorrectIDString = @"ZALVOZA,Cls,D2874,01,01,DC,DC1880A,-------------
" + "\0";
        Ftdi dc590;
        string serialNum;

        static string findDevice(out DeviceErrorType error)
        {
            string demoName;
            string serialNum;
            try
            {
                // The error is overwritten on each controller found, so after the loop it
                // describes the last controller tried.
                error = DeviceErrorType.NoDC590;
                // get the serial number and demo name of the controller
                for (int deviceNum = 0; Ftdi.FindController(ref deviceNum, ControllerType.Both, out demoName, out serialNum); deviceNum++)
                {
                    error = DeviceErrorType.NoDemo;
                    demoName = Ftdi.GetDemoBoardID(serialNum);
                    // A non-null name that fails the comparison below is classed as a wrong board.
                    // A null name leaves the error as NoDemo.
                    if (demoName != null)
                        error = DeviceErrorType.BadDemo;
                    // The ordinal string comparison means a board that reports a differently
                    // padded or terminated ID is rejected.
                    if (demoName == CorrectIDString)
                    {
                        error = DeviceErrorType.NoError;
                        return serialNum;
                    }
                }
                return null;
            }
            catch
            {
                // Any exception during enumeration is reported as Unknown. Devices already
                // examined on this pass are not reported.
                error = DeviceErrorType.Unknown;
                return null;
            }
        }

        /// <summary>
        /// Opens a connection with the device. This is the only way to get an instance of the device.
        /// THis function creates a progress dialog, which is destroyed when once a device has been
        /// found or the time has passed, the device will not be found.
        /// </summary>
        /// <param name="error">If no device is found, the error indicates which type of error occured.
        /// This can be an incorrect DC590, an incorrect demo, no DC 590 or the default unknown error.
        /// </param>
        /// <returns>Either an instance of the device, if found, or null.</returns>
        public static ZALVOZA Connect(out DeviceErrorType error)
        {
            string serialNum = null;
            error = DeviceErrorType.Unknown;
            DateTime beginSearch = DateTime.Now;
            using (ProgressDialog dlg = new ProgressDialog())
            {
                dlg.Show();
                dlg.Update();
                int tries;
                // Up to 25 passes 250 ms apart, so roughly 6 seconds plus the time each
                // enumeration takes before giving up.
                for (tries = 0; tries < ZALVOZA.MaxTries; tries++)
                {
                    // we need to find all devices to tell which onces don't work
                    // also the demo name is set on some fows only the first time,
                    // so we need to set all demo names first.
                    // The return value is the first serial number that works.
                    // The return parameter works out to the last device that didn't work.
                    // Therefore the first one error will be the first demo name written to
                    // the device.
                    serialNum = findDevice(out error);
                    if (serialNum != null)
                        break;
                    // show progress bar
                    dlg.progressBar.Value = 100 * tries / ZALVOZA.MaxTries;
                    Thread.Sleep(ZALVOZA.Timeoutms);
                }
                // make sure it is shown for at least 700 milliseconds
                TimeSpan showTime = DateTime.Now - beginSearch;
                if (showTime < new TimeSpan(0, 0, 0, 0, 700))
                {
                    // Sleeps only for the remainder of the 700 ms minimum display time, so a quick
                    // success still leaves the dialog readable. Milliseconds is safe here because
                    // the elapsed span is under one second inside this branch.
                    Thread.Sleep(700-showTime.Milliseconds);
                }
            }
            if (serialNum != null)
            {
                ZALVOZA device = new ZALVOZA();
                device.serialNum = serialNum;
                // The serial number found during the search is the key used to open this
                // controller.
                device.dc590 = Ftdi.Open(serialNum, 100, 50);
                if (device != null)
                    device.dc590.SendString("MS");
                return device;
            }
            return null;
        }

        /// <summary>
        /// Write the same address with the same value. This forces all elements to be updated and changed immediately
        /// </summary>
        /// <param name="address">Address to be written</param>
        /// <param name="val">The value to be written</param>
        public void WriteAddress(int address, byte val)
        {
            // The I2C address byte is 0x60 plus the register shifted left. Register 2 gives
            // "xS64S05X" for value 5, which is 8 characters.
            int bytesSent = dc590.SendString("xS" + (0x60 + (address << 1)).ToString("X2") + "S" + val.ToString("X2") + "X");
            if (bytesSent != 8)
                throw new HardwareException(string.Format("Write to address {0}, expected to send 8 bytes, sent only {1} bytes", address, bytesSent));
        }

        /// <summary>
        /// Write the same address with the same value. This forces all elements to be updated and changed immediately
        /// </summary>
        /// <param name="addresses">Addresses to be written</param>
        /// <param name="data">The values to be written</param>
        public void WriteAddresses(int[] addresses, byte[] data)
        {
            int bytesOut = addresses.Length;
            if (bytesOut != data.Length)
                throw new ArgumentException("There must be exactly 1 address per byte of data");
            StringBuilder str = new StringBuilder("x"); // start of any I2C8 commands
            for (int i = 0; i < bytesOut; i++)
            {
                // address is modified by the 8 bit mux address, 1 => 2, 2 => 4, and 0x10 => 0x20
                str.Append("S" + (32 + (addresses[i] << 1)).ToString("X2") + "S" + data[i].ToString("X2"));
            }
            str.Append('X'); // end of I2C8 command (STOP)
            // Each pair is "S" + 2 hex + "S" + 2 hex, which is 6 characters, plus the leading x
            // and trailing X. Three pairs give 20.
            bytesOut = bytesOut * 6 + 2; // each address is 6 bytes, plus 2 to start and stop
            int bytesSent = dc590.SendString(str.ToString());
            if (bytesSent != bytesOut)
                throw new HardwareException(string.Format("Write addresses, expected to send {0} byte command, sent only {1} bytes", bytesOut, bytesSent));
            // all these commands must be sent in one transaction
            bytesSent = dc590.SendString("xS40S00X"); // update command I2C8 0x20 followed by single byte
            if (bytesSent != 8) //writing one byte
                throw new HardwareException(string.Format("Write addresses, expected to send 8 byte update command, sent only {0} bytes", bytesSent));
        }

        /// <summary>
        /// Read all addresses of the device
        /// </summary>
        /// <remarks>Only works where each address is consecutive</remarks>
        /// <returns>Byte array of all addresses</returns>
        public byte[] ReadAllAddresses()
        {
            // The first 16 addresses can be read.
            byte[] addresses = new byte[MainForm.NRegs];
            for (int i = 0; i < addresses.Length; i++)
            {
                addresses[i] = ReadAddress(i);
            }
            return addresses;
        }

        /// <summary>
        /// Do I2C single address read
        /// </summary>
        /// <param name="address">Address to read from</param>
        /// <returns>Value in address</returns>
        public byte ReadAddress(int address)
        {
            // start I2C8, device address and read command, one byte read, STOP I2C8
            int bytesSent = dc590.SendString("xT" + (address << 1).ToString("X2") + "T00X");
            if (bytesSent != 8)
                throw new HardwareException(string.Format("Read Address {0}, expected to send 8 byte read command, sent only {1} bytes", address, bytesSent));
            // Expects exactly 4 hex characters. Only the low byte is kept as the register value.
            string recString = dc590.ReceiveString(4);
            if (recString.Length != 4)
                throw new HardwareException(string.Format("Read Address {0}, expected to receive 4 bytes, received only {1} bytes", address, recString.Length));
            int iValue;
            bool success = int.TryParse(recString, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iValue);
            if (success)
                return (byte)(iValue & 0xff); // we'll just toss the address here since we are reading one address
            // An unparseable reply raises ApplicationException rather than HardwareException, so
            // callers catching only hardware errors will miss it.
            throw new ApplicationException(string.Format("Read Address {0}, error parsing hex string ({1})", address, recString));
        }

        public void SendReset()
        {
            // A fixed 8-character frame. The byte count check matches the other single writes.
            int bytesSent = dc590.SendString("xSE0S00X");
            if (bytesSent != 8)
                throw new HardwareException(string.Format("Reset, expected to send 8 byte reset command, sent only {0} bytes", bytesSent));
        }

        /// <summary>
        /// Closes the connection with the device.
        /// </summary>
        /// <remarks>Use this function when the device is
        /// no longer needed.</remarks>
        public void Close()
        {
            dc590.Close();
        }
    }
}
