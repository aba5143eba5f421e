/*
 * Attribute naming the struct type a parameter class is read from and written to, as SystemMute
 * does with OutputCtrl_t.
 */
using System;

namespace Smart.Basic
{
    public class RelaTypeAttribute : Attribute
    {
        public RelaTypeAttribute(Type t)
        {
            RelativeStruct = t;
        }

        //读取的时候是根据结构体来读的 所以关联的是结构体类型 而不是枚举类型
        public Type RelativeStruct { get; set; }
    }
}
