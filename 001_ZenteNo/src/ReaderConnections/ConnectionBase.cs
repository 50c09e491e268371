/*
 * Cuts framed reader messages out of a byte stream and sends messages over a transport that a
 * subclass supplies. A subclass's reader writes raw bytes into the shared ring buffer under
 * bufferLock. ProcessBuffer, queued by StartProcessing, takes whole frames out of that buffer,
 * checks their CRC and raises OnMessageReceived. Both loops run only while isConnected is true, so
 * a subclass sets it before starting them, and clears it and pulses bufferLock to stop them.
 */
using System;
using DrataVel.Reader.Api.DAL.Communication;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Protocol.GxHub;
using DrataVel.Reader.Api.Utils;
using System.Net.Sockets;

namespace ReaderConnections
{
	internal abstract class ConnectionBase:IDisposable
	{
		public eConnectType ConnectType;

		/// <summary>
		/// Shared between the subclass's reader and ProcessBuffer and only touched while holding
		/// bufferLock, which is also the monitor both sides wait on and pulse.
		/// </summary>
		protected RingBufferManager receiveBuffer;

		protected object bufferLock;

		protected bool isConnected;

		protected int timeout;

		protected byte[] readBytes;

		private bool isRs485;

		private byte rs485Address;

		private bool isLogEnabled;

		public event delegateMessageReceived OnMessageReceived;

		public event delegateDisconnected OnDisconnected;

		public event delegateHidRemoved OnHidRemoved;

		public bool IsRs485
		{
			get
			{
				return this.isRs485;
			}
			set
			{
				this.isRs485 = value;
			}
		}

		public byte Rs485Address
		{
			get
			{
				return this.rs485Address;
			}
			set
			{
				this.rs485Address = value;
			}
		}

		public bool IsConnected
		{
			get
			{
				return this.isConnected;
			}
		}

		public bool IsLogEnabled
		{
			get
			{
				return this.isLogEnabled;
			}
			set
			{
				this.isLogEnabled = value;
			}
		}

		/// <summary>
		/// Handler exceptions are swallowed so a faulty subscriber cannot stop the processing loop
		/// that calls this.
		/// </summary>
		protected void RaiseMessageReceived(Message msg)
		{
			try
			{
				if (this.OnMessageReceived != null)
				{
					this.OnMessageReceived(msg);
				}
			}
			catch
			{
			}
		}

		protected void RaiseDisconnected()
		{
			try
			{
				if (this.OnDisconnected != null)
				{
					this.OnDisconnected();
				}
			}
			catch
			{
			}
		}

		protected void RaiseHidRemoved()
		{
			try
			{
				if (this.OnHidRemoved != null)
				{
					this.OnHidRemoved();
				}
			}
			catch
			{
			}
		}

		public virtual bool Connect(string ipAddress, int port)
		{
			return false;
		}

		public virtual bool Connect(Socket client)
		{
			return false;
		}

		public virtual bool Connect(string portName, int baudRate, int soTimeout)
		{
			return false;
		}

		public virtual bool Connect(string lockedPath)
		{
			return false;
		}

		public virtual void Close()
		{
		}

		public virtual void Send(byte[] cmdBytes)
		{
		}

		/// <summary>
		/// In RS-485 mode the message is tagged with this connection's address before pack, so the
		/// packed bytes carry it; the bytes then go through the subclass's Send(byte[]).
		/// </summary>
		public virtual void Send(Message msg)
		{
            if (msg != null)
			{
				if (this.isRs485)
				{
					msg.msgType.mt_13 = "1";
					msg.Rs485Address = this.rs485Address;
				}
				msg.pack();
				this.Send(msg.toBytes(this.isRs485));
			}
		}

		public virtual void SendHubMessage(HubMessage msg)
		{
            if (msg != null)
			{
				if (this.isRs485)
				{
					msg.msgType.mt_13 = "1";
					msg.Rs485Address = this.rs485Address;
				}
				msg.pack();
				this.Send(msg.toBytes(this.isRs485));
			}
		}

		public virtual int Receive(out byte[] buffer)
        {
            buffer = null;
			return 0;
		}

		public virtual bool SetTimeout(int soTimeout)
		{
			return false;
		}

		public virtual void Dispose()
		{
		}

