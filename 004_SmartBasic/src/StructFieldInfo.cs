/*
 * Describes where a value sits in a device struct: field name and index, field type, position path
 * inside lists, a display decimal offset, and whether the value is not sent to the device.
 */
using System;

namespace Smart.Basic
{
    public class StructFieldInfo
    {
        public string FieldName { get; set; }
        public uint FieldIndex { get; set; }
        public CompileFiledType Type { get; set; }
        public int[] ItemIndexs { get; set; }

        /// <summary>
        /// Stays -1 unless InitCompileDic copies the Compile attribute's value into it.
        /// </summary>
        public int DisplayDecimalOffset = -1;

        public bool NotSendToDevice { get; set; }

        /// <summary>
        /// Only an object of the exact same type can match. Index paths compare element by element,
        /// so [0, 2] equals [0, 2] but not [0] or [2, 0]; two null paths count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            StructFieldInfo info = obj as StructFieldInfo;

            if (ItemIndexs == null && info.ItemIndexs!=null)
                return false;
            if (ItemIndexs != null && info.ItemIndexs == null)
                return false;
            if (ItemIndexs != null && ItemIndexs.Length != info.ItemIndexs.Length)
                return false;
            if (ItemIndexs != null)
            {
                for (int i = 0; i < ItemIndexs.Length; i++)
                {
                    if (ItemIndexs[i] != info.ItemIndexs[i])
                        return false;
                }
            }
            return FieldName == info.FieldName && FieldIndex == info.FieldIndex && Type == info.Type
                && DisplayDecimalOffset == info.DisplayDecimalOffset && NotSendToDevice == info.NotSendToDevice;
        }

        public override string ToString()
        {
            return FieldName + "[" + FieldIndex + "]";
        }
    }
}
