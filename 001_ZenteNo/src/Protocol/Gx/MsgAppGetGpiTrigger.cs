/*
 * Requests the trigger configuration of one GPI port with message id 12 and decodes the reply.
 * pack serializes only GpiPort, so it must be set before packing. ackUnpack then fills the start
 * value, the trigger command, the end value and two optional trailing values. The command is kept
 * both as raw bytes and as a hex string, and assigning a hex string through TriggerCommand also
 * updates the byte form.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetGpiTrigger : Message
    {
        private byte gpiPort;
        private byte triggerStart;
        private string triggerCommand;
        private byte[] btriggerCommand;
        private byte triggerOver;
        /// <summary>
        /// These initial values remain whenever a reply ends before the corresponding trailing
        /// field.
        /// </summary>
        private UInt16 overDelayTime = 0xFFFF;
        private Byte levelUploadSwitch = (byte)0xFF;

        public byte GpiPort
        {
            get
            {
                return gpiPort;
            }
            set
            {
                gpiPort = value;
            }
        }

        public byte TriggerStart
        {
            get
            {
                return triggerStart;
            }
            set
            {
                triggerStart = value;
            }
        }

        public string TriggerCommand
        {
            get
            {
                return triggerCommand;
            }
            set
            {
                triggerCommand = value;
                try
                {
                    // Only a non-empty string is converted. Assigning null or an empty string, or
                    // a string whose conversion throws, leaves the byte form as it was.
                    if (!String.IsNullOrEmpty(triggerCommand))
                    {
                        btriggerCommand = Util.ConvertHexStringToByteArray(triggerCommand);
                    }
                }
                catch { }
            }
        }

        public byte[] BtriggerCommand
        {
            get
            {
                return btriggerCommand;
            }
            set
            {
                btriggerCommand = value;
            }
        }

        public byte TriggerOver
        {
            get
            {
                return triggerOver;
            }
            set
            {
                triggerOver = value;
            }
        }

        public ushort OverDelayTime
        {
            get
            {
                return overDelayTime;
            }
            set
            {
                overDelayTime = value;
            }
        }

        public byte LevelUploadSwitch
        {
            get
            {
                return levelUploadSwitch;
            }
            set
            {
                levelUploadSwitch = value;
            }
        }

        public MsgAppGetGpiTrigger()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ReaderEnumUtil.GetAppFlag(0);
                msgType.msgId = 12;
                ag = 0;
            }
            catch { }
        }

        public override void pack()
        {
            // A scratch bit buffer of BUFFER_SIZE bytes is filled from index 0 and then trimmed to
            // the bits actually written, so cData ends up one byte long.
            bool[] temp = new bool[Message.BUFFER_SIZE * 8];
            int index = 0;
            BitArray bitarray = Util.ConvertIntToBitArray(gpiPort, 8);
            bitarray.CopyTo(temp, index);
            index += 8;

            bool[] t = new bool[index];
            Array.Copy(temp, 0, t, 0, index);
            cData = Util.ConvertBitArrayToByteArray(t);
            // ag records the payload length, which is 1 byte here.
            ag = cData.Length;
        }

        public override void ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                int index = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                triggerStart = (byte)Util.CalculateVal(ref bits, ref index, 8);
                // The command is a 16-bit length followed by that many bytes, stored raw and
                // converted to a hex string.
                ushort len = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                if (len > 0 && len <= cData.Length - index / 8)
                {
                    btriggerCommand = new byte[len];
                    Array.Copy(cData, index / 8, btriggerCommand, 0, len);
                    triggerCommand = Util.BytesToHexString(btriggerCommand);
                }
                index += 8 * len;
                triggerOver = (byte)Util.CalculateVal(ref bits, ref index, 8);
                // The trailing fields are optional. With 1+2+3+1 = 7 bytes the index reaches 56
                // bits and both keep their initial values, while a 10-byte reply supplies both.
                if (index < cData.Length * 8)
                {
                    overDelayTime = (UInt16)Util.CalculateVal(ref bits, ref index, 16);
                }

                if (index < cData.Length * 8)
                {
                    levelUploadSwitch = (byte)Util.CalculateVal(ref bits, ref index, 8);
                }

                RtCode = 0;
            }
        }
    }
}
