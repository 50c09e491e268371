/*
 * Requests the device's cache with msgId 27 and reads back a one-byte status. ackUnpack stores the
 * status in RtCode and, for the known codes 0, 1 and 2, sets RtMsg from a fixed text table.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using DrataVel.Reader.Api.Protocol;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
  /// <summary>
  /// 读取缓存
  /// </summary>
  public class MsgAppGetCache : Message
  {
    /// <summary>
    /// 读取缓存
    /// </summary>
    public MsgAppGetCache()
    {
        ProtectionRuntime.Initialize();
      try
      {

        msgType = new MsgType();
        msgType.mt_8_11 = ObfuscatedStrings.Get(952);
        msgType.msgId = 27;
        ag = 0; // 单条 无需

      }
      catch (Exception)
      {
      }
    }
    /// <summary>
    ///主动下发
    /// </summary>
    public override void pack() {  }
    /// <summary>
    /// 被动上传
    /// </summary>
    public override void ackUnpack()
    {
      // The table is rebuilt on every call to ackUnpack. Its texts come from string entries 3178,
      // 3200 and 3214.
      Dictionary<byte, string> rtMessages = new Dictionary<byte, string>()
      {
        { 0x00, ObfuscatedStrings.Get(3178) },
        { 0x01, ObfuscatedStrings.Get(3200) },
        { 0x02, ObfuscatedStrings.Get(3214) }
      };
      // A payload of any length other than one byte leaves RtCode and RtMsg unchanged.
      if (cData != null && cData.Length == 1)
      {
        RtCode = cData[0];
        // An unknown code such as 5 still lands in RtCode, but RtMsg keeps whatever it held
        // before.
        if (rtMessages.ContainsKey(RtCode))
          RtMsg = rtMessages[RtCode];
      }
    }
  }
}
