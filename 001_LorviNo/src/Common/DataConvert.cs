/*
 * Converts integers to fixed-width hex strings and parses hex strings back to bytes. Each ToHex
 * method formats with Convert.ToString in base 16. PolishZero then pads the result with leading
 * zeros to twice the type's size in bytes (three times for UShortToHexU3), or keeps only the
 * rightmost digits when the text is longer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace LorviNo.Common
{
    public static class DataConvert
    {
        /// <summary>
        /// 将short转成16进制
        /// </summary>
        /// <param name="sValue"></param>
        public static string ShortToHex(this short sValue)
        {
            string strHex = Convert.ToString(sValue, 16);

            // Negative shorts come out as their 16-bit two's complement, so -1 gives "FFFF".
            return PolishZero(strHex, 2 * Marshal.SizeOf(sValue));
        }

        public static string UShortToHex(ushort usValue)
        {
            string strHex = Convert.ToString(usValue, 16);

            return PolishZero(strHex, 2 * Marshal.SizeOf(usValue));
        }

        public static string UShortToHexU3(ushort usValue)
        {
            string strHex = Convert.ToString(usValue, 16);

            // The width here is 6 digits, so 2000 gives "0007D0".
            return PolishZero(strHex, 3 * Marshal.SizeOf(usValue));
        }

        public static string ByteToHex(this byte bValue)
        {
            string strHex = Convert.ToString(bValue, 16);

            return PolishZero(strHex, 2 * Marshal.SizeOf(bValue));
        }

        public static string SByteToHex(this sbyte bValue)
        {
            string strHex = Convert.ToString(bValue, 16);

            // Convert.ToString has no sbyte overload that takes a base, so the value widens to
            // short: -1 becomes "ffff", and PolishZero keeps the last two digits, "ff".
            return PolishZero(strHex, 2 * Marshal.SizeOf(bValue));
        }

        /// <summary>
        /// 不足length补零，超出length就返回后length位
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private static string PolishZero(string str, int length)
        {
            string strValue = str;

            if (strValue.Length < length)
            {
                StringBuilder sb = new StringBuilder(strValue);
                // Inserts exactly (length minus the original length) zeros, because strValue does
                // not change inside the loop: "7d0" with length 4 becomes "07d0".
                for (int i = 0; i < length - strValue.Length; i++)
                {
                    sb.Insert(0, "0");
                }

                strValue = sb.ToString();
            }
            else
            {
                if (strValue.Length > length)
                {
                    // Trimmed results return here without ToUpper, so they keep the lower-case
                    // digits from Convert.ToString.
                    return strValue.Substring(strValue.Length - length);
                }
            }

            return strValue.ToUpper();
        }

        /// <summary>
        /// 将16进制转为sbyte
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static sbyte HexToSByte(string hexString)
        {
            return sbyte.Parse(hexString, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// 将16进制转为byte
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static byte HexToByte(this string hexString)
        {
            // Parsing ignores case; text worth more than 255 throws OverflowException, and non-hex
            // text throws FormatException.
            return byte.Parse(hexString, System.Globalization.NumberStyles.HexNumber);
        }
    }
}
