/*
 * Static helpers for converting values, packing bool arrays into bit masks, reading and writing
 * single bits, turning a string into four Int32 values and back, and comparing byte ranges.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Smart.Basic
{
    /// <summary>
    /// 处理字符串、数据类型之前相互转换的类
    /// </summary>
    public class MyConvert
    {
        /// <summary>
        /// Convertible values go through Convert.ChangeType unless the target is an enum. Otherwise
        /// a plain cast is used, which throws InvalidCastException when the object cannot be cast
        /// or unboxed to T1.
        /// </summary>
        public static T1 ConvertTo<T1>(object value)
        {
            if (value is IConvertible && !typeof(T1).IsEnum)
            {
                return (T1)Convert.ChangeType(value, typeof(T1));
            }
            return (T1)value;
        }

        public static object ConvertTo(object value, Type tType)
        {
            object result;
            if (tType.IsEnum)
            {
                // Enums are parsed from the value's string form, so both a member name and a
                // number string work.
                result = Enum.Parse(tType, value.ToString());
            }
            else
            {
                result = Convert.ChangeType(value, tType);
            }

            return result;
        }

        /// <summary>
        /// 将BOOL数组数据转换为无符号整数（表示按位）
        /// </summary>
        public static UInt32 BoolArrayToUInt(bool[] boolArr)
        {
            // Bit i is set when boolArr[i] is true, and XOR acts as OR here because each bit is
            // touched once. Example: {true, false, true} gives 5. Entries past index 31 are
            // ignored, and the ulong version below stops after index 63.
            int len = Math.Min(boolArr.Length, 32);//只取前32位
            UInt32 result = 0;
            for (int i = 0; i < len; ++i)
            {
                if (boolArr[i])//为true，需要相应位置1，否则为0
                {
                    result ^= (UInt32)1 << i;
                }
            }
            return result;
        }

        /// <summary>
        /// 数据转换为无符号整数（表示按位）
        /// </summary>
        public static UInt64 BoolArrayToULong(bool[] boolArr)
        {
            int len = Math.Min(boolArr.Length, 64);//只取前64位
            UInt64 result = 0;
            UInt64 one = 1;
            for (int i = 0; i < len; ++i)
            {
                if (boolArr[i])//为true，需要相应位置1，否则为0
                {
                    result ^= one << i;
                }
            }
            return result;
        }

        /// <summary>
        /// 将字符串转化为4个32位整数组，用于构造密码请求信息
        /// </summary>
        public static Int32[] StrTo4IntArray(string str)
        {
            byte[] byteStr = Encoding.UTF8.GetBytes(str);
            byte[] data = new byte[16];
            // At most 15 UTF-8 bytes are kept and the 16th is always zero. A 20-byte string keeps
            // its first 15 bytes, and a 16-byte string loses its last. Each group of four bytes
            // then becomes one Int32 in BitConverter's byte order.
            Array.Copy(byteStr, 0, data, 0, byteStr.Length > 16 ? 15 : byteStr.Length);
            data[15] = 0;

            Int32[] value = new Int32[4];
            for (int i = 0; i < 4; ++i)
            {
                value[i] = BitConverter.ToInt32(data, i * 4);
            }
            return value;
        }

        public static string IntArrayToStr(Int32[] data)
        {
            // Reverses StrTo4IntArray. Zero padding bytes stay in the result as '\0' characters.
            byte[] value = new byte[data.Length * Marshal.SizeOf(typeof(Int32))];
            int i;
            for (i = 0; i < data.Length; i++)
            {
                byte[] tmp = BitConverter.GetBytes(data[i]);
                Buffer.BlockCopy(tmp, 0, value, i * Marshal.SizeOf(typeof(Int32)), tmp.Length);
            }

            string s = Encoding.UTF8.GetString(value);
            return s;
        }

        public static UInt32 UintSetBitValue(UInt32 value, int index, bool isTrue)
        {
            if (index < 0 || index >= 32)
            {
                return value;
            }

            // isTrue clears the bit and false sets it. Value 0, index 3, false gives 8, and value
            // 8, index 3, true gives 0. Indexes outside 0..31 return the value unchanged.
            if (isTrue)//操作：bit位的值相反
            {
                value &= ~((UInt32)1 << (byte)index);
            }
            else
            {
                value |= ((UInt32)1 << (byte)index);
            }
            return value;
        }

        public static bool UintGetBitValue(UInt32 value, int index)
        {
            int mask = (sizeof(UInt32) * 8) - 1;
            // The index is masked with 31, so index 33 reads bit 1 and -1 reads bit 31. The ulong
            // version masks with 63.
            return ((value & ((UInt32)1 << (index & mask))) != 0);
        }

        public static bool UlongGetBitValue(UInt64 value, int index)
        {
            int mask = (sizeof(UInt64) * 8) - 1;
            UInt64 one = 0x1;
            return ((value & ((UInt64)one << (index & mask))) != 0);
        }

        public static int Memcmp(byte[] buffer1, byte[] buffer2, int count)
        {
            return Memcmp(buffer1, 0, buffer2, 0, count);
        }

        /// <summary>
        /// Walks both ranges until a byte differs or count bytes are compared, then returns the
        /// difference of the last pair read. Example: {1,2,3} against {1,5,3} with count 3 gives
        /// 2-5 = -3. Equal ranges give 0, and a count of zero or less gives 0 without reading.
        /// </summary>
        public static int Memcmp(byte[] buffer1, int startIndex1, byte[] buffer2, int startIndex2, int count)
        {
            if (count <= 0)
            {
                return 0;
            }

            byte buf = buffer1[startIndex1];
            byte buf2 = buffer2[startIndex2];
            for (int i = 0; buf == buf2 && i < count - 1; i++)
            {
                buf = buffer1[startIndex1 + i + 1];
                buf2 = buffer2[startIndex2 + i + 1];
            }

            return buf - buf2;
        }
    }
}
