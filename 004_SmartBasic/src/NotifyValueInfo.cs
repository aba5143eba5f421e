/*
 * Links a notify value to the parameter that owns it and to its location in the device struct.
 */
using System;
using Smart.Basic.DspParams;

namespace Smart.Basic
{
    public class NotifyValueInfo
    {
        public INotifyValue Value { get; set; }
        public BaseParam Param { get; set; }
        public StructFieldInfo FieldInfo { get; set; }

        public NotifyValueInfo(INotifyValue value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Equality ignores the held value. Both sides must agree on whether they have a parameter,
        /// on its CompileIndex when present, and on a non-null FieldInfo that compares equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is NotifyValueInfo))
                return false;

            NotifyValueInfo info = obj as NotifyValueInfo;
            if (this.Param == null && info.Param != null)
                return false;
            if (this.Param != null && info.Param == null)
                return false;
            if (info.Param != null && this.Param.CompileIndex != info.Param.CompileIndex)
                return false;
            if (this.FieldInfo == null || !this.FieldInfo.Equals(info.FieldInfo))
                return false;
            return true;
        }

        public override string ToString()
        {
            // Produces Name.Field:value; Param, FieldInfo and the held value must all be non-null.
            return Param.Name + "." + FieldInfo.FieldName+":"+Value.Value.ToString();
        }


    }
}
