/*
 * Runs a reader self-test and applies a fixed configuration, both as blocking request/reply
 * exchanges over mClient. The button handler disables the button and queues DoChipTest on the
 * thread pool. DoChipTest stops the reader, starts an inventory and waits for a pulse on
 * lockEPClog, then runs carrier-wave and balance checks at two frequency cursors. It records the
 * outcome in mbtest, and ChipTestFinished hands control back to the UI thread. DoChipSet sends
 * five settings in order and reports one message through OnBurnFinished.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmTest : FrmBaseDialog
    {
        /// <summary>
        /// 电信模块测试模块
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoChipTest(object e)
        {
            try
            {
                this.WriteChipTestDebugMsg("\r\n开始测试...");
                // mbtest stays false unless every check below passes, so ChipTestFinished shows
                // failure for any early exit.
                mbtest = false;
                mTesTimes = 0;
                MsgBaseStop msgStop = new MsgBaseStop();
                mClient.SendSynMsg(msgStop);

                MsgBaseInventoryEpc msgBaseInventoryEpc = new MsgBaseInventoryEpc();
                msgBaseInventoryEpc.AntennaEnable = (uint)1;
                msgBaseInventoryEpc.InventoryMode = (byte)(1);
                mClient.SendSynMsg(msgBaseInventoryEpc);
                this.WriteChipTestDebugMsg("正在测试读写器...");
                bool res = false;
                // Monitor.Wait needs the lock held; it returns true only if lockEPClog is pulsed
                // within 5000 ms, otherwise false and the timeout branch throws.
                lock (lockEPClog)
                {
                    res = Monitor.Wait(lockEPClog, 5000);
                }
                if (res)//收到读写器的返回值
                {
                    // Sets a nonzero RtCode on the reused stop message before sending it again.
                    msgStop.RtCode = (byte)0xff;
                    mClient.SendSynMsg(msgStop);
                    MsgTestCarrierWave msgTestCarrierWave = new MsgTestCarrierWave();
                    msgTestCarrierWave.AntennaNum = (uint)1;
                    msgTestCarrierWave.FreqCursor = (byte)1;
                    mClient.SendSynMsg(msgTestCarrierWave);
                    if (msgTestCarrierWave.RtCode != 0)
                    {
                        throw new Exception("\r\n测试频点1失败, 请检测干扰源.");
                    }

                    MsgTestVSWRcheck msg = new MsgTestVSWRcheck();
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        // Balance is PreValue minus SufValue and must be at least 70, e.g. 120 −
                        // 40 = 80 passes, 100 − 50 = 50 throws.
                        int balance = msg.PreValue - msg.SufValue;
                        this.WriteChipTestDebugMsg("预检: " + msg.PreValue + " 后检: " + msg.SufValue + " 平衡值: " + balance);
                        if (balance < 70)
                        {
                            throw new Exception("\r\n检测天线1的平衡值失败,请检查天线.");
                        }
                    }
                    else
                    {
                        throw new Exception("\r\n检测天线1的平衡值失败, 请检查天线.");
                    }

                    // The second round repeats the carrier-wave and balance checks at frequency
                    // cursor 14 instead of 1.
                    mClient.SendSynMsg(msgStop);
                    // Resetting RtCode to 0xff means the check below fails unless this send writes
                    // a new zero code, rather than passing on the earlier round's result.
                    msgTestCarrierWave.RtCode = 0xff;
                    msgTestCarrierWave.AntennaNum = (uint)1;
                    msgTestCarrierWave.FreqCursor = (byte)14;
                    mClient.SendSynMsg(msgTestCarrierWave);
                    if (msgTestCarrierWave.RtCode != 0)
                    {
                        throw new Exception("\r\n测试频点2失败, 请检测干扰源.");
                    }
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        int balance = msg.PreValue - msg.SufValue;
                        this.WriteChipTestDebugMsg("预检: " + msg.PreValue + " 后检: " + msg.SufValue + " 平衡值: " + balance);
                        if (balance < 70)
                        {
                            throw new Exception("\r\n检测天线1的平衡值失败,请检查天线.");
                        }
                    }
                    else
                    {
                        throw new Exception("\r\n检测天线1的平衡值失败, 请检查天线.");
                    }
                }
                else
                {
                    throw new Exception("\r\n等待讯响器反馈超时");
                }
                // Reached only when both rounds pass.
                mbtest = true;
                this.WriteChipTestDebugMsg("\r\n结束测试...测试成功");
            }
            catch (Exception ex)
            {
                this.WriteChipTestDebugMsg(ex.Message);
            }
            // Runs after success or a caught exception, so the button is always re-enabled.
            this.ChipTestFinished();
            this.WriteChipTestDebugMsg("\r\n结束测试...");
            this.WriteChipTestDebugMsg("");
        }
        /// <summary>
        /// Sends baseband, frequency range, power, beeper and GPI trigger settings in that order.
        /// The first nonzero RtCode throws and skips the rest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 设置电信模块
        /// </summary>
        private void DoChipSet(object e)
        {
            // Holds either the success text or the message of the first failing step, and is
            // passed to OnBurnFinished in every case.
            string err = "";
            try
            {
                 MsgBaseSetBaseband baseband = new MsgBaseSetBaseband();
                 baseband.BaseSpeed = (byte)1;//1：640KHz，2：320KHz，3：256KHz，4：160KHz，5：80KHz
                 baseband.Session = (byte)(0);//0：Session0，1：Session1，2：Session2，3：Session3
                 baseband.QValue = (byte)(4);//0：动态Q值，[1,15]：静态Q值（频点设置）:
                 baseband.InventoryFlag = (byte)(0);//0：目标A，1：目标B，2：AB 
                mClient.SendSynMsg(baseband);
                 if (baseband.RtCode != 0)
                 {
                     throw new Exception("基带参数设置失败");
                 }

                 MsgBaseSetFreqRange msgBaseSetFreqRange = new MsgBaseSetFreqRange();
                 msgBaseSetFreqRange.FreqRangeIndex = (byte)3;//频段 3->(902.25-927.75)
                mClient.SendSynMsg(msgBaseSetFreqRange);
                 if (msgBaseSetFreqRange.RtCode != 0)
                 {
                     throw new Exception("参数设置失败");
                 }

                 MsgBaseSetPower msgBaseSetPower = new MsgBaseSetPower();
                 msgBaseSetPower.DicPower = new Dictionary<byte, byte>();
                 // Key 1 is the antenna number used elsewhere in this file; value 33 is sent as
                 // given.
                 msgBaseSetPower.DicPower.Add(1, 33);
                mClient.SendSynMsg(msgBaseSetPower);
                 if (msgBaseSetPower.RtCode != 0)
                 {
                     throw new Exception("参数设置失败");
                 }

                 MsgAppSetBeepOnOff msgAppSetBeepOnOff = new MsgAppSetBeepOnOff();
                 msgAppSetBeepOnOff.OnOff = (byte)0;
                mClient.SendSynMsg(msgAppSetBeepOnOff);
                 if (msgAppSetBeepOnOff.RtCode != 0)
                 {
                     throw new Exception("参数设置失败");
                 }

                 MsgAppSetGpiTrigger msgAppSetGpiTrigger = new MsgAppSetGpiTrigger();
                 msgAppSetGpiTrigger.GpiPort = (byte)0;//GPI 端口：0，1，2，3
                 msgAppSetGpiTrigger.TriggerStart = (byte)1;//触发开始类型：0，1
                 msgAppSetGpiTrigger.TriggerCommand = "71";
                 // The byte form is derived from the hex string, so the two must be set together.
                 msgAppSetGpiTrigger.BtriggerCommand = Util.ConvertHexStringToByteArray(msgAppSetGpiTrigger.TriggerCommand);
                 msgAppSetGpiTrigger.TriggerOver = (byte)2;//触发结束类型：0，1，2
                mClient.SendSynMsg(msgAppSetGpiTrigger);
                 if (msgAppSetGpiTrigger.RtCode != 0)
                 {
                     throw new Exception("设置GPIO触发参数失败");
                 }
                 // Set only after all five settings return RtCode 0.
                 err = "电信模块连接成功";
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            finally
            {
                this.OnBurnFinished(err);
            }
        }
        /// <summary>
        /// 开始电信模块测试
        /// </summary>
        private void btnChipTest_Click(object sender, EventArgs e)
        {
            // Stays disabled until ChipTestFinished runs on the UI thread, so a second test cannot
            // start while one is queued or running.
            btnChipTest.Enabled = false;
            ThreadPool.QueueUserWorkItem(DoChipTest);
        }
        /// <summary>
        /// 电信模块测试结束
        /// </summary>
        private void ChipTestFinished()
        {
            // DoChipTest calls this from a pool thread, so the call is re-posted to the UI thread
            // with BeginInvoke before controls are touched.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(ChipTestFinished));
                return;
            }
            btnChipTest.Enabled = true;
            // Chooses the tip from mbtest, which DoChipTest sets before this runs.
            ShowTip(mbtest ? OPTION_SUCCESS : SET_FAILURE, 2000);
        }
    }
}
