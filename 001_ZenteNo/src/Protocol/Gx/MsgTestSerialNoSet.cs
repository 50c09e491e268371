/*
 * Writes identity strings to the device: an IMEI and four further optional strings. Each string is
 * ASCII-encoded behind a 16-bit length, and the four optional ones also get a tag byte. pack skips
 * any field that is null or empty, so an absent field adds no bytes at all. The result goes to
 * cData, with its length in ag. ackUnpack accepts only a one-byte reply and maps code 0 or 1 to
 * its text.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections.Generic;
using System.Text;
namespace DrataVel.Reader.Api.Protocol.Gx
{
public class MsgTestSerialNoSet : Message
{
    private string imei;

    private string tuyaPid;

    private string tuyaUuid;

    private string tuyaAuthKey;

    private string tuyaShortUrl;

    public string Imei
    {
        get
        {
            return imei;
        }
        set
        {
            imei = value;
        }
    }

    public string TuyaPid
    {
        get
        {
            return tuyaPid;
        }
        set
        {
            tuyaPid = value;
        }
    }

    public string TuyaUuid
    {
        get
        {
            return tuyaUuid;
        }
        set
        {
            tuyaUuid = value;
        }
    }

    public string TuyaAuthKey
    {
        get
        {
            return tuyaAuthKey;
        }
        set
        {
            tuyaAuthKey = value;
        }
    }

    public string TuyaShortUrl
    {
        get
        {
            return tuyaShortUrl;
        }
        set
        {
            tuyaShortUrl = value;
        }
    }

    public MsgTestSerialNoSet()
    {
        try
        {
            msgType = new MsgType();
            msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
            msgType.msgId = 16;
            ag = 0;
        }
        catch
        {
        }
    }

    public override void pack()
    {
        // All present fields together must fit in BUFFER_SIZE bytes, or a CopyTo call into this
        // array throws.
        bool[] array = new bool[Message.BUFFER_SIZE * 8];
        int num = 0;
        // The IMEI always comes first when it is present, and it has no tag byte, only a 16-bit
        // length and then its ASCII bytes. For example, a 15-character IMEI adds 16 + 120 = 136
        // bits.
        if (!string.IsNullOrEmpty(imei))
        {
            // The prefix counts string characters. Encoding.ASCII turns each ordinary character
            // into one byte, so the prefix matches the number of bytes that follow.
            BitArray bitArray = Util.ConvertIntToBitArray((uint)imei.Length, 16);
            bitArray.CopyTo(array, num);
            num += 16;
            byte[] bytes = Encoding.ASCII.GetBytes(imei);
            bitArray = Util.ConvertByteArrayToBitArray(bytes);
            bitArray.CopyTo(array, num);
            num += bytes.Length * 8;
        }
        // Each later field is an 8-bit tag, a 16-bit length and then the ASCII bytes. The tag is 1
        // here and 2, 3 and 4 for the next three, and the fields are written in this fixed order.
        if (!string.IsNullOrEmpty(tuyaPid))
        {
            BitArray bitArray = Util.ConvertIntToBitArray(1u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray((uint)tuyaPid.Length, 16);
            bitArray.CopyTo(array, num);
            num += 16;
            byte[] bytes2 = Encoding.ASCII.GetBytes(tuyaPid);
            bitArray = Util.ConvertByteArrayToBitArray(bytes2);
            bitArray.CopyTo(array, num);
            num += bytes2.Length * 8;
        }
        if (!string.IsNullOrEmpty(tuyaUuid))
        {
            // Tag 2 marks the next field. Because absent fields are skipped without a placeholder,
            // the receiver can only tell fields apart by these tag bytes.
            BitArray bitArray = Util.ConvertIntToBitArray(2u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray((uint)tuyaUuid.Length, 16);
            bitArray.CopyTo(array, num);
            num += 16;
            byte[] bytes3 = Encoding.ASCII.GetBytes(tuyaUuid);
            bitArray = Util.ConvertByteArrayToBitArray(bytes3);
            bitArray.CopyTo(array, num);
            num += bytes3.Length * 8;
        }
        if (!string.IsNullOrEmpty(tuyaAuthKey))
        {
            BitArray bitArray = Util.ConvertIntToBitArray(3u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray((uint)tuyaAuthKey.Length, 16);
            bitArray.CopyTo(array, num);
            num += 16;
            byte[] bytes4 = Encoding.ASCII.GetBytes(tuyaAuthKey);
            bitArray = Util.ConvertByteArrayToBitArray(bytes4);
            bitArray.CopyTo(array, num);
            num += bytes4.Length * 8;
        }
        if (!string.IsNullOrEmpty(tuyaShortUrl))
        {
            // Tag 4 is the last field. Its bytes end the payload whenever it is present.
            BitArray bitArray = Util.ConvertIntToBitArray(4u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray((uint)tuyaShortUrl.Length, 16);
            bitArray.CopyTo(array, num);
            num += 16;
            byte[] bytes5 = Encoding.ASCII.GetBytes(tuyaShortUrl);
            bitArray = Util.ConvertByteArrayToBitArray(bytes5);
            bitArray.CopyTo(array, num);
            num += bytes5.Length * 8;
        }
        // If every field is null or empty, num stays 0 and cData is built from an empty bit array.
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
        // Any reply that is not exactly one byte leaves RtCode and RtMsg untouched.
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
