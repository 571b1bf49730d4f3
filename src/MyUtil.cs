using System;

namespace MODBUS_Tool
{
    /// <summary>
    /// Text helpers of Form_MT2A_AW4G and its dialogs: the firmware version and the calibration
    /// weight.
    /// </summary>
    public static class MyUtil
    {
        /// <summary>
        /// A register as four hex digits, the firmware version: 0x0102 gives "0102".
        /// </summary>
        public static string ShortToString(ushort v)
        {
            return v.ToString("X4");
        }

        /// <summary>
        /// The calibration weight (砝码重量) as typed: digits with at most one decimal point, the
        /// point dropped, at most 1000000000 ("1000" gives 1000, "12.5" gives 125). Any other text
        /// gives 0, which the callers refuse.
        /// </summary>
        public static UInt32 getFAMA_Value(string s)
        {
            if (s == null)
                return 0;

            UInt64 xValue = 0;
            int iPoint = 0;

            foreach (char c in s)
            {
                if (c == '.')
                {
                    iPoint++;
                    if (iPoint > 1)
                        return 0;
                }
                else if (c >= '0' && c <= '9')
                {
                    xValue = xValue * 10 + (UInt64)(c - '0');
                    if (xValue > 1000000000)
                        return 0;
                }
                else
                {
                    return 0;
                }
            }
            return (UInt32)xValue;
        }
    }
}
