/*
 * Console sample that opens a serial link and attaches handlers that print successful EPC and 6B
 * tag reads. It then stops any running inventory, sends a MsgBaseInventoryHybridOld on antenna 1,
 * and sends the same stop message again on a key press. Tag data arrives only through the two
 * event handlers, so they are attached before the inventory command is sent.
 */
using System;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api
{
    static class Example6B_G
    {

        private static void Run()
        {
            GClient linkService = new GClient();
            eConnectionAttemptEventStatusType status;
            if (linkService.OpenSerial("com5", 3000, out status))
            {
                linkService.OnEncapedTagEpcLog += (EncapedLogBaseEpcInfo msg) =>
                {
                    if (msg != null)
                    {
                        // Only reads whose Result is zero are printed; other results are silently
                        // dropped.
                        if (msg.logBaseEpcInfo.Result == 0)
                        {
                            Console.WriteLine(msg.reader + " Ant:" + msg.logBaseEpcInfo.AntId + " EPC:" + msg.logBaseEpcInfo.Epc + "  TID:" + msg.logBaseEpcInfo.Tid);
                        }
                    }
                };
                linkService.OnEncapedTag6bLog += (EncapedLogBase6bInfo msg) =>
                    {
                        if (msg != null)
                        {
                            if (msg.logBase6bInfo.Result == 0)
                            {
                                Console.WriteLine(msg.reader + " Ant:" + msg.logBase6bInfo.AntId + " Tid:" + msg.logBase6bInfo.Tid + "  R:");
                            }

                        }
                    };


                //发送命令停止主动识别
                MsgBaseStop msgStop = new MsgBaseStop();
                // SendSynMsg returns after the reply, so RtCode is read straight afterwards; zero
                // is treated as success here.
                linkService.SendSynMsg(msgStop);
                if (msgStop.RtCode == 0)
                {
                    Console.WriteLine("停止盘存成功 .");
                }
                else
                {
                    Console.WriteLine("停止盘存失败 .");
                }

                //启用混合标签透传协议
                MsgBaseInventoryHybridOld msgBaseInventoryHybridOld = new MsgBaseInventoryHybridOld();
                msgBaseInventoryHybridOld.AntennaEnable = 0x01;// 1号天线
                msgBaseInventoryHybridOld.Inventory6b = 1;//G标签
                linkService.SendSynMsg(msgBaseInventoryHybridOld);
                // A failed start is only reported; the code still waits for a key and sends the
                // stop.
                if (msgBaseInventoryHybridOld.RtCode == 0)
                {
                    Console.WriteLine("开启获取数据成功");
                }
                else
                {
                    Console.WriteLine("开始失败 返回");
                }

                Console.WriteLine("实时输出完整数据中....");
                Console.WriteLine("按任意键停止识别");
                Console.ReadKey();

                //识别结束
                linkService.SendSynMsg(msgStop);
                if (msgStop.RtCode == 0)
                {
                    Console.WriteLine("停止盘存成功 .");
                }
                else
                {
                    Console.WriteLine("停止盘存失败 .");
                }

            }
            else
            {
                Console.WriteLine("连接服务器失败");

            }
            // Runs in both branches, keeping the console open until a final key press.
            Console.ReadKey();

        }

     
    }
}
