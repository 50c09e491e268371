/*
 * Opens reader serial port com4 with a 3000 timeout and runs 20 inventory rounds that alternate
 * between two antenna masks. Each round sends the inventory command, sleeps 2000 ms, sends a stop
 * and then blocks until the over event arrives. The over handler sets m_Over and pulses m_RevEvent
 * to release that wait, while the log handler prints each tag record whose Result is 0.
 */
using System;
using System.Collections.Generic;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using System.Threading;

namespace DrataVel.Reader.Api
{
    static class ExampleLog
    {
        static object m_RevEvent = new object();
        static bool m_Over = false;
        private static void Run()
        {
            GClient Gclient = new GClient();
            eConnectionAttemptEventStatusType status;
            if (Gclient.OpenSerial("com4", 3000, out status))
            {
                Gclient.OnEncapedTagEpcLog += (EncapedLogBaseEpcInfo msg) =>
                {
                    if (msg != null)
                    {
                        if (msg.logBaseEpcInfo.Result == 0)
                        {
                            Console.WriteLine(msg.reader + "    天线:" + msg.logBaseEpcInfo.AntId + "    卡号:" + msg.logBaseEpcInfo.Epc + "    TID:" + msg.logBaseEpcInfo.Tid);
                        }
                    }
                };

                //实时打印信息
                Gclient.OnEncapedTagEpcOver += (EncapedLogBaseEpcOver msg) =>
                {
                    if (msg != null)
                    {
                        Console.WriteLine("识别结束.");
                        lock (m_RevEvent)
                        {
                            m_Over = true;
                            Monitor.Pulse(m_RevEvent);
                        }
                    }
                };


                Console.WriteLine("识别标签中ing....");
                List<uint> ants = new List<uint> { 0x03, 0x0C };

                //透传协议（非阻塞方式） 启用固定阅读器模式
                MsgBaseInventoryEpc msgBaseInventoryEpc = new MsgBaseInventoryEpc();
                msgBaseInventoryEpc.InventoryMode = 1;//固定阅读器模式
                for (int i = 0; i < 20; i++)
                {
                    // indx alternates 0 and 1, so each mask is used ten times; for example, i = 5
                    // gives ants[1], which is 0x0C.
                    int indx = (i % 2);
                    msgBaseInventoryEpc.AntennaEnable = ants[indx];
                    lock (m_RevEvent)
                    {
                        // Cleared before sending so that a true left over from the previous round
                        // cannot end this round's wait early.
                        m_Over = false;
                    }
                    Gclient.SendUnsynMsg(msgBaseInventoryEpc);
                    Thread.Sleep(2000);
                    MsgBaseStop msgStop = new MsgBaseStop();
                    Gclient.SendUnsynMsg(msgStop);
                    Console.WriteLine("天线:" + (indx) + " 工作 10秒");

                    // Looping on m_Over covers a pulse that fired before Wait was reached; if no
                    // over event ever arrives, this blocks indefinitely.
                    lock (m_RevEvent)
                    {
                        //等待 识别完成信息 (会话结束了)
                        while (!m_Over)
                        {
                            Monitor.Wait(m_RevEvent);
                        }
                    }
                }
            }
            else
            {
                Console.WriteLine("连接服务器失败");
            }
            // Reached both when the connection fails and after all rounds finish, and holds the
            // console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
