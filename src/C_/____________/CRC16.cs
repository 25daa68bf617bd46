/*
 * Computes and checks a CRC-16/MODBUS checksum (start value 0xFFFF, reflected polynomial 0xA001)
 * over a frame whose last two bytes hold the CRC.
 */
using System;

namespace Power_Quality_Analyser
{
    class CRC16
    {
        /// <summary>
        /// 计算CRC值（不含末尾两个字节）
        /// </summary>
        public static byte[] AddCRC(byte[] data, int begin)
        {
            ushort wCRCin = 0xFFFF;
            ushort wCPoly = 0xA001;

            // The last two bytes are skipped because they hold the stored CRC. For a 6-byte frame
            // with begin 0, only bytes 0 to 3 are hashed. A frame no longer than begin plus 2
            // leaves the result at 0xFFFF.
            for (int i = begin; i < data.Length - 2; i++)
            {
                wCRCin ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((wCRCin & 0x0001) != 0)
                    {
                        wCRCin = (ushort)((wCRCin >> 1) ^ wCPoly);
                    }
                    else
                        wCRCin = (ushort)(wCRCin >> 1);
                }
            }

            // The low byte comes first, which is the order CheckedCRC compares against the frame's
            // last two bytes.
            return new byte[] { (byte)(wCRCin & 0xff), (byte)(wCRCin >> 8 & 0xff) };
        }

        public static Boolean CheckedCRC(byte[] data, int begin = 0)
        {
            byte[] crc = AddCRC(data, begin);
            if (crc != null && crc[0] == data[data.Length - 2] && crc[1] == data[data.Length - 1])
                return true;

            return false;
        }
    }
}
