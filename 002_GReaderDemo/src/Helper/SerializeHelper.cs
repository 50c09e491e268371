using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DrataVel.Reader.Demo.Helper
{
    /// <summary>
    /// 对象的二进制序列化
    /// </summary>
    public static class SerializeHelper
    {
        /// <summary>
        /// 序列化为二进制
        /// </summary>
        public static byte[] SerializeToBinary(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 由二进制反序列化
        /// </summary>
        public static T DeserializeWithBinary<T>(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
