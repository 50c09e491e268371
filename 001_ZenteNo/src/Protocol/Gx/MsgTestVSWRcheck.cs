/*
 * Triggers a VSWR check that sends no request body and reads two byte values back from the reply.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
public class MsgTestVSWRcheck : Message
{
    private byte prevalue;

    private byte sufvalue;

    public byte PreValue
    {
        get
        {
            return prevalue;
        }
        set
        {
            prevalue = value;
        }
    }

    public byte SufValue
    {
        get
        {
            return sufvalue;
        }
        set
        {
            sufvalue = value;
        }
    }

    public MsgTestVSWRcheck()
    {
        try
        {
            msgType = new MsgType();
            msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
            msgType.msgId = 5;
            ag = 0;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Nothing is packed, so ag stays at the 0 set in the constructor and cData is not written
    /// here.
    /// </summary>
    public override void pack()
    {
    }

    public override void ackUnpack()
    {
        // Byte 0 here is a measurement, not a result code. Byte 0 becomes PreValue, byte 1 becomes
        // SufValue, and RtCode is then set to 0 whenever any reply bytes arrive.
        if (cData != null && cData.Length > 0)
        {
            int num = 0;
            BitArray ba = Util.ConvertByteArrayToBitArray(cData);
            prevalue = (byte)Util.CalculateVal(ref ba, ref num, 8);
            sufvalue = (byte)Util.CalculateVal(ref ba, ref num, 8);
            RtCode = 0;
        }
    }
}
}
