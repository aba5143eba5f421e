/*
 * Converts between objects and their byte form in one recursive scheme. ToBytes dispatches on the
 * runtime type: raw bytes, IStruct, arrays element by element, UTF-8 strings, enums as their
 * underlying number, and other values through a zeroed unmanaged block. ToStruct does the reverse
 * for IStruct, enum and Marshal types while moving a shared read position. FillNullArrays prepares
 * structs so that StructureToPtr accepts them, and CalCrc32 builds its lookup table on first use
 * and keeps it in a static field.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 结构体与字节流之间的转换。实现 IStruct 的类型使用其自身的 ToBytes/FromBytes，
    /// 其他值类型按 Marshal 布局(小端)转换；字节数组原样返回。
    /// </summary>
    public static class DataPack
    {
        /// <summary>
        /// 对象转字节流
        /// </summary>
        public static byte[] ToBytes(object obj)
        {
            if (obj == null)
                return new byte[0];
            // The caller's array itself is returned, not a copy; this check comes before the Array
            // case so that raw bytes are not packed one boxed byte at a time.
            if (obj is byte[])
                return (byte[])obj;
            if (obj is IStruct)
                return ((IStruct)obj).ToBytes();
            if (obj is Array)
            {
                Array arr = (Array)obj;
                byte[] all = new byte[0];
                // Each element goes back through ToBytes, so an array of IStruct items or of
                // structs yields their byte forms back to back, with no count or separator.
                foreach (object o in arr)
                    all = CombineByte(all, ToBytes(o));
                return all;
            }
            // UTF-8 with no length prefix and no terminator, so the reader needs the length from
            // elsewhere.
            if (obj is string)
                return System.Text.Encoding.UTF8.GetBytes((string)obj);
            // An enum is packed as its underlying integer; for example, a byte-based enum gives
            // one byte.
            if (obj is Enum)
                obj = Convert.ChangeType(obj, Enum.GetUnderlyingType(obj.GetType()));
            int size = Marshal.SizeOf(obj);
            byte[] bytes = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                // Zero the block first so that unset padding and null arrays give zero bytes.
                for (int i = 0; i < size; i++)
                    Marshal.WriteByte(ptr, i, 0);
                Marshal.StructureToPtr(FillNullArrays(obj), ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }

        /// <summary>
        /// 结构数组转字节流
        /// </summary>
        public static byte[] ToBytes<T>(T[] array)
        {
            if (array == null)
                return new byte[0];
            byte[] all = new byte[0];
            foreach (T item in array)
                all = CombineByte(all, ToBytes((object)item));
            return all;
        }

        /// <summary>
        /// 字节流转结构(从 0 开始)
        /// </summary>
        public static T ToStruct<T>(byte[] data)
        {
            int position = 0;
            return ToStruct<T>(data, ref position);
        }

        /// <summary>
        /// 字节流转结构，position 向后移动所读的字节数
        /// </summary>
        public static T ToStruct<T>(byte[] data, ref int position)
        {
            return (T)ToStruct(data, typeof(T), ref position);
        }

        /// <summary>
        /// 字节流转结构(从 0 开始)
        /// </summary>
        public static object ToStruct(byte[] data, Type type)
        {
            int position = 0;
            return ToStruct(data, type, ref position);
        }

        private static object ToStruct(byte[] data, Type type, ref int position)
        {
            if (data == null)
                data = new byte[0];
            if (typeof(IStruct).IsAssignableFrom(type))
            {
                IStruct s = (IStruct)Activator.CreateInstance(type);
                s.FromBytes(data, ref position);
                return s;
            }
            if (type.IsEnum)
            {
                // An enum is read as its underlying type, which moves position by that type's
                // size, and is then boxed back as the enum.
                object raw = ToStruct(data, Enum.GetUnderlyingType(type), ref position);
                return Enum.ToObject(type, raw);
            }
            int size = Marshal.SizeOf(type);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                // A short buffer is padded with zeros rather than reading past its end.
                for (int i = 0; i < size; i++)
                    Marshal.WriteByte(ptr, i, 0);
                // Copies what is left of data, up to size: with size 8, data.Length 10 and
                // position 6, n is 4 and the last 4 bytes stay zero; a position past the end gives
                // n = 0.
                int n = Math.Max(0, Math.Min(size, data.Length - position));
                if (n > 0)
                    Marshal.Copy(data, position, ptr, n);
                // position moves by the full size, so in that example it ends at 14 although only
                // 4 bytes were read, which keeps later reads aligned to the layout.
                position += size;
                return Marshal.PtrToStructure(ptr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// 从字节流中连续读出 count 个结构
        /// </summary>
        public static T[] ToArray<T>(byte[] data, ref int position, int count)
        {
            // A negative count gives an empty array rather than an exception.
            if (count < 0)
                count = 0;
            T[] result = new T[count];
            for (int i = 0; i < count; i++)
                result[i] = ToStruct<T>(data, ref position);
            return result;
        }

        /// <summary>
        /// 拼接多个字节数组(null 视为空)
        /// </summary>
        public static byte[] CombineByte(params byte[][] arrays)
        {
            // Works in two passes, summing the lengths and then copying, so the result is
            // allocated once; CombineByte(null, {1,2}) gives {1,2}.
            int total = 0;
            foreach (byte[] a in arrays)
                if (a != null) total += a.Length;
            byte[] result = new byte[total];
            int pos = 0;
            foreach (byte[] a in arrays)
            {
                if (a == null) continue;
                Buffer.BlockCopy(a, 0, result, pos, a.Length);
                pos += a.Length;
            }
            return result;
        }

        private static uint[] crcTable;

        /// <summary>
        /// CRC32(IEEE 802.3，多项式 0xEDB88320，初值与结果异或 0xFFFFFFFF)，计算 data 的前 length 个字节
        /// </summary>
        public static uint CalCrc32(byte[] data, uint length)
        {
            // The table is built on the first call and reused; each entry is the byte's CRC after
            // 8 shifts with the reflected polynomial.
            if (crcTable == null)
            {
                uint[] table = new uint[256];
                for (uint i = 0; i < 256; i++)
                {
                    uint c = i;
                    for (int k = 0; k < 8; k++)
                        c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                    table[i] = c;
                }
                crcTable = table;
            }
            uint crc = 0xFFFFFFFFu;
            // Only the first min(length, data.Length) bytes are used; with no bytes the result is
            // 0xFFFFFFFF ^ 0xFFFFFFFF = 0.
            uint n = Math.Min(length, (uint)(data == null ? 0 : data.Length));
            for (uint i = 0; i < n; i++)
                crc = crcTable[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFFu;
        }

        /// <summary>
        /// 对象打包后的字节数
        /// </summary>
        public static int GetSize(object obj)
        {
            if (obj == null)
                return 0;
            // Variable-size objects are measured by packing them; for other values, Marshal.SizeOf
            // gives the same count that ToBytes copies.
            if (obj is IStruct || obj is Array || obj is string)
                return ToBytes(obj).Length;
            return Marshal.SizeOf(obj);
        }

        /// <summary>
        /// StructureToPtr rejects a ByValArray field that is null or of the wrong length; such fields
        /// are replaced (on a boxed copy) by zeroed arrays of the declared size.
        /// </summary>
        private static object FillNullArrays(object obj)
        {
            Type t = obj.GetType();
            // Primitives and enums have no fields to repair.
            if (t.IsPrimitive || t.IsEnum)
                return obj;
            foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
            {
                var ma = (MarshalAsAttribute)Attribute.GetCustomAttribute(f, typeof(MarshalAsAttribute));
                object val = f.GetValue(obj);
                if (ma != null && ma.Value == UnmanagedType.ByValArray && f.FieldType.IsArray)
                {
                    Array arr = val as Array;
                    Type et = f.FieldType.GetElementType();
                    // A short array is zero-padded and a long one is cut: a 3-byte Mac becomes 6
                    // bytes with its last 3 zero.
                    if (arr == null || arr.Length != ma.SizeConst)
                    {
                        Array n = Array.CreateInstance(et, ma.SizeConst);
                        if (arr != null)
                            Array.Copy(arr, n, Math.Min(arr.Length, ma.SizeConst));
                        arr = n;
                    }
                    // Elements that are structs are repaired one by one, since they can hold fixed
                    // arrays of their own.
                    if (!et.IsPrimitive && !et.IsEnum && et.IsValueType)
                    {
                        for (int i = 0; i < arr.Length; i++)
                            arr.SetValue(FillNullArrays(arr.GetValue(i)), i);
                    }
                    f.SetValue(obj, arr);
                }
                else if (ma != null && ma.Value == UnmanagedType.ByValTStr && val == null)
                {
                    // A null ByValTStr string is written as an empty one.
                    f.SetValue(obj, "");
                }
                else if (val != null && f.FieldType.IsValueType && !f.FieldType.IsPrimitive && !f.FieldType.IsEnum)
                {
                    // A nested struct field is repaired recursively and stored back, because
                    // GetValue returned a boxed copy of it.
                    f.SetValue(obj, FillNullArrays(val));
                }
            }
            return obj;
        }
    }
}
