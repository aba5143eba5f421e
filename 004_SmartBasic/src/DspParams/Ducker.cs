/*
 * Holds a ducker block's gain, threshold, depth and timing values and maps them onto the Ducker_t
 * struct. InitParam sets defaults and ranges first and only then attaches BypassChanging to the
 * threshold, depth and three timing values, so the defaults themselves do not clear Bypass. After
 * that, raising PropertyChanged on any of those five while a vertex is current sets Bypass to
 * false; Gain and Bypass are not watched. Copies go through the copy constructor, which runs
 * InitParam and then SetParamValue.
 */
using System;
using System.ComponentModel;

using ZenriLor;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ZenriLor.Topo_S.Ducker_t))]
    public class Ducker : BaseParam
    {

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<short> Gain = new NotifyValue<short>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<UInt16> AttackTime = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<UInt16> HoldTime = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<UInt16> ReleaseTime = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<Int16> ThresHold = new NotifyValue<short>();

        [Compile(StructFieldIndex = 7)]
        public NotifyValue<Int32> Depth = new NotifyValue<int>();

        /// <summary>
        /// Has no StructFieldIndex and neither struct method touches it. It is held in -6000..0 and
        /// copied only by SetParamValue.
        /// </summary>
        public NotifyValue<Int32> Reduction = new NotifyValue<int>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public Ducker()
            : base()
        { }

        public override void InitParam()
        {
            // Starts bypassed, unlike AutoMixer, and stays so until a watched value changes while
            // a vertex is current.
            Bypass.Value = true;

            Gain.Max = 1200;
            Gain.Min = -7200;

            Gain.Value = 0;

            this.AttackTime.Value = 20;
            this.HoldTime.Value = 1000;
            this.ReleaseTime.Value = 1000;

            this.Depth.Value = 20;
            this.ThresHold.Value = -4500;

            this.ThresHold.Min = -6000;
            this.ThresHold.Max = 0;
            this.Depth.Min = 0;
            this.Depth.Max = 9600;

            this.AttackTime.Min = 10;
            this.AttackTime.Max = 500;
            this.HoldTime.Min = 10;
            this.HoldTime.Max = 10000;
            this.ReleaseTime.Min = 10;
            this.ReleaseTime.Max = 60000;

            this.Reduction.Min = -6000;
            this.Reduction.Max = 0;
            this.Reduction.Value = 0;

            this.AttackTime.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            this.HoldTime.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            this.ReleaseTime.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            this.Depth.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            this.ThresHold.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
        }

        private void BypassChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.Bypass.Value = false;
            }
        }

        public Ducker(Ducker param)
            : base(param)
        {
            this.InitParam();
            this.SetParamValue(param);
        }

        /// <summary>
        /// Bypass is copied last so the source's value wins over any clearing BypassChanging did
        /// while the other fields were copied. A non-Ducker argument makes the cast null, and the
        /// first access throws.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            var ducker = param as Ducker;
            Gain.Value = ducker.Gain.Value;
            this.AttackTime.Value = ducker.AttackTime.Value;
            this.HoldTime.Value = ducker.HoldTime.Value;
            this.ReleaseTime.Value = ducker.ReleaseTime.Value;
            this.ThresHold.Value = ducker.ThresHold.Value;
            this.Depth.Value = ducker.Depth.Value;
            this.Reduction.Value = ducker.Reduction.Value;
            this.Bypass.Value = ducker.Bypass.Value;
        }

        #region ICloneable 成员

        public override object Clone()
        {
            return new Ducker(this);
        }

        #endregion

        #region IAudioStruct 成员
        /// <summary>
        /// ByPass becomes 1 or 0 through Convert.ToByte, and Reduction is not sent.
        /// </summary>
        public override object FillAudioStruct()
        {
            return new Ducker_t()
            {
                Gain = Gain.Value,
                ThresHold = this.ThresHold.Value,             //<0
                AttackTime = this.AttackTime.Value,           //ms
                HoldTime = this.HoldTime.Value,               //ms
                ReleaseTime = this.ReleaseTime.Value,         //ms
                Depth = this.Depth.Value,                                      //>0
                ByPass = Convert.ToByte(this.Bypass.Value)
            };
        }
        /// <summary>
        /// The cast throws InvalidCastException for anything but a Ducker_t. As in SetParamValue,
        /// Bypass is written after the watched fields, so their handler cannot leave it cleared.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            Ducker_t ducker = (Ducker_t)Aud_struct;
            Gain.Value = ducker.Gain;
            this.ThresHold.Value = ducker.ThresHold;             //<0
            this.AttackTime.Value = ducker.AttackTime;           //ms
            this.HoldTime.Value = ducker.HoldTime;               //ms
            this.ReleaseTime.Value = ducker.ReleaseTime;         //ms
            this.Depth.Value = ducker.Depth;                                      //>0
            this.Bypass.Value = Convert.ToBoolean(ducker.ByPass);
        }
        #endregion
    }
}
