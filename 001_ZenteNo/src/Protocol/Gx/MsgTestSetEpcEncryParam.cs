/*
 * Sends a single 16-bit password as a two-byte payload and reads back a one-byte result code,
 * mapping 0 and 1 to their text. pack fills cData and ag, and ackUnpack reads the reply from
 * cData.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;
using System.Collections.Generic;
namespace DrataVel.Reader.Api.Protocol.Gx
{
public class MsgTestSetEpcEncryParam : Message
{
    private ushort password;

    public ushort Password
    {
        get
        {
            return password;
        }
        set
        {
            password = value;
        }
    }

    public MsgTestSetEpcEncryParam()
    {
        try
        {
            msgType = new MsgType();
            msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
            msgType.msgId = 19;
            ag = 0;
        }
        catch
        {
        }
    }

    public override void pack()
    {
        bool[] array = new bool[Message.BUFFER_SIZE * 8];
        int num = 0;
        // The ushort goes whole into a 16-bit field, so every value from 0 to 65535 fits without
        // truncation.
        BitArray bitArray = Util.ConvertIntToBitArray(password, 16);
        bitArray.CopyTo(array, num);
        num += 16;
        bool[] array2 = new bool[num];
        System.Array.Copy(array, 0, array2, 0, num);
        cData = Util.ConvertBitArrayToByteArray(array2);
        ag = cData.Length;
    }

    public override void ackUnpack()
    {
        Dictionary<byte, string> dictionary = new Dictionary<byte, string>();
        dictionary.Add(0, "成功");
        dictionary.Add(1, "失败");
        // A reply of any length other than one byte is ignored, which leaves RtCode and RtMsg at
        // their previous values.
        if (cData != null && cData.Length == 1)
        {
            RtCode = cData[0];
            if (dictionary.ContainsKey(RtCode))
            {
                RtMsg = dictionary[RtCode];
            }
        }
    }
}
}
