/*
 * Finds, opens and talks to a Windows HID device through SetupAPI and HID calls wrapped by
 * UsbHidWINAPI, acting as a ConnectionBase for the reader API. FindDevice and GetDevicePaths
 * enumerate present HID interfaces and match device paths against a formatted pattern. Connect
 * registers for device notifications, opens the path and starts a chain of overlapped reads; each
 * completed read raises DataRecievedEvent, whose own handler moves the bytes into the shared
 * receive buffer guarded by bufferLock. Send splits outgoing bytes into fixed-size output reports
 * that each start with a zero byte. An I/O failure while reading raises FailedConnectionEvent,
 * whose handler closes the connection and raises the removal notice.
 */
using System;
using System.Runtime.InteropServices;
using DrataVel.Reader.Api.Utils;
using System.IO;
using Microsoft.Win32.SafeHandles;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.DAL.Communication
{
    /// <summary>
    /// 这是一个Hid设备通信类，完成了与HID设备交换。
    /// </summary>
    class UsbHidDevice : ReaderConnections.ConnectionBase, IDisposable
    {
        /// <summary>
        /// SetupDiGetClassDevs flags that limit enumeration to device interfaces of devices that
        /// are present.
        /// </summary>
        private const int DigcfPresent = 0x02;
        private const int DigcfDeviceInterface = 0x10;
        /// <summary>
        /// CreateFile access and creation values; the overlapped flag lets the FileStream built on
        /// this handle run asynchronous reads.
        /// </summary>
        private const uint GenericRead = 0x80000000;
        private const uint GenericWrite = 0x40000000;
        private const int OpenExisting = 3;
        private const int FileFlagOverlapped = 0x40000000;
        /// <summary>
        /// Values for RegisterDeviceNotification: the broadcast type marks a device-interface
        /// filter, and the flag says the recipient is a window handle.
        /// </summary>
        private const int DbtDevtypDeviceInterface = 5;
        private const int DeviceNotifyWindowHandle = 0;

        /// <summary>
        /// 连接失败事件
        /// </summary>
        public event EventHandler FailedConnectionEvent;

        /// <summary>
        /// 接收事件
        /// </summary>
        public event DrataVel.Reader.Api.DAL.Communication.DataRecievedEventHandler DataRecievedEvent;

        /// <summary>
        /// 发送事件
        /// </summary>
        public event DrataVel.Reader.Api.DAL.Communication.DataSendEventHandler DataSendEvent;

        /// <summary>
        /// 互斥对象
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// Path given to the constructor or to Connect; OpenDevice takes its own argument instead
        /// of reading this field.
        /// </summary>
        private string devicePath = string.Empty;

        /// <summary>
        /// Hid guid
        /// </summary>
        private Guid hidGuid;

        /// <summary>
        /// A separate flag from base.isConnected; Connect and Close set both of them.
        /// </summary>
        private bool isConnected = false;

        /// <summary>
        /// Hid 文件提供的Read和Write方法。
        /// </summary>
        private FileStream hidStream = null;

        /// <summary>
        /// 窗口句柄
        /// </summary>
        private IntPtr windowHandle;

        /// <summary>
        /// 获取设备端点属性值
        /// </summary>
        private int inputReportLength = 0;

        /// <summary>
        /// 获取设备端点属性值
        /// </summary>
        private int outputReportLength = 0;

        /// <summary>
        /// 设备句柄
        /// </summary>
        private IntPtr deviceHandle;

        /// <summary>
        /// 写入数据
        /// </summary>
        private byte[] writeBuffer;

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) closes the stream as well as the raw handle; the same teardown runs
            // again from Reset and ReadCompleted.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 关闭数据流和设备句柄
        /// </summary>
        /// <param name="disposing">是否释放数据流</param>
        protected void Dispose(bool disposing)
        {
            try
            {
                // The stream wraps deviceHandle with ownsHandle set to false, so closing it leaves
                // the handle open; that is why CloseHandle follows.
                if (disposing && hidStream != null)
                {
                    hidStream.Close();
                    hidStream = null;
                }
                // Each resource is nulled or zeroed once released, so repeat calls skip work
                // already done.
                if (deviceHandle != IntPtr.Zero)
                {
                    UsbHidWINAPI.CloseHandle(deviceHandle);
                    deviceHandle = IntPtr.Zero;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// USB HID功能类
        /// </summary>
        public UsbHidDevice()
        {
        }

        /// <summary>
        /// USB HID功能类
        /// </summary>
        /// <param name="path">连接设备的路径</param>
        /// <param name="windowHandle"></param>
        public UsbHidDevice(string path, IntPtr windowHandle)
        {
            // Subscribing its own handlers here means data and failures are handled internally; a
            // parameterless instance has no such handlers.
            this.devicePath = path;
            this.windowHandle = windowHandle;
            //注册事件
            this.DataRecievedEvent += new DrataVel.Reader.Api.DAL.Communication.DataRecievedEventHandler(this.HandleDataRecieved);
            //注册监听连接状态事件
            this.FailedConnectionEvent += new System.EventHandler(this.HandleFailedConnection);//当读写过程中出现异常，那么将触发事件
        }

        /// <summary>
        /// 注册设备连接时响应WM_DEVICECHANGE消息所必须的
        /// </summary>
        /// <param name="windowHandle">窗口句柄</param>
        /// <param name="classGuid">要监听的 GUID</param>
        /// <returns>成功：返回设备通知句柄；失败：返回null</returns>
        protected IntPtr RegisterNotification(
                                IntPtr windowHandle,
                                Guid classGuid)
        {
            // The filter's Size must be set to the marshalled struct size before the call, and the
            // class GUID limits notifications to that interface class.
            UsbHidWINAPI.DeviceBroadcastInterface devBroadcastDeviceInterface = new UsbHidWINAPI.DeviceBroadcastInterface();
            devBroadcastDeviceInterface.Size = Marshal.SizeOf(devBroadcastDeviceInterface);
            devBroadcastDeviceInterface.ClassGuid = classGuid;
            devBroadcastDeviceInterface.DeviceType = DbtDevtypDeviceInterface;
            devBroadcastDeviceInterface.Reserved = 0;
            return UsbHidWINAPI.RegisterDeviceNotification(windowHandle,
                    devBroadcastDeviceInterface, DeviceNotifyWindowHandle);
        }

        /// <summary>
        /// 解除注册
        /// </summary>
        /// <returns></returns>
        protected bool UnregisterNotification()
        {
            return UsbHidWINAPI.UnregisterDeviceNotification(windowHandle);
        }

        /// <summary>
        /// 定位HID设备
        /// </summary>
        /// <param name="datVid">设备VID</param>
        /// <param name="datPid">设备PID</param>
        /// <returns>true：定位成功；false：定位不成功</returns>
        protected bool FindDevice(int datVid, int datPid)
        {
            // The pattern is filled with the given ids and matched as a substring of each device
            // path; the first match is opened.
            string target = string.Format(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(350), datVid, datPid);
            Guid guid = GetHidGuid();
            IntPtr pipson = UsbHidWINAPI.SetupDiGetClassDevs(ref guid, null, IntPtr.Zero, DigcfDeviceInterface | DigcfPresent);
            try
            {
                UsbHidWINAPI.DeviceInterfaceData deviceInterfaceData = new UsbHidWINAPI.DeviceInterfaceData();
                deviceInterfaceData.Size = Marshal.SizeOf(deviceInterfaceData);

                // Enumeration stops at the first index where SetupDiEnumDeviceInterfaces fails,
                // normally after the last interface.
                for (int i = 0; UsbHidWINAPI.SetupDiEnumDeviceInterfaces(pipson, 0, ref guid, (uint)i, ref deviceInterfaceData); i++)
                {
                    string devicePath = GetDevicePath(pipson, ref deviceInterfaceData);
                    if (devicePath.IndexOf(target) >= 0)
                    {
                        return OpenDevice(devicePath);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // The device info list is destroyed whether the search matched, failed or threw.
                UsbHidWINAPI.SetupDiDestroyDeviceInfoList(pipson);
            }
            return false;
        }

        /// <summary>
        /// 获取设备路径名
        /// </summary>
        /// <param name="hDevInfo">Handle to the device information set that you got from calling SetupDiGetClassDevs().</param>
        /// <param name="deviceInterfaceData">返回值</param>
        /// <returns>返回设备路径名</returns>
        protected string GetDevicePath(IntPtr hDevInfo, ref UsbHidWINAPI.DeviceInterfaceData deviceInterfaceData)
        {
            UsbHidWINAPI.DeviceInterfaceDetailData deviceInterfaceDetailData = new UsbHidWINAPI.DeviceInterfaceDetailData();
            // The detail struct's Size must be the fixed header size the API expects for the
            // process bitness, not the full marshalled size, which the next line prints.
            if (IntPtr.Size == 8) // for 64 bit operating systems
                deviceInterfaceDetailData.Size = 8;
            else         // for 32 bit systems
                deviceInterfaceDetailData.Size = 5;
            Console.WriteLine(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(396), Marshal.SizeOf(deviceInterfaceDetailData));
            // SetupDiGetDeviceInterfaceDetail is called twice: the first call is expected to fail
            // and report the size it needs, and the second call fills the struct.
            UInt32 bufferSize = 0;
            //The first call only retrieves the required buffer size
            if (!UsbHidWINAPI.SetupDiGetDeviceInterfaceDetail(hDevInfo, ref deviceInterfaceData, IntPtr.Zero, 0, ref bufferSize, IntPtr.Zero))
            {
                if (UsbHidWINAPI.SetupDiGetDeviceInterfaceDetail(hDevInfo, ref deviceInterfaceData, ref deviceInterfaceDetailData, bufferSize, ref bufferSize, IntPtr.Zero))
                {
                    return deviceInterfaceDetailData.DevicePath;
                }
            }
            // Null is returned when either call fails.
            return null;
        }

        /// <summary>
        /// 打开HID设备
        /// </summary>
        /// <param name="devicePath">设备路径名</param>
        /// <returns>true：成功；false：失败</returns>
        protected bool OpenDevice(string devicePath)
        {
            // Share mode 0 asks for the device without sharing it with other opens.
            deviceHandle = UsbHidWINAPI.CreateFile(
                     devicePath,
                     GenericRead | GenericWrite,
                     0,
                     IntPtr.Zero,
                     OpenExisting,
                     FileFlagOverlapped,
                     IntPtr.Zero);

            // On an invalid handle, deviceHandle is reset to zero so Dispose does not try to close
            // it.
            if (deviceHandle != UsbHidWINAPI.InvalidHandleValue)
            {
                IntPtr pointerToPreparsedData;
                if (UsbHidWINAPI.HidD_GetPreparsedData(deviceHandle, out pointerToPreparsedData))
                {
                    try
                    {
                        UsbHidWINAPI.HidCaps caps;
                        // Report byte lengths from the HID capabilities count the leading report
                        // ID byte, which is why WriteData puts data from offset 1 onward.
                        UsbHidWINAPI.HidP_GetCaps(pointerToPreparsedData, out caps);
                        inputReportLength = caps.InputReportByteLength;
                        outputReportLength = caps.OutputReportByteLength;
                        // The FileStream's buffer size is the input report length, and isAsync
                        // true matches the overlapped handle so BeginRead can be used.
                        hidStream = new FileStream(new SafeFileHandle(deviceHandle, false), FileAccess.ReadWrite, inputReportLength, true);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(438));
                        Console.WriteLine(ex.ToString());
                        return false;
                    }
                }
                else
                {
                    Log.Error(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(532));
                    return false;
                }
            }
            else
            {
                deviceHandle = IntPtr.Zero;
                Log.Error(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(582));
                return false;
            }

            return true;
        }

        /// <summary>
        /// 接收数据函数
        /// </summary>
        /// <param name="ar"></param>
        protected void ReadCompleted(IAsyncResult ar)
        {
            // The buffer passed as state by BeginAsyncRead holds the bytes for this completion.
            byte[] readBuffer = (byte[])ar.AsyncState;
            // hidStream is copied to a local first because Dispose can null the field on another
            // thread.
            FileStream stream = hidStream;
            if (stream == null) return;
            try
            {
                int bytesRead = stream.EndRead(ar);
                try
                {
                    // A fresh array sized to bytesRead is passed on, so handlers never see the
                    // reused read buffer.
                    byte[] tempBuff = new byte[bytesRead];
                    Array.Copy(readBuffer, 0, tempBuff, 0, bytesRead);

                    OnDataRecieved(tempBuff);
                }
                finally
                {
                    //Fire off anoth async read event to go and handle this async reader.
                    BeginAsyncRead();
                }
            }
            catch (IOException)
            {
                // An IOException is treated as a lost device: the failure event's handler runs
                // Close first, then Dispose runs again and finds little left to release.
                OnFailedConnection();
                Dispose();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// 触发数据接收事件
        /// </summary>
        /// <param name="args">数据</param>
        protected void OnDataRecieved(byte[] args)
        {
            // Subscribers run on the thread that completed the read; by default this is
            // HandleDataRecieved.
            if (DataRecievedEvent != null)
                DataRecievedEvent(this, new DrataVel.Reader.Api.DAL.Communication.DataRecievedEventArgs(args));
        }

        /// <summary>
        /// 触发设备断开事件
        /// </summary>
        protected void OnFailedConnection()
        {
            if (FailedConnectionEvent != null)
            {
                FailedConnectionEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// 返回HID guid
        /// </summary>
        /// <returns></returns>
        private Guid GetHidGuid()
        {
            // Caches the HID interface class GUID in hidGuid, which Reconnect reads later for its
            // notification filter.
            UsbHidWINAPI.HidD_GetHidGuid(out hidGuid);
            return hidGuid;
        }

        /// <summary>
        /// 重连
        /// </summary>
        /// <param name="windowHandle"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool Reconnect(IntPtr windowHandle, string path)
        {
            // The notification uses hidGuid as last stored by GetHidGuid.
            devicePath = path;
            IntPtr resultin = RegisterNotification(windowHandle, hidGuid);

            if (resultin == UsbHidWINAPI.InvalidHandleValue)
            {
                Console.WriteLine(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(642));
                return false;
            }
            else
                return OpenDevice(path);
        }

        /// <summary>
        /// 错误后重置
        /// </summary>
        private void Reset()
        {
            // Unregisters first, then releases the stream and handle.
            UnregisterNotification();
            this.Dispose();
        }

        /// <summary>
        /// 发送数据函数,该方法写USBcmd,不含payload
        /// </summary>
        /// <param name="buff">发送数据的缓冲区</param>
        private void WriteData(byte[] buff)
        {
            /**
             * 要想HID设备写数据，在数据前面加一个字节，即组成一个新的字节数据，
             * 最开始这个字节值为0，所以分一下两种情况来讨论：
             *  1. 要写入的字节数据 < 单次写入字节数据的长度 那么应该一次性写入，余下的用0替补
             *  2. 要写入的字节数据 > 单次写入字节数据的长度时 那么应该分多次写入
             */
            if (buff.Length < outputReportLength)
            {
                // Short case: one zeroed report; data is copied from offset 1, leaving byte 0 as 0
                // and padding the rest with zeros. For example, 10 bytes with a 65-byte report go
                // to bytes 1 through 10.
                writeBuffer = new byte[outputReportLength];
                Array.Copy(buff, 0, writeBuffer, 1, buff.Length);
                try
                {
                    hidStream.Write(writeBuffer, 0, outputReportLength);
                    // DataSendEvent fires only when the write returns without throwing; exceptions
                    // here are printed, not rethrown.
                    if (DataSendEvent != null)
                        DataSendEvent(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            else
            {
                // Long case: each report carries outputReportLength - 1 data bytes, and a ceiling
                // division gives the report count. With a 65-byte report and 130 bytes, 130/64 = 2
                // with remainder 2, so Num is 3.
                int Num = buff.Length / (outputReportLength - 1);
                if (buff.Length % (outputReportLength - 1) != 0)
                    Num++;
                for (int i = 0; i < Num; i++)
                {
                    // A new zeroed report is made for each chunk, so the last, shorter chunk is
                    // padded with zeros and byte 0 stays 0.
                    this.writeBuffer = new byte[outputReportLength];
                    int length = outputReportLength - 1;
                    //余下的写入
                    if (i == Num - 1)
                        length = buff.Length - length * (Num - 1);
                    Array.Copy(buff, i * (outputReportLength - 1), writeBuffer, 1, length);
                    // Exceptions in this branch are not caught here; they reach Send, which
                    // swallows them, and DataSendEvent is then not raised.
                    hidStream.Write(writeBuffer, 0, outputReportLength);
                }
                if (DataSendEvent != null)
                    DataSendEvent(this, EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// 启动异步读取线程
        /// </summary>
        private void BeginAsyncRead()
        {
            // A new buffer for each read is passed as async state, so overlapping completions
            // never share one array.
            byte[] readBuffer = new byte[inputReportLength];
            FileStream stream = hidStream;
            // A null stream, after Dispose, silently ends the read chain.
            if (stream == null) return;
            stream.BeginRead(readBuffer, 0, inputReportLength, new AsyncCallback(ReadCompleted), readBuffer);
        }

        /// <summary>
        /// 处理数据接收事件
        /// </summary>
        /// <param name="sender"> the object generating the event</param>
        /// <param name="e">data recieved event arg</param>
        private void HandleDataRecieved(object sender, DrataVel.Reader.Api.DAL.Communication.DataRecievedEventArgs e)
        {
            if (e.data != null)
            {
                int length = e.data.Length;
                if (length > 0)   //有数据就放入缓存
                {
                    // bufferLock and receiveBuffer are shared with the consumer side; Monitor.Wait
                    // releases the lock while blocked.
                    lock (bufferLock)
                    {
                        // This applies back-pressure: the reading thread blocks while adding the
                        // data would push the buffer past 1048576 bytes (1 MiB). It re-checks when
                        // pulsed or every 10 seconds.
                        while (length + receiveBuffer.DataCount > 1048576)
                            System.Threading.Monitor.Wait(bufferLock, 10000);
                        receiveBuffer.WriteBuffer(e.data, 0, length);
                        // Wakes every waiter, both consumers waiting for data and other writers
                        // waiting for room.
                        System.Threading.Monitor.PulseAll(bufferLock);
                    }
                }
            }
        }

        /// <summary>
        /// PortsDisconnectedEvent :设备事件
        /// </summary>
        /// <param name="sender"> the object generating the event</param>
        /// <param name="e">Reconnection failure, the equipment disconnected</param>
        protected void HandleFailedConnection(object sender, EventArgs e)
        {
            // Runs from ReadCompleted on an I/O failure: Close releases the device and wakes
            // buffer waiters, and then the removal notice is raised.
            Log.Error(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(702));
            Close();
            isConnected = false;
            RaiseHidRemoved();
        }

        /// <summary>
        /// 获取所有和当前USB通信的HID设备
        /// </summary>
        /// <returns>所有匹配的HID设备列表</returns>
        public List<string> GetDevicePaths()
        {
            List<string> ret = new List<string>();
            // Uses the same pattern as FindDevice with fixed ids instead of caller-supplied ones.
            string target = string.Format(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(350), 0x3eb, 0x2421);
            //这就是HID的唯一GUID
            Guid guid = GetHidGuid();
            //获取HID设备信息列表
            IntPtr devInfo = UsbHidWINAPI.SetupDiGetClassDevs(
                    ref guid, null, IntPtr.Zero, DigcfDeviceInterface | DigcfPresent);
            try
            {
                if (devInfo != IntPtr.Zero)
                {
                    UsbHidWINAPI.DeviceInterfaceData deviceInterfaceData = new UsbHidWINAPI.DeviceInterfaceData();
                    deviceInterfaceData.Size = Marshal.SizeOf(deviceInterfaceData);

                    //int i=0可以认为是机器设备的数量
                    for (uint i = 0; i < 64; i++)
                    {
                        if (UsbHidWINAPI.SetupDiEnumDeviceInterfaces(devInfo, 0, ref guid, i, ref deviceInterfaceData))
                        {
                            //枚举当前序号的设备
                            string devicePath = GetDevicePath(devInfo, ref deviceInterfaceData);
                            if (devicePath.IndexOf(target) >= 0)
                            {
                                // Paths that match but end with this suffix are left out of the
                                // result.
                                if (!devicePath.EndsWith(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(752)))
                                    ret.Add(devicePath);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception, paths collected before it are still returned.
                Log.Error(LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(764) + ex.ToString());
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                // Runs even when devInfo is zero.
                UsbHidWINAPI.SetupDiDestroyDeviceInfoList(devInfo);
            }
            return ret;
        }

        /// <summary>
        /// 重新启用数据传输
        /// </summary>
        /// <returns>success :true ,error :false</returns>
        public override bool Connect(string path)
        {
            try
            {
                // Reconnect must succeed before anything else runs; on failure no reading or
                // processing starts and the flags are left unchanged.
                bool success = Reconnect(windowHandle, path);
                if (!success)
                {
                    return false;
                }
                // base.isConnected is set before reading and processing begin, and the local flag
                // is set only after both have started.
                base.isConnected = true;
                StartReading();
                StartProcessing();
                isConnected = true;
                return true;
            }
            catch (Exception)
            {
            }
            // Any exception in the steps above gives false. Steps that already ran are not undone.
            return false;
        }

        /// <summary>
        /// 将数据写入
        /// </summary>
        /// <param name="buffer"></param>
        public override void Send(byte[] buffer)
        {

            // Locking on this serializes whole messages, so the reports of two Send calls never
            // interleave. All write errors are swallowed, so callers get no failure signal.
            lock (this)
            {
                try
                {
                    WriteData(buffer);
                }
                catch
                { }
            }

        }

        /// <summary>
        /// 关闭数据传输
        /// </summary>
        public override void Close()
        {
            try
            {
                // The connected flag is cleared before teardown; the HID stream's own failure and
                // disposal paths end the pending read.
                base.isConnected = false;
                Reset();
                lock (bufferLock)
                {
                    // Pulsing after Reset wakes threads blocked in Monitor.Wait on bufferLock,
                    // including a reader waiting for buffer room, so they can re-check their
                    // conditions.
                    System.Threading.Monitor.PulseAll(bufferLock);
                }
                isConnected = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 在线程池中启动异步读取
        /// </summary>
        public void StartReading()
        {
            // Only the first BeginRead runs on the pool thread; later reads are started from each
            // completion in ReadCompleted.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ReadWorker));
        }

        /// <summary>
        /// 异步读取的工作方法
        /// </summary>
        /// <param name="state"></param>
        private void ReadWorker(object state)
        {
            try
            {
                // Exceptions from starting the first read are ignored, so a failed start leaves no
                // read pending and raises no failure event.
                BeginAsyncRead();
            }
            catch (Exception)
            {
            }
        }

    }
}
