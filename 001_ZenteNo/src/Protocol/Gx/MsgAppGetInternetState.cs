/*
 * Builds the application request for the reader's internet state and decodes its one-byte reply.
 * The constructor sets the app message class and id, pack adds nothing, and ackUnpack stores the
 * first reply byte in State and sets RtCode to 0.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetInternetState : Message
    {
        public MsgAppGetInternetState() :
            base()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                msgType.msgId = (byte)MessageType.GET_INTERNET_STATE;
                ag = 0;
            }
            catch
            {
            }

            #region 验证,应用

            #endregion
        }

        private byte state;
        public byte State
        {
            get { return state; }
            set { state = value; }
        }


        #region 封包

        public override void pack()
        {
        }
        #endregion

        #region 解包

        public override void ackUnpack()
        {
            #region 验证,应用

            #endregion

            // A null or empty reply leaves State and RtCode unchanged; bytes after the first are
            // ignored.
            if (cData != null && cData.Length > 0)
            {
                int offset = 0;
                BitArray barray = Util.ConvertByteArrayToBitArray(cData);
                state = (byte)Util.CalculateVal(ref barray, ref offset, 8);
                RtCode = 0;
            }
        }
        #endregion
    }
}
