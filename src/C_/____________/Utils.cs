using System;

namespace Power_Quality_Analyser
{
    class Utils
    {
        /// <summary>
        /// 将字节数组批量转换为 4-byte IEEE 754 浮点数。
        /// 这个方法假定输入的字节数组是按小端序（Little-Endian）编码的，
        /// 这符合绝大多数现代处理器（如x86, ARM）和许多协议（如Modbus）的浮点数存储方式。
        /// </summary>
        /// <param name="byteArray">包含浮点数数据的原始字节数组。</param>
        /// <param name="start">从哪个索引开始转换。</param>
        /// <param name="length">要转换的总字节数 (必须是4的倍数)。</param>
        /// <returns>包含转换后浮点数的数组。如果要转换的字节数为0，则返回空数组。</returns>
        public static float[] ConvertBytesToFloatsFast(byte[] byteArray, int start, int length)
        {
            // 1. 检查输入参数的有效性 (安全检查)
            if (byteArray == null)
            {
                throw new ArgumentNullException(nameof(byteArray));
            }
            if (length % 4 != 0)
            {
                throw new ArgumentException("Byte array length must be a multiple of 4.");
            }
            if (length == 0)
            {
                return Array.Empty<float>();
            }

            // 2. 创建目标的浮点数数组
            float[] floatArray = new float[length / 4];

            // 3. 使用 Buffer.BlockCopy 进行高性能拷贝。
            Buffer.BlockCopy(byteArray, start, floatArray, 0, length);

            return floatArray;
        }

        /// <summary>
        /// 将一个字节转换为8个布尔值 (位)
        /// </summary>
        /// <param name="value">输入的字节</param>
        /// <returns>长度为8的布尔数组，从LSB (bit0) 到 MSB (bit7)</returns>
        public static bool[] ByteToBits(byte value)
        {
            var bits = new bool[8];
            for (int i = 0; i < 8; i++)
            {
                // (value & (1 << i)) != 0 是检查第i位是否为1的经典位运算
                bits[i] = (value & (1 << i)) != 0;
            }
            return bits;
        }
    }
}
