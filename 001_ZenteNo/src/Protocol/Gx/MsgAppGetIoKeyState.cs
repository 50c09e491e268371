/*
 * Builds the application request for IO key states and decodes the reply as a run of two-byte
 * pairs, an index and then a state, into the IoKeyPower dictionary. RtCode is set to 0 once all
 * the pairs are read.
 */
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetIoKeyState : Message
    {
        /// <summary>
        /// Stays null until a non-empty reply is unpacked, because it is created lazily inside the
        /// read loop.
        /// </summary>
        private Dictionary<byte, byte> ioKeyPower;
        public Dictionary<byte, byte> IoKeyPower
        {
            get { return ioKeyPower; }
            set { ioKeyPower = value; }
        }

        public MsgAppGetIoKeyState()
            : base()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                msgType.msgId = (byte)MessageType.APP_GET_IO_KEY_STATE;
                ag = 0;
            }
            catch
            {
            }

            #region 验证,应用
            
            #endregion
        }

        #region 解包

        public override void ackUnpack()
        {
            #region 验证,应用
            
            #endregion

            if (cData != null && cData.Length > 0)
            {
                int offset = 0;
                BitArray barray = Util.ConvertByteArrayToBitArray(cData);

                // Only whole pairs are read: a 5-byte reply gives count 2, and the fifth byte is
                // never read.
                int count = cData.Length / 2;
                for (int i = 0; i < count; i++)
                {
                    byte ioKeyIndex = (byte)Util.CalculateVal(ref barray, ref offset, 8);
                    byte ioKeyState = (byte)Util.CalculateVal(ref barray, ref offset, 8);
                    if (ioKeyPower == null)
                    {
                        ioKeyPower = new Dictionary<byte, byte>();
                    }
                    // Dictionary.Add throws on an index that is already present. This happens if
                    // an index repeats in one reply, or if it is left from an earlier ackUnpack on
                    // the same instance, since the dictionary is never cleared.
                    ioKeyPower.Add(ioKeyIndex, ioKeyState);
                }

                RtCode = 0;
            }
        }
        #endregion
    }
}
