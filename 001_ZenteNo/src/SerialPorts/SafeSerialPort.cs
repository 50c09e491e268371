/*
 * A serial port whose release closes the underlying stream only while the port name is still
 * listed by the system, ignoring errors from closing it.
 */
using System;
using System.IO.Ports;

namespace SerialPorts
{
	internal class SafeSerialPort:SerialPort
	{
		public void ReleasePort()
		{
			string[] arrPort = SerialPort.GetPortNames();
			string[] array = arrPort;
			for (int i = 0; i < array.Length; i++)
			{
				string port = array[i];
				if (PortName.Equals(port))
				{
					Dispose(true);
					return;
				}
			}
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					BaseStream.Close();
				}
			}
			catch (Exception)
			{
			}
		}
    }
}
