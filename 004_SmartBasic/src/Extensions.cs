/*
 * Static conversion helpers used around the parameter code. They convert between bool, byte and
 * int through Convert, pack a bool array into bit flags, and turn strings into zero-terminated
 * byte or int buffers and back. Each method is independent of the others and keeps no state.
 */
using System;
using System.Linq;
using System.Text;

namespace Smart.Basic
{
    public static class Extensions
    {
        /// <summary>
        /// 为数值类型添加转换成布尔值的方法
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ToBool(this byte value)
        {
            // Any nonzero byte gives true, and only 0 gives false.
            return Convert.ToBoolean(value);
        }


        /// <summary>
        /// 为布尔值类型添加转换成数值的方法
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte ToByte(this bool b)
        {
            return Convert.ToByte(b);
        }

        /// <summary>
        /// 将byte转换成int
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int ToInt(this byte value)
        {
            return Convert.ToInt32(value);
        }
        /// <summary>
        /// 将int转换成byte
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte ToByte(this int value)
        {
            // Convert.ToByte throws OverflowException for any value outside 0..255 instead of
            // wrapping.
            return Convert.ToByte(value);
        }

        public static uint ToUInt(this bool[] boolArr)
        {
            // Only the first 32 entries count, and each true entry i sets bit i. Each bit is
            // toggled once from zero, so the XOR acts as a plain set. For example, {true, false,
            // true} gives 5.
            int l = Math.Min(boolArr.Length, 32);
            uint value = 0;
            for (int i = 0; i < l; i++)
            {
                if (boolArr[i])
                {
                    value ^= (uint)(1 << i);
                }
            }
            return value;
        }

        public static int[] To4IntArray(this string str)
        {


            var utf8Bytes = Encoding.UTF8.GetBytes(str);

            var bytes = new byte[16];
            // At most 15 bytes are kept and byte 15 is always zero. A 16-byte input is copied
            // whole and then has its last byte cleared, while a 20-byte input keeps its first 15
            // bytes.
            Array.Copy(utf8Bytes, 0, bytes, 0, utf8Bytes.Length > 16 ? 15 : utf8Bytes.Length);
            //最后一个字节是\0
            bytes[15] = 0;

            var intArray = new int[4];

            //将bytes数组拆分成为一个4列的二维数组
            for (int i = 0; i < 4; i++)
            {
                // Each group of 4 bytes becomes one int in the machine's byte order, so the 16
                // bytes fill exactly four ints.
                intArray[i] = BitConverter.ToInt32(bytes, i * 4);
            }

            return intArray;
        }

        public static string ToUTF8String(this byte[] bytes)
        {
            if (bytes == null)
                return string.Empty;
            // Every NUL character is removed, including any in the middle, not just the padding at
            // the end.
            return Encoding.UTF8.GetString(bytes).Replace("\0", "");
        }

        /// <summary>
        /// 将字符串转换为指定大小的数组
        /// </summary>
        /// <param name="str"></param>
        /// <param name="arrLen"></param>
        /// <returns></returns>
        public static byte[] ToByteArray(this string str, int arrLen)
        {
            var utf8Bytes = Encoding.UTF8.GetBytes(str);
            var bytes = new byte[arrLen];
            // Keeps at most arrLen-1 bytes so the last one stays zero. For example, arrLen 8 with
            // a 10-byte string copies 7 bytes and leaves byte 7 as 0.
            int len = utf8Bytes.Length > arrLen - 1 ? arrLen - 1 : utf8Bytes.Length;
            Array.Copy(utf8Bytes, 0, bytes, 0, len);
            return bytes;
        }


        public static bool CompareTo(this byte[] byteA, byte[] byteB)
        {
            // Two null arrays, or arrays of different lengths, compare as false. Two empty arrays
            // compare as true.
            if (byteA != null && byteB != null && byteA.Length == byteB.Length)
            {
                for (int i = 0; i < byteA.Length; i++)
                {
                    if (byteA[i] != byteB[i])
                        return false;
                }
                return true;
            }
            return false;
        }

    }
}
