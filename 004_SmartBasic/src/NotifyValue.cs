/*
 * Wraps one value with an optional range and change notification. The Value setter clamps to Min
 * and Max when they differ. Only when the result differs from the current value does it raise
 * PropertyChanging, record OldValue and NewValue, store the value and raise PropertyChanged. The
 * object-typed members convert through MyConvert.ConvertTo, so callers can pass any convertible
 * type. Serialization keeps only the value and its range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Smart.Basic
{
    [Serializable]
    public class NotifyValue<TValue> : INotifyValue, INotifyPropertyChanged, INotifyPropertyChanging, ICloneable, ISerializable
    {
        private TValue _value;

        public TValue max;
        public TValue min;

        public TValue newValue;
        public TValue oldValue;


        public event PropertyChangedEventHandler PropertyChanged;

        public TValue Value
        {
            get
            {
                return _value;
            }
            set
            {
                //限制输出值(设置的值为有效范围，并且不为0-0时)
                if (_value is IComparable && Max != null && !Max.Equals(Min))
                {
                    TValue valueConver = MyConvert.ConvertTo<TValue>(value);
                    TValue maxConver = MyConvert.ConvertTo<TValue>(Max);
                    TValue minConver = MyConvert.ConvertTo<TValue>(Min);
                    if (Comparer<TValue>.Default.Compare(valueConver, maxConver) > 0)
                    {
                        value = maxConver;

                    }
                    if (Comparer<object>.Default.Compare(valueConver, minConver) < 0)
                    {
                        value = minConver;
                    }
                }

                // Equal values raise nothing. PropertyChanging handlers still see the old Value,
                // with the incoming one already in NewValue.
                if (_value == null || !_value.Equals(value))
                {
                    NewValue = value;
                    if (PropertyChanging != null)
                        PropertyChanging(this, new PropertyChangingEventArgs("Value"));

                    oldValue = _value;
                    _value = (TValue)NewValue;

                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;


        public NotifyValue()
        {

            // Integer types get a 0..100 range and bool gets false..true. Other types keep default
            // max and min, which leaves clamping off until a range is set.
            Type type = typeof(TValue);
            if (type == typeof(Int32) || type == typeof(UInt32) || type == typeof(UInt16) || type == typeof(Int16))
            {
                this.max = (TValue)Convert.ChangeType(100, type);
                this.min = (TValue)Convert.ChangeType(0, type);
            }
            if (type == typeof(Boolean))
            {
                this.max = (TValue)Convert.ChangeType(true, type);
                this.min = (TValue)Convert.ChangeType(false, type);
            }
        }

        /// <summary>
        /// Events and IsSetp are not copied. Value is assigned last through the setter, so the copy
        /// is clamped to the copied range. Whenever the source Value differs from default(TValue),
        /// the copy's oldValue ends as default(TValue) and its newValue as the source Value.
        /// </summary>
        public object Clone()
        {
            return new NotifyValue<TValue>
                {
                    min = this.min,
                    max = this.max,
                    newValue = this.newValue,
                    oldValue = this.oldValue,
                    Value = this.Value,
                };
        }

        #region ISerializable 成员

        /// <summary>
        /// Only the value and range come back. oldValue, newValue, IsSetp and any subscribers start
        /// at their defaults, and the default constructor's ranges are not applied.
        /// </summary>
        protected NotifyValue(SerializationInfo info, StreamingContext context)
        {
            _value = (TValue)info.GetValue("_value", typeof(TValue));
            max = (TValue)info.GetValue("max", typeof(TValue));
            min = (TValue)info.GetValue("min", typeof(TValue));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_value", _value);
            info.AddValue("max", max);
            info.AddValue("min", min);
        }

        #endregion

        #region INotifyValue 成员

        /// <summary>
        /// The incoming object is converted to TValue before the setter runs, so clamping and
        /// events apply as for a typed write.
        /// </summary>
        object INotifyValue.Value
        {
            get { return Value; }
            set
            {
                if (Value == null || !Value.Equals(value))
                {
                    TValue conver = MyConvert.ConvertTo<TValue>(value);
                    Value = conver;
                }
            }
        }

        public object Max
        {
            get { return max; }
            // The value is stored after conversion to TValue. Setting Max to the int 20000 on a
            // NotifyValue<UInt16> stores a ushort.
            set { max = MyConvert.ConvertTo<TValue>(value); }
        }

        public object Min
        {
            get { return min; }
            set { min = MyConvert.ConvertTo<TValue>(value); }
        }

        public object NewValue
        {
            get { return newValue; }
            set { newValue = MyConvert.ConvertTo<TValue>(value); }
        }

        public object OldValue
        {
            get { return oldValue; }
        }

        public bool IsSetp { get; set; }

        #endregion
    }
}
