/*
 * Message-only exception that Ftdi throws on failed driver calls or malformed board IDs.
 */
using System;

namespace LibUFT
{
	public class HardwareException : ApplicationException
	{
		public HardwareException(string msg) : base (msg)
		{
		}
	}
}
