/*
 * Console sample that stops inventory on a serial reader and writes a fixed EPC, prefixed by a
 * length word, to area 0x10 from address 0 with MsgBaseWriteGJb.
 */
using System;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api
{
    public class ExampleWriteGJbEpc
    {
        private static void Run()
        {


            GClient linkService = new GClient();
            eConnectionAttemptEventStatusType status;
            if (linkService.OpenSerial("com5", 3000, out status))
            {
                MsgBaseStop stop = new MsgBaseStop();
                linkService.SendSynMsg(stop);
                if (stop.RtCode == 0)
                {
                    Console.WriteLine("停止盘存成功 .");
                }
                else
                {
                    Console.WriteLine("停止盘存失败 .");
                }



                string epc = "3005FB638CCD7E6000000308";
                Console.WriteLine("EPC原 : " + epc);
                Console.WriteLine("按任意键开始写入国家标准格式卡...");
                Console.ReadKey();


                MsgBaseWriteGJb mag = new MsgBaseWriteGJb();
                mag.AntennaEnable = 0x01;//指定1 号天线
                mag.Area = 0x10;//区域
                mag.Start = 0;//开始地址


                // Here the word count is shifted left by 8, not 11, so it fills the high byte. 24
                // hex characters give len 6 and pc 0x0600, written "0600". Ten words would give
                // "0a00", since Convert.ToString emits lowercase hex, padded to four digits.
                int len = epc.Length / 4;//字长
                ushort pc = (ushort)(len << 8);
                string PC = Convert.ToString(pc, 16).PadLeft(4, '0');
                epc = PC + epc;
                mag.HexWriteData = epc.Trim().PadRight(len * 4, '0');

                // RtCode and RtMsg are read after the synchronous send returns.
                linkService.SendSynMsg(mag);
                if (mag.RtCode == 0)
                {
                    Console.WriteLine("写入成功 .");
                }
                else
                {
                    Console.WriteLine(mag.RtMsg);
                }

                Console.ReadKey();



            }
            else
            {
                Console.WriteLine("连接服务器失败");

            }
            Console.ReadKey();

        }
    }
}
