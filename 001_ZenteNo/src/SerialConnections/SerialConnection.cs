/*
 * Opens a serial port from a colon-separated parameter string and feeds its bytes into the base
 * class's frame parser. Connect configures and opens the port and sets isConnected. It then queues
 * ReadLoop, which copies port reads into the shared ring buffer, and the base ProcessBuffer. Close
 * clears isConnected and pulses bufferLock so both loops end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace SerialConnections
{
	internal class SerialConnection:ReaderConnections.ConnectionBase
	{
		private static Dictionary<string, Parity> parityMap;

		private SerialPorts.SafeSerialPort serialPort;

		private int writeTimeoutSeconds;

		private int readTimeoutSeconds;

		private static int readBufferSize;

		private Stopwatch stopwatch;

		static SerialConnection()
		{
			parityMap = new Dictionary<string, Parity>()
			{
				{ "even", Parity.Even },
				{ "mark", Parity.Mark },
				{ "none", Parity.None },
				{ "odd", Parity.Odd },
				{ "space", Parity.Space }
			};
			readBufferSize = 1024;
		}

		public SerialConnection()
		{
            writeTimeoutSeconds = 20;
			readTimeoutSeconds = 20;
			stopwatch = new Stopwatch();
        }

		public override bool Connect(string comPara)
		{
			try
			{
                if (serialPort != null)
				{
					return false;
				}
                // A string with only a name and a baud rate gets defaults; for example,
                // "COM3:115200" becomes COM3 at 115200 baud with no parity, 8 data bits and 1 stop
                // bit.
                if (comPara.Split(new char[]
				{
					':'
				}).Length == 2)
				{
					comPara += ":None:8:1";
				}
                serialPort = new SerialPorts.SafeSerialPort();
                string[] paras = comPara.Split(new char[]
				{
					':'
				});
				serialPort.WriteTimeout = writeTimeoutSeconds * 1000;
				serialPort.ReadTimeout = readTimeoutSeconds * 1000;
				serialPort.PortName = paras[0];
				serialPort.BaudRate = int.Parse(paras[1]);
				// Parity is matched case-insensitively; an unknown name throws and ends in the
				// catch, which closes the port and returns false.
				serialPort.Parity = parityMap[paras[2].ToLower()];
				serialPort.DataBits = int.Parse(paras[3]);
				serialPort.StopBits = (paras[4].Equals("1") ? StopBits.One : StopBits.OnePointFive);
				serialPort.StopBits = (paras[4].Equals("2") ? StopBits.Two : serialPort.StopBits);
                serialPort.Open();
                isConnected = true;
                StartReading();
                StartProcessing();
                return true;
			}
			catch
			{
                Close();
				return false;
			}
		}

		private void StartReading()
		{
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.ReadLoop));
		}

		public override void Send(byte[] cmdBytes)
		{
			// Locks this so that concurrent sends cannot interleave their bytes on the port; write
			// errors are swallowed.
			lock (this)
			{
				try
				{
					serialPort.Write(cmdBytes, 0, cmdBytes.Length);
				}
				catch
				{
				}
			}
		}

		public override void Close()
		{
			try
			{
				isConnected = false;
				if (serialPort != null && serialPort.IsOpen)
				{
					serialPort.Close();
					serialPort.ReleasePort();
				}
				serialPort = null;
				lock (bufferLock)
				{
					System.Threading.Monitor.PulseAll(bufferLock);
				}
			}
			catch
			{
			}
		}

		public override void Dispose()
		{
			Close();
		}

		private void ReadLoop(object state)
		{
			stopwatch.Start();
			while (isConnected)
			{
				try
				{
					int len = serialPort.Read(readBytes, 0, readBytes.Length);
					if (len > 0)
					{
						lock (bufferLock)
						{
							// Blocks while the write would push the buffer past its 1 MiB
							// capacity, waiting up to 10 s at a time for ProcessBuffer to consume
							// a frame.
							while (len + receiveBuffer.DataCount > 1048576)
							{
								System.Threading.Monitor.Wait(bufferLock, 10000);
							}
							receiveBuffer.WriteBuffer(readBytes, 0, len);
							System.Threading.Monitor.PulseAll(bufferLock);
						}
					}
				}
				catch (TimeoutException)
				{
				}
				catch (Exception)
				{
					// A read timeout is expected when the port is idle and just repeats the loop;
					// any other error closes the connection, which ends this loop.
					Close();
				}
			}
		}
    }
}
