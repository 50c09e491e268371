/*
 * Declares a serializable Message subtype that has only a default constructor and no fields or
 * unpacking of its own.
 */
using System;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 切换天线
    /// </summary>
    [Serializable]
    public class LogBaseAntChange : Message
    {
        public LogBaseAntChange()
            : base()
        {
        }
    }

}
