using System;
using System.Text;

namespace MODBUS_Tool
{
    /// <summary>
    /// Byte helpers shared by the windows: the Modbus CRC-16 and hex text of a buffer.
    /// </summary>
    public static class MY_DataChange
    {
        /// <summary>
        /// Modbus CRC-16 (init 0xFFFF, reflected polynomial 0xA001) over buf[0..len-1].
        /// </summary>
        public static int CRCCalc(byte[] buf, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = ((crc & 1) != 0) ? ((crc >> 1) ^ 0xA001) : (crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// The first len bytes as hex, separated by spaces, for the console logs.
        /// </summary>
        public static string byteArray_HexStr(byte[] buf, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                sb.Append(buf[i].ToString("X2")).Append(' ');
            }
            return sb.ToString();
        }

        /// <summary>
        /// The first len bytes as hex without separators (the firmware version: 0x01 0x02 gives "0102").
        /// </summary>
        public static string byteArray_HexStrM0(byte[] buf, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                sb.Append(buf[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
