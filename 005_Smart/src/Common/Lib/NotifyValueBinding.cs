/*
 * Keeps INotifyValue objects in step with RadioCheckButton controls and with each other by
 * subscribing to their change events. Each binding is held in a static list so it can later be
 * found and detached. Radio bindings check a radio when the target's value equals its DesiredValue
 * and write that value back when the radio is checked, so several radios bound to one target act
 * as an exclusive group. Value bindings copy Value from source to target, and for two-way bindings
 * also back, either directly or through caller-supplied functions. Each binding stays subscribed
 * until the matching UnBinding call, made with the same arguments, removes it.
 */
namespace Smart.Common.Lib
{
    using Smart.Basic;
    using Smart.WinUI.UserControls;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [Serializable]
    public static class NotifyValueBinding
    {
        /// <summary>
        /// Radio bindings shared by the whole process; UnBindingRadio finds an entry by the exact
        /// target and radio instances.
        /// </summary>
        private static List<BindingRadioTiem> BindRadioItemList = new List<BindingRadioTiem>();

        /// <summary>
        /// Holds both plain and function-based value bindings behind IBindingValue, so the
        /// UnBindingValue overloads can search one list.
        /// </summary>
        private static List<IBindingValue> BindValueItemList = new List<IBindingValue>();

        /// <summary>
        /// Handlers attached through BindingEvent, kept per value so that UnBindingEvent can drop
        /// the key once its last handler is gone.
        /// </summary>
        private static Dictionary<INotifyValue, List<PropertyChangedEventHandler>> BindEventDic = new Dictionary<INotifyValue, List<PropertyChangedEventHandler>>();

        /// <summary>
        /// Each call adds a new item even if the pair is already bound, so binding twice subscribes
        /// twice and needs two UnBindingRadio calls.
        /// </summary>
        public static void BindingRadio(INotifyValue target, RadioCheckButton radio)
        {
            var item = new BindingRadioTiem(target, radio);

            BindRadioItemList.Add(item);
        }

        /// <summary>
        /// With an unchecked value, unchecking the radio writes unCheckedValue into the target
        /// instead of leaving the target unchanged.
        /// </summary>
        public static void BindingRadio(INotifyValue target, RadioCheckButton radio, object unCheckedValue)
        {
            var item = new BindingRadioTiem(target, radio, unCheckedValue);

            BindRadioItemList.Add(item);
        }

