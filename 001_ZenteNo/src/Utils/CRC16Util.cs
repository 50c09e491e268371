namespace DrataVel.Reader.Api.Utils
{
    /// <summary>
    /// CRC16 校验（多项式 0x1021，初值 0）
    /// </summary>
    public static class CRC16Util
    {
        /// <summary>
        /// 计算 CRC16，返回 2 字节（高字节在前）
        /// </summary>
        public static byte[] makeCrc16_1021(byte[] data)
        {
            int crc = 0;
            foreach (byte b in data)
            {
                crc ^= b << 8;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 0x8000) != 0 ? (crc << 1) ^ 0x1021 : crc << 1;
                }
            }
            return new byte[] { (byte)(crc >> 8), (byte)crc };
        }
    }
}
