/*
 * Models the priority speech-excitation block. Speech holds the block-wide retry time, max mic
 * count, threshold and bypass-all flag, plus one ChanSpeech per channel for close, away-open,
 * priority and bypass. InitParam builds MaxChannelCount channels, sets ranges and defaults, and
 * subscribes the block settings and each channel's Priority and Bypass to a handler that clears
 * BypassAll. FillAudioStruct flattens the channels into parallel byte arrays of
 * SpeechExcitation_t, and FillParams unpacks them. The copy constructor runs InitParam and then
 * SetParamValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ZenriLor.Topo_S;
using Smart.Basic.Configuration;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 节目源通道
    /// </summary>
    [RelaType(typeof(SpeechExcitation_t))]
    public class ChanSpeech : NotifyData
    {
        /// <summary>
        /// 获取或设置通道是否开启
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<bool> IsClose = new NotifyValue<bool>();

        /// <summary>
        /// 获取或设置通道只在离开开启
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<bool> IsAwayOpen = new NotifyValue<bool>();

        /// <summary>
        /// 获取或设置通道优先级
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<byte> Priority = new NotifyValue<byte>();

        /// <summary>
        /// 获取或设置通道旁路
        /// </summary>
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        /// <summary>
        /// 节目源通道
        /// </summary>
        public ChanSpeech() { }

        /// <summary>
        /// A channel has no struct of its own: Speech reads and writes its values in the arrays of
        /// the whole block's struct, the same as BaseParam's defaults.
        /// </summary>
        public override object FillAudioStruct()
        {
            return 0;
        }

        /// <summary>
        /// Speech.FillParams writes each channel's fields directly by index, so this override reads
        /// nothing.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
        }

        /// <summary>
        /// Copies the close, away-open, priority and bypass values.
        /// </summary>
        public void SetParamValue(ChanSpeech param)
        {
            // These assignments may raise PropertyChanged on Priority and Bypass, which Speech
            // uses to clear BypassAll. Ranges and subscriptions of this channel are left as they
            // are.
            IsClose.Value = param.IsClose.Value;
            IsAwayOpen.Value = param.IsAwayOpen.Value;
            Priority.Value = param.Priority.Value;
            Bypass.Value = param.Bypass.Value;
        }
    }
    #region 优先排序语音激励类
    /// <summary>
    /// 优先排序语音激励类
    /// </summary>
    [RelaType(typeof(SpeechExcitation_t))]
    public class Speech : BaseParam
    {
        /// <summary>
        /// 获取或设置头讯时间
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<UInt16> RetryTime = new NotifyValue<UInt16>();

        /// <summary>
        /// 获取或设置最大话筒数
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<UInt16> MaxMicNum = new NotifyValue<UInt16>();

        /// <summary>
        /// 获取或设置激励门限
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<Int16> Theshold = new NotifyValue<Int16>();

        /// <summary>
        /// 获取或设置所有通旁路
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> BypassAll = new NotifyValue<bool>();

        /// <summary>
        /// 获取或设置激励节目源通道时段
        /// </summary>
        [Compile]
        public List<ChanSpeech> ChanSpeechList = new List<ChanSpeech>();

        #region 构造函数
        /// <summary>
        /// 优先排序语音激励类
        /// </summary>
        public Speech() { }

        /// <summary>
        /// 初始化参数
        /// </summary>
        public override void InitParam()
        {
            // The ranges set here are MaxMicNum 0 to 5, Theshold -6000 to 0 and RetryTime 0 to
            // 8000.
            MaxMicNum.Max = 5;
            MaxMicNum.Min = 0;
            Theshold.Max = 0;
            Theshold.Min = -6000;
            // The list is cleared so a repeated call does not append a second set of channels. The
            // block-level subscriptions below are still added again on each call.
            ChanSpeechList.Clear();
            RetryTime.Min = 0;
            RetryTime.Max = 8000;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                ChanSpeech chan = new ChanSpeech();
                // Priority ranges from 0 to MaxChannelCount - 1; with 16 channels that is 0 to 15.
                // Each channel starts at priority 2, bypassed and closed. These defaults are set
                // before subscribing, so they do not clear BypassAll.
                chan.Priority.Max = BasicConfig.MaxChannelCount - 1;
                chan.Priority.Min = 0;
                chan.Priority.Value = 2;
                chan.Bypass.Value = true;
                chan.IsClose.Value = true;
                // Priority and Bypass edits on any channel go to the same handler as the block
                // settings. IsClose and IsAwayOpen edits do not.
                chan.Priority.PropertyChanged += Bypass_PropertyChanged;
                chan.Bypass.PropertyChanged += Bypass_PropertyChanged;
                ChanSpeechList.Add(chan);
            }
            MaxMicNum.PropertyChanged += Bypass_PropertyChanged;
            Theshold.PropertyChanged += Bypass_PropertyChanged;
            RetryTime.PropertyChanged += Bypass_PropertyChanged;
            // BypassAll is set last and has no handler of its own, so initialisation ends with
            // bypass-all on.
            BypassAll.Value = true;
        }
        #endregion

        void Bypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any subscribed edit forces bypass-all off. The handler never turns it back on.
            BypassAll.Value = false;
        }

        /// <summary>
        /// 拷贝构造
        /// </summary>
        protected Speech(Speech param)
            : base(param)
        {
            // InitParam first builds the channel list and ranges, then SetParamValue copies the
            // source's values into it.
            InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            // The source must be a Speech with at least MaxChannelCount channels.
            Speech Data = param as Speech;
            RetryTime.Value = Data.RetryTime.Value;
            Theshold.Value = Data.Theshold.Value;
            MaxMicNum.Value = Data.MaxMicNum.Value;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                ChanSpeechList[i].SetParamValue(Data.ChanSpeechList[i]);
            }

            // BypassAll is copied last because the assignments above can clear it through the
            // change handler. Copying it earlier would let that handler overwrite the source's
            // setting.
            BypassAll.Value = Data.BypassAll.Value;
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        public override object Clone()
        {
            return new Speech(this);
        }

        #region 音频数据
        /// <summary>
        /// 更新音频数据结构
        /// </summary>
        public override object FillAudioStruct()
        {
            SpeechExcitation_t speech = new SpeechExcitation_t(0);
            speech.Theshold = Theshold.Value;
            speech.maxMicNum = MaxMicNum.Value;
            speech.retryTime = RetryTime.Value;

            // Each array holds one byte per channel in list order. Bools are stored as 0 or 1
            // through Convert.ToByte.
            speech.isAwayOpen = (from c in ChanSpeechList
                                 select Convert.ToByte(c.IsAwayOpen.Value)).ToArray();
            speech.isClose = (from c in ChanSpeechList
                              select Convert.ToByte(c.IsClose.Value)).ToArray();
            speech.priority = (from c in ChanSpeechList
                               select Convert.ToByte(c.Priority.Value)).ToArray();
            speech.bypass = (from c in ChanSpeechList
                             select Convert.ToByte(c.Bypass.Value)).ToArray();
            speech.bypassAll = Convert.ToByte(BypassAll.Value);

            return speech;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            SpeechExcitation_t speech = (SpeechExcitation_t)Aud_struct;
            // These assignments may fire the handler and clear BypassAll, which is why BypassAll
            // is read only at the end.
            Theshold.Value = speech.Theshold;
            MaxMicNum.Value = speech.maxMicNum;
            RetryTime.Value = speech.retryTime;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                // IsClose is set to false on every channel rather than read from the struct's
                // isClose array.
                ChanSpeechList[i].IsClose.Value = false;
                // Convert.ToBoolean maps any nonzero byte to true and zero to false.
                ChanSpeechList[i].IsAwayOpen.Value = Convert.ToBoolean(speech.isAwayOpen[i]);
                ChanSpeechList[i].Priority.Value = speech.priority[i];
                ChanSpeechList[i].Bypass.Value = Convert.ToBoolean(speech.bypass[i]);
            }
            // Read last, after the channel and block assignments that may have cleared it.
            BypassAll.Value = Convert.ToBoolean(speech.bypassAll);
        }
        #endregion
    }

    #endregion
}