        /// <summary>
        /// Only the first match is removed and detached; it returns false when the pair was never
        /// bound.
        /// </summary>
        public static bool UnBindingRadio(INotifyValue target, RadioCheckButton radio)
        {
            var item = BindRadioItemList.Find(bind => bind.Target == target && bind.Radio == radio);

            if (item != null)
            {
                BindRadioItemList.Remove(item);
                item.UnBinding();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Binding several radios to one target makes them exclusive. Checking one sets the target,
        /// and each radio then re-evaluates Checked against its own DesiredValue.
        /// </summary>
        public static void BindingRadio(this INotifyValue target, params RadioCheckButton[] radios)
        {
            foreach (var item in radios)
            {
                BindingRadio(target, item);
            }
        }

        /// <summary>
        /// Every radio gets the same unCheckedValue, so unchecking whichever radio is checked
        /// writes that value into the target.
        /// </summary>
        public static void BindingRadio(INotifyValue target, object unCheckedValue, params RadioCheckButton[] radios)
        {
            foreach (var item in radios)
            {
                BindingRadio(target, item, unCheckedValue);
            }
        }

        public static void UnBindingRadio(this INotifyValue target, params RadioCheckButton[] radios)
        {
            foreach (var item in radios)
            {
                UnBindingRadio(target, item);
            }
        }

        /// <summary>
        /// One radio-to-target link. It subscribes to both sides and uses a flag so that updating
        /// the radio from the target does not write back into the target.
        /// </summary>
        [Serializable]
        private class BindingRadioTiem : ISerializable
        {
            /// <summary>
            /// True only while target_PropertyChanged is setting Checked, so any CheckedChanged
            /// raised by that assignment is ignored.
            /// </summary>
            private bool isMutuallyExclusiveChanged;

            public BindingRadioTiem() { }

            public INotifyValue Target { get; set; }

            public RadioCheckButton Radio { get; set; }

            /// <summary>
            /// Value written to the target when the radio is unchecked; it is used only when
            /// IsAllowUnChecked is true.
            /// </summary>
            public object AllUnCheckedValue { get; set; }

            public bool IsAllowUnChecked { get; set; }

            /// <summary>
            /// Events are subscribed before Checked is set. If that assignment raises
            /// CheckedChanged, a checked radio writes its own DesiredValue back, which leaves the
            /// target's value the same.
            /// </summary>
            public BindingRadioTiem(INotifyValue target, RadioCheckButton radio)
            {
                this.Target = target;
                this.Radio = radio;

                this.BindEvent();

                // Equality uses object.Equals, so boxed values compare by value. For example, a
                // target holding 2 checks a radio whose DesiredValue is 2.
                this.Radio.Checked = object.Equals(Target.Value, this.Radio.DesiredValue);
            }

            /// <summary>
            /// IsAllowUnChecked is still false while the chained constructor sets Checked, so the
            /// initial sync never writes AllUnCheckedValue.
            /// </summary>
            public BindingRadioTiem(INotifyValue target, RadioCheckButton radio, object unCheckedValue)
                : this(target, radio)
            {
                this.IsAllowUnChecked = true;
                this.AllUnCheckedValue = unCheckedValue;
                // Lets the control itself be unchecked, which is what makes the unchecked branch
                // of radio_IsCheckChanged reachable.
                radio.IsAllowUnChecked = true;
            }

            private void BindEvent()
            {
                this.Target.PropertyChanged += target_PropertyChanged;

                this.Radio.CheckedChanged += radio_IsCheckChanged;
            }

            public void UnBinding()
            {
                this.Target.PropertyChanged -= target_PropertyChanged;

                this.Radio.CheckedChanged -= radio_IsCheckChanged;
            }

            /// <summary>
            /// Handles changes on the radio side. A checked radio pushes its DesiredValue; an
            /// unchecked one pushes AllUnCheckedValue only when allowed.
            /// </summary>
            private void radio_IsCheckChanged(object sender, EventArgs e)
            {
                if (isMutuallyExclusiveChanged)
                {
                    return;
                }

                var radio = sender as RadioCheckButton;

                // Example with radios A and B on one target: checking A sets the target to A's
                // value, and B is then unchecked under the guard, so B does not overwrite the
                // target.
                if (radio.Checked)
                {
                    this.Target.Value = radio.DesiredValue;
                }
                else if (this.IsAllowUnChecked)
                {
                    this.Target.Value = AllUnCheckedValue;
                }
            }

            /// <summary>
            /// The flag is set around the assignment so that the Checked change cannot write back
            /// into the target and loop.
            /// </summary>
            private void target_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                isMutuallyExclusiveChanged = true;

                this.Radio.Checked = object.Equals(this.Target.Value, this.Radio.DesiredValue);

                isMutuallyExclusiveChanged = false;
            }

            /// <summary>
            /// Restores only Target and Radio and re-subscribes; AllUnCheckedValue and
            /// IsAllowUnChecked are not among the stored keys.
            /// </summary>
            protected BindingRadioTiem(SerializationInfo info, StreamingContext context)
            {
                this.Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                this.Radio = (RadioCheckButton)info.GetValue("Radio", typeof(RadioCheckButton));

                this.BindEvent();
            }

            /// <summary>
            /// The key names written here must match those read by the deserialization constructor.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", this.Target);

                info.AddValue("Radio", this.Radio);
            }
        }


        /// <summary>
        /// Builds the binding, which subscribes immediately and copies the target's current value
        /// into the source.
        /// </summary>
        public static void BindingValue(INotifyValue target, INotifyValue source, BindingMode mode)
        {
            var item = new BindingValueItem(target, source, mode);

            BindValueItemList.Add(item);
        }

