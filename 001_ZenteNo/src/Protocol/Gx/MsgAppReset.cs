using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Models the application layer message at the reader module level.
    /// </summary>
    public class MsgAppReset : Message
    {
		public MsgAppReset ()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x0f;
				ag = 0;

			} catch {
			}

		}
		
        public override void ackUnpack()
        {
        }
    }
}