		public void SetKeepAlive(Socket client)
		{
            try
			{
				// Builds the three 32-bit fields that IOControl expects for keep-alive values: an
				// enabled flag of 1, then 3000 ms before the first probe and 3000 ms between
				// probes.
				uint itmpOn = 0u;
				byte[] optionValues = new byte[System.Runtime.InteropServices.Marshal.SizeOf(itmpOn) * 3];
				BitConverter.GetBytes(1u).CopyTo(optionValues, 0);
				BitConverter.GetBytes(3000u).CopyTo(optionValues, System.Runtime.InteropServices.Marshal.SizeOf(itmpOn));
				BitConverter.GetBytes(3000).CopyTo(optionValues, System.Runtime.InteropServices.Marshal.SizeOf(itmpOn) * 2);
                client.IOControl(IOControlCode.KeepAliveValues, optionValues, null);
            }
			catch
			{
			}
		}

		protected void StartProcessing()
		{
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.ProcessBuffer));
		}

		protected ConnectionBase()
		{
			this.receiveBuffer = new RingBufferManager(1048576);
			this.bufferLock = new object();
			this.timeout = 10000;
			this.readBytes = new byte[1024];
		}

		private void ProcessBuffer(object state)
		{
			while (this.isConnected)
			{
				byte[] tBytes = null;
				lock (this.bufferLock)
				{
					ushort dataSize = 0;
					try
					{
						// Nine bytes cover the longest header, which is the RS-485 one; with fewer
						// bytes, wait for the writer to pulse.
						if (this.receiveBuffer.DataCount < 9)
						{
							System.Threading.Monitor.Wait(this.bufferLock);
							continue;
						}
						if (this.receiveBuffer[0] != Message.head)
						{
							if (this.isLogEnabled)
							{
								Log.Error("Clear unkown byte [" + Convert.ToString(this.receiveBuffer[0], 16).PadLeft(2, '0') + "]");
							}
							// Drops one byte at a time until the buffer starts with the frame
							// head, so the parser resynchronises after noise.
							this.receiveBuffer.Clear(1);
						}
						else
						{
							int pSkip = 7;
							if (this.isRs485)
							{
								// In RS-485 mode byte 5 holds the target address, and frames for
								// other addresses are skipped one byte at a time.
								if (this.receiveBuffer[5] != this.rs485Address)
								{
									this.receiveBuffer.Clear(1);
									continue;
								}
								pSkip += 1;
							}
							byte[] pHeader = new byte[pSkip];
							// ReadBuffer copies without consuming and only Clear removes bytes, so
							// a rejected header costs one byte before the next start is tried.
							this.receiveBuffer.ReadBuffer(pHeader, 0, pHeader.Length);
							if (pHeader[1] != 0 && pHeader[1] != 15)
							{
								this.receiveBuffer.Clear(1);
							}
							else if (pHeader[2] != 1)
							{
								this.receiveBuffer.Clear(1);
							}
							else
							{
								System.Collections.BitArray bitsHeader = Util.ConvertByteArrayToBitArray(pHeader);
								// The payload length is the last 16 bits of the header: bytes 5-6
								// normally, or bytes 6-7 in RS-485 mode.
								int start = pHeader.Length * 8 - 16;
								dataSize = (ushort)Util.CalculateVal(ref bitsHeader, ref start, 16);
								if (dataSize < 0 || dataSize > Message.BUFFER_SIZE)
								{
									this.receiveBuffer.Clear(1);
								}
								else
								{
									// A whole frame is the header plus the payload plus two
									// trailing bytes; for example, a 10-byte payload without
									// RS-485 gives 10 + 7 + 2 = 19 bytes.
									int num = dataSize + pSkip + 2;
									if (this.receiveBuffer.DataCount < num)
									{
										System.Threading.Monitor.Wait(this.bufferLock);
									}
									else
									{
										tBytes = new byte[num];
										this.receiveBuffer.ReadBuffer(tBytes, 0, tBytes.Length);
										this.receiveBuffer.Clear(num);
										// Wakes a reader that is waiting for free space, now that
										// the frame has been removed.
										System.Threading.Monitor.Pulse(this.bufferLock);
									}
								}
							}
						}
					}
					catch
					{
					}
				}
				if (tBytes != null)
				{
					Message msg = new Message(tBytes);
					if (!msg.checkCRC())
					{
						Log.Error("CheckCRC error, data frame is [" + Util.ConvertByteArrayToHexString(msg.msgData) + "]");
					}
					else if (!this.isRs485 || msg.Rs485Address == this.rs485Address)
					{
						if (msg.msgType.pType == 15)
						{
							msg = new HubMessage(tBytes);
						}
						this.RaiseMessageReceived(msg);
					}
				}
			}
		}
	}
}