        public static bool UnBindingValue(INotifyValue target, INotifyValue source, BindingMode mode)
        {
            // Items with any function set are skipped, so this overload only finds bindings made
            // through BindingValue without functions.
            var item = BindValueItemList.Find(bind => bind.Target == target && bind.Source == source && bind.Mode == mode && bind.SourceToTargetFunc == null && bind.TargetToSourceFunc == null);

            if (item != null)
            {
                BindValueItemList.Remove(item);

                item.UnBinding();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Plain value binding. OneWay pushes source changes into the target; TwoWay also pushes
        /// target changes into the source.
        /// </summary>
        [Serializable]
        private class BindingValueItem : IBindingValue, ISerializable
        {
            public INotifyValue Target { get; set; }

            public INotifyValue Source { get; set; }

            public BindingMode Mode { get; set; }

            /// <summary>
            /// Always null here; declared so that UnBindingValue can tell this kind apart from
            /// function-based bindings.
            /// </summary>
            public object TargetToSourceFunc { get; set; }

            public object SourceToTargetFunc { get; set; }

            public BindingValueItem() { }

            public BindingValueItem(INotifyValue target, INotifyValue source, BindingMode mode)
            {
                this.Target = target;
                this.Source = source;
                this.Mode = mode;

                this.BindEvent();
                // Runs after subscribing in either mode. It assigns the target's value to the
                // source, which in TwoWay mode can raise Source_PropertyChanged and copy it back.
                source.Value = target.Value;
            }

            private void BindEvent()
            {
                BindEvent(false);
            }

            /// <summary>
            /// Shared by bind and unbind so that both subscribe and unsubscribe exactly the same
            /// handlers; a mode other than OneWay or TwoWay subscribes nothing.
            /// </summary>
            public void BindEvent(bool isUnBinding)
            {
                switch (this.Mode)
                {
                    case BindingMode.OneWay:
                        if (isUnBinding)
                            this.Source.PropertyChanged -= Source_PropertyChanged;
                        else
                            this.Source.PropertyChanged += Source_PropertyChanged;
                        break;
                    case BindingMode.TwoWay:
                        if (isUnBinding)
                        {
                            this.Source.PropertyChanged -= Source_PropertyChanged;
                            this.Target.PropertyChanged -= Target_PropertyChanged;
                        }
                        else
                        {
                            this.Source.PropertyChanged += Source_PropertyChanged;
                            this.Target.PropertyChanged += Target_PropertyChanged;
                        }
                        break;
                }
            }

            public void UnBinding()
            {
                BindEvent(true);
            }

            private void Target_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Reads from sender, which is the object that raised PropertyChanged, so this
                // handler is only attached to Target.
                this.Source.Value = (sender as INotifyValue).Value;
            }

            private void Source_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                this.Target.Value = (sender as INotifyValue).Value;
            }

            /// <summary>
            /// Deserialization rebuilds from the three stored keys and re-subscribes, without the
            /// initial copy done by the main constructor.
            /// </summary>
            public BindingValueItem(SerializationInfo info, StreamingContext context)
            {
                this.Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                this.Source = (INotifyValue)info.GetValue("Source", typeof(INotifyValue));
                this.Mode = (BindingMode)info.GetValue("Mode", typeof(BindingMode));

                this.BindEvent();
            }

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", this.Target);

                info.AddValue("Source", this.Source);

                info.AddValue("Mode", this.Mode);
            }
        }


        /// <summary>
        /// One-way function binding. When the source changes, the target becomes
        /// sourceToTargetFunc(current target, current source).
        /// </summary>
        public static void BindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
        {
            var item = new BindingValueItem<T1, T2>(target, source, sourceToTargetFunc);

            BindValueItemList.Add(item);
        }

        /// <summary>
        /// Passes a null back function, which selects OneWay in the general overload.
        /// </summary>
        public static bool UnBindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
        {
            return UnBindingValue(target, source, sourceToTargetFunc, null);
        }

        public static void BindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
        {
            var item = new BindingValueItem<T1, T2>(target, source, sourceToTargetFunc, targetToSourceFunc);

            BindValueItemList.Add(item);
        }

