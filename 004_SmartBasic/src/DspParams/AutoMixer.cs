/*
 * Holds the auto-mixer block's settings and converts them to and from the AutoMixer_t struct. The
 * settings are the block-wide Slope, Response, GainOut, ByPass and Mute, plus one ChanAutoMixer_t
 * per channel. FillAudioStruct writes each channel's Gain and Priority into the struct's arrays
 * and packs all channels' Mute and AutoMix flags into one unsigned value each, and FillParams
 * unpacks them the same way. InitParam must run before use: it builds the channel list and
 * attaches a handler that clears ByPass whenever a watched value raises PropertyChanged while a
 * vertex is current. The copy constructor runs InitParam and then SetParamValue, and Clone goes
 * through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using ZenriLor;
using static ZenriLor.Topo_S;
using Smart.Basic.Configuration;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// One channel's settings. The StructFieldIndex values name fields of the block's AutoMixer_t;
    /// the two meters carry no index, and FillAudioStruct writes neither of them.
    /// </summary>
    [RelaType(typeof(ZenriLor.Topo_S.AutoMixer_t))]
    public class ChanAutoMixer_t : NotifyData
    {
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<Int16> Priority = new NotifyValue<Int16>();
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<Int16> Gain = new NotifyValue<Int16>();
        public NotifyValue<Int32> MixInMeter = new NotifyValue<int>();
        public NotifyValue<Int32> MixGainMeter = new NotifyValue<int>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<bool> AutoMix = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 7)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        public ChanAutoMixer_t()
        {

        }

        /// <summary>
        /// A channel has no struct of its own: AutoMixer reads and writes its values in the arrays of
        /// the whole block's struct, the same as BaseParam's defaults.
        /// </summary>
        public override object FillAudioStruct()
        {
            return 0;
        }

        public override void FillParams(object Aud_struct)
        {
        }
        /// <summary>
        /// Copies all six values, meters included, into this channel's existing NotifyValue
        /// objects, so handlers already attached to them stay in place.
        /// </summary>
        public void SetParamValue(ChanAutoMixer_t param)
        {
            Priority.Value = param.Priority.Value;
            Gain.Value = param.Gain.Value;
            AutoMix.Value = param.AutoMix.Value;
            Mute.Value = param.Mute.Value;
            MixInMeter.Value = param.MixInMeter.Value;
            MixGainMeter.Value = param.MixGainMeter.Value;
        }
    }
    [RelaType(typeof(ZenriLor.Topo_S.AutoMixer_t))]
    public class AutoMixer : BaseParam
    {
        public int AutoChnnNum = 0;
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            return base.GetAllCompileFiledInfo();
        }

        /// <summary>
        /// Has no StructFieldIndex and FillAudioStruct does not write it, but SetParamValue copies
        /// it and a change to it still reaches the ByPass handler.
        /// </summary>
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<Int32> Slope = new NotifyValue<Int32>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<Int32> Response = new NotifyValue<Int32>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        [Compile()]
        public List<ChanAutoMixer_t> ChanList = new List<ChanAutoMixer_t>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<Int32> GainOut = new NotifyValue<Int32>();

        public AutoMixer()
            : base()
        {
        }

        /// <summary>
        /// Ranges bound the block-wide values: Slope 100..300, Response 5..5000, GainOut
        /// -7200..1200. ByPass is not among the watched values, so setting it never runs the
        /// handler.
        /// </summary>
        public override void InitParam()
        {
            InitChanList();
            ByPass.Value = false;
            Mute.Value = false;
            Slope.Max = 300;
            Slope.Min = 100;

            Response.Max = 5000;
            Response.Min = 5;

            GainOut.Max = 1200;
            GainOut.Min = -7200;

            this.Mute.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.Slope.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.Response.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.GainOut.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        /// <summary>
        /// Shared by the block values and by every channel's Priority, Gain, AutoMix and Mute. With
        /// no current vertex, ByPass keeps whatever was last set.
        /// </summary>
        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.ByPass.Value = false;
            }
        }

        /// <summary>
        /// Replaces the list with MaxChannelCount fresh channels, whose meters start at their
        /// floors of -6000 (input) and -4800 (gain). SetParamValue indexes the source list at each
        /// position of this one, so both lists must be built here.
        /// </summary>
        private void InitChanList()
        {
            ChanList = new List<ChanAutoMixer_t>();
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                ChanAutoMixer_t tepm_chanparam = new ChanAutoMixer_t();
                tepm_chanparam.Priority.Max = 10;
                tepm_chanparam.Priority.Min = 0;

                tepm_chanparam.Gain.Max = 1200;
                tepm_chanparam.Gain.Min = -7200;

                tepm_chanparam.MixInMeter.Max = 2400;
                tepm_chanparam.MixInMeter.Min = -6000;
                tepm_chanparam.MixInMeter.Value = -6000;

                tepm_chanparam.MixGainMeter.Max = 0;
                tepm_chanparam.MixGainMeter.Min = -4800;
                tepm_chanparam.MixGainMeter.Value = -4800;

                tepm_chanparam.Priority.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
                tepm_chanparam.Gain.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
                tepm_chanparam.AutoMix.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
                tepm_chanparam.Mute.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);

                this.ChanList.Add(tepm_chanparam);
            }
        }

        /// <summary>
        /// param must be an initialized AutoMixer whose ChanList is at least as long as this one's,
        /// because SetParamValue reads it at every index here.
        /// </summary>
        public AutoMixer(AutoMixer param)
            : base(param)
        {
            this.AutoChnnNum = param.AutoChnnNum;
            this.InitParam();
            this.SetParamValue(param);
        }

        /// <summary>
        /// ByPass is copied last, so the handlers fired by the other copies cannot leave it
        /// cleared while a vertex is current.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            // A non-AutoMixer argument makes the cast yield null, and the next line then throws
            // NullReferenceException.
            AutoMixer automix = param as AutoMixer;
            this.Mute.Value = automix.Mute.Value;
            this.Slope.Value = automix.Slope.Value;
            this.Response.Value = automix.Response.Value;
            this.GainOut.Value = automix.GainOut.Value;
            for (int i = 0; i < ChanList.Count; i++)
            {
                ChanList[i].SetParamValue(automix.ChanList[i]);
            }
            this.ByPass.Value = automix.ByPass.Value;
        }

        #region ICloneable 成员

        public override object Clone()
        {
            return new AutoMixer(this);
        }

        #endregion

        #region IAudioStruct 成员

        public override object FillAudioStruct()
        {
            AutoMixer_t automix = new AutoMixer_t(0);
            automix.Slope = this.Slope.Value;
            automix.Response = this.Response.Value;
            automix.GainOut = this.GainOut.Value;
            // Bounded by both lengths so a channel list longer than the struct's arrays cannot
            // overrun them; channels past the end are left out of Gain and Priority.
            for (int i = 0; i < ChanList.Count && i < automix.Gain.Length; i++)
			{
                automix.Gain[i] = this.ChanList[i].Gain.Value;
                automix.Priority[i] = this.ChanList[i].Priority.Value;
			}
            // The packed flags take every channel, not just those the loop above reached. Example:
            // with channels 0 and 2 muted, the array is {true, false, true, false, ...} and
            // BoolArrayToUInt folds it into automix.Mute.
            automix.Mute = MyConvert.BoolArrayToUInt(ChanList.Select(c=>c.Mute.Value).ToArray());
            automix.Automix = MyConvert.BoolArrayToUInt(ChanList.Select(c => c.AutoMix.Value).ToArray());
            automix.ByPass = Convert.ToByte(this.ByPass.Value);
            return automix;
        }
     
        /// <summary>
        /// The cast throws InvalidCastException for anything other than an AutoMixer_t.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            AutoMixer_t automix = (AutoMixer_t)Aud_struct;
            this.Slope.Value = automix.Slope;
            this.Response.Value = automix.Response;
            this.GainOut.Value = automix.GainOut;
            for (int i = 0; i < ChanList.Count && i < automix.Gain.Length; i++)
            {
                this.ChanList[i].Gain.Value = automix.Gain[i];
                this.ChanList[i].Priority.Value = automix.Priority[i];
                // Flag i of each packed value, read with UintGetBitValue, goes to channel i, the
                // reverse of the packing in FillAudioStruct.
                this.ChanList[i].AutoMix.Value = MyConvert.UintGetBitValue(automix.Automix, i);
                this.ChanList[i].Mute.Value = MyConvert.UintGetBitValue(automix.Mute, i);

                // The meters are not in the struct, so loading resets each one to its floor (-4800
                // and -6000 after InitChanList) instead of keeping old readings.
                this.ChanList[i].MixGainMeter.Value = (int)ChanList[i].MixGainMeter.min;
                ChanList[i].MixInMeter.Value = (int)ChanList[i].MixInMeter.min;
            }
            // ByPass is restored last, after the edits above may have cleared it through the
            // handler.
            this.ByPass.Value = Convert.ToBoolean(automix.ByPass);
        }
        #endregion
    }
}
