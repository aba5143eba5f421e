/*
 * A cloneable value that notifies both changing and changed, and holds current, new and old values
 * plus Max, Min and IsSetp.
 */
using System;
using System.ComponentModel;

namespace Smart.Basic
{
    public interface INotifyValue:INotifyPropertyChanged,INotifyPropertyChanging,ICloneable
    {
        Object Value { get; set; }
        Object NewValue { get; set; }
        Object OldValue { get; }
        Object Max { get; set; }
        Object Min { get; set; }
        bool IsSetp { get; set; }

    }
}