        public static bool UnBindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
        {
            // The mode is inferred the same way the constructors choose it: no back function means
            // OneWay.
            var mode = targetToSourceFunc == null ? BindingMode.OneWay : BindingMode.TwoWay;

            // The functions are compared by reference, so the caller must pass the same delegate
            // instances used when binding.
            var item = BindValueItemList.Find(bind => bind.Target == target && bind.Source == source && bind.Mode == mode && bind.SourceToTargetFunc == sourceToTargetFunc && bind.TargetToSourceFunc == targetToSourceFunc);

            if (item != null)
            {
                BindValueItemList.Remove(item);

                item.UnBinding();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Function-based binding. Each new value is computed from both current values, and
        /// isChanging stops the update it triggers on the other side from echoing back.
        /// </summary>
        [Serializable]
        private class BindingValueItem<T1, T2> : IBindingValue, ISerializable
        {
            /// <summary>
            /// Set while one handler writes the other side, so the opposite handler returns at once
            /// instead of recomputing.
            /// </summary>
            private bool isChanging;

            public BindingValueItem() { }

            /// <summary>
            /// Unlike the two-way constructor, this one does not sync the values at creation; the
            /// target changes only on the first source change.
            /// </summary>
            public BindingValueItem(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
            {
                this.Target = target;
                this.Source = source;
                this.Mode = BindingMode.OneWay;

                SourceToTargetFunc = sourceToTargetFunc;

                this.BindEvent();
            }

            public BindingValueItem(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
            {
                this.Target = target;
                this.Source = source;
                this.Mode = BindingMode.TwoWay;

                TargetToSourceFunc = targetToSourceFunc;
                SourceToTargetFunc = sourceToTargetFunc;

                this.BindEvent();

                // Initial sync in TwoWay mode uses MyConvert.ConvertTo for both values, then
                // writes the result into the source.
                source.Value = targetToSourceFunc(MyConvert.ConvertTo<T1>(target.Value), MyConvert.ConvertTo<T2>(source.Value));
            }

            public INotifyValue Target { get; set; }

            public INotifyValue Source { get; set; }

            public BindingMode Mode { get; set; }

            /// <summary>
            /// Explicit interface members expose the typed delegates as object for matching; the
            /// setter's as-cast stores null for a delegate of another type.
            /// </summary>
            object IBindingValue.TargetToSourceFunc
            {
                get => TargetToSourceFunc;
                set => TargetToSourceFunc = value as Func<T1, T2, T2>;
            }

            object IBindingValue.SourceToTargetFunc
            {
                get => SourceToTargetFunc;
                set => SourceToTargetFunc = value as Func<T1, T2, T1>;
            }

            private Func<T1, T2, T2> TargetToSourceFunc { get; set; }

            private Func<T1, T2, T1> SourceToTargetFunc { get; set; }

            public void BindEvent()
            {
                BindEvent(false);
            }

            public void BindEvent(bool isUnBinding)
            {
                switch (this.Mode)
                {
                    case BindingMode.OneWay:
                        if (isUnBinding)
                            this.Source.PropertyChanged -= Source_ChangedEvent;
                        else
                            this.Source.PropertyChanged += Source_ChangedEvent;
                        break;
                    case BindingMode.TwoWay:
                        if (isUnBinding)
                        {
                            this.Source.PropertyChanged -= Source_ChangedEvent;
                            this.Target.PropertyChanged -= Target_ChangedEvent;
                        }
                        else
                        {
                            this.Source.PropertyChanged += Source_ChangedEvent;
                            this.Target.PropertyChanged += Target_ChangedEvent;
                        }
                        break;
                }
            }

            public void UnBinding()
            {
                BindEvent(true);
            }

            /// <summary>
            /// Worked example with T1 and T2 as int, a function returning t plus s, target 1 and
            /// source 2: the target becomes 3, and the resulting target event is ignored because
            /// isChanging is set.
            /// </summary>
            private void Source_ChangedEvent(object sender, PropertyChangedEventArgs e)
            {
                if (isChanging)
                {
                    return;
                }

                isChanging = true;
                // Unlike the constructor, this uses direct casts, so the stored values must
                // already be of type T1 and T2.
                this.Target.Value = SourceToTargetFunc((T1)Target.Value, (T2)Source.Value);
                isChanging = false;
            }

            private void Target_ChangedEvent(object sender, PropertyChangedEventArgs e)
            {
                if (isChanging)
                {
                    return;
                }

                isChanging = true;
                this.Source.Value = TargetToSourceFunc((T1)Target.Value, (T2)Source.Value);
                isChanging = false;
            }

            /// <summary>
            /// The key names here match GetObjectData; both delegates are stored, and a null back
            /// function restores a one-way binding.
            /// </summary>
            public BindingValueItem(SerializationInfo info, StreamingContext context)
            {
                this.Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                this.Source = (INotifyValue)info.GetValue("Source", typeof(INotifyValue));
                this.Mode = (BindingMode)info.GetValue("Mode", typeof(BindingMode));
                this.TargetToSourceFunc = (Func<T1, T2, T2>)info.GetValue("TargetSourceFunc", typeof(object));
                this.SourceToTargetFunc = (Func<T1, T2, T1>)info.GetValue("SourceTargetFunc", typeof(object));

                this.BindEvent();
            }

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", this.Target);

                info.AddValue("Source", this.Source);

                info.AddValue("Mode", this.Mode);

                info.AddValue("TargetSourceFunc", this.TargetToSourceFunc);

                info.AddValue("SourceTargetFunc", this.SourceToTargetFunc);
            }
        }

        /// <summary>
        /// Common view of both value-binding kinds, holding the fields that the UnBindingValue
        /// searches compare.
        /// </summary>
        private interface IBindingValue
        {
            BindingMode Mode { get; set; }

            INotifyValue Target { get; set; }

            INotifyValue Source { get; set; }

            object TargetToSourceFunc { get; set; }

            object SourceToTargetFunc { get; set; }

            void UnBinding();
        }

        /// <summary>
        /// Subscribes the handler and records it. Adding the same handler twice subscribes it twice
        /// and stores it twice.
        /// </summary>
        public static void BindingEvent(this INotifyValue value, PropertyChangedEventHandler e)
        {
            if (!BindEventDic.ContainsKey(value))
            {
                BindEventDic[value] = new List<PropertyChangedEventHandler>();
            }

            value.PropertyChanged += e;

            BindEventDic[value].Add(e);
        }

        /// <summary>
        /// Does nothing for a value that was never bound; each call removes one recorded copy of
        /// the handler.
        /// </summary>
        public static void UnBindingEvent(INotifyValue value, PropertyChangedEventHandler e)
        {
            if (BindEventDic.ContainsKey(value))
            {
                value.PropertyChanged -= e;
                BindEventDic[value].Remove(e);

                // Dropping the empty list removes the dictionary's reference to the value.
                if (BindEventDic[value].Count == 0)
                {
                    BindEventDic.Remove(value);
                }
            }
        }
    }
}
