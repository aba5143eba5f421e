/*
 * Holds the per-channel state of the feedback suppression (AFC) input mixer as notifying values.
 * That state covers the input names, per-input selection flags, bypass and limits, 16-slot howling
 * arrays, and selection flags and routers that belong to other modules. Paste copies a chosen
 * subset of these fields from another instance of the same type. Clone builds a new instance field
 * by field through InitCloneData and then carries the channel number across.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 反馈抑制(AFC)输入混音ViewData
    /// </summary>
    public class InAFCMixerViewData : ChanViewData<InAFCMixerViewData>
    {
        /// <summary>
        /// Every array field here starts with zero length. Code that indexes one has to check
        /// Length, or rely on the array having been replaced with a sized one.
        /// </summary>
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<int> ClearFilter = new NotifyValue<int>();
        public NotifyValue<int> MaxDepthLimit = new NotifyValue<int>();
        public NotifyValue<int> MaxWidthLimit = new NotifyValue<int>();
        public NotifyValue<int> HowlingMask = new NotifyValue<int>();
        /// <summary>
        /// HowlingFreq, howlingType, HowlingWidth and HowlingDepth each have 16 slots, so they line
        /// up by index. Clone copies all four, but Paste leaves them alone.
        /// </summary>
        public NotifyValue<int>[] HowlingFreq = new NotifyValue<int>[16];
        public NotifyValue<byte>[] howlingType = new NotifyValue<byte>[16];
        public NotifyValue<int>[] HowlingWidth = new NotifyValue<int>[16];
        public NotifyValue<int>[] HowlingDepth = new NotifyValue<int>[16];
        public NotifyValue<int> Locked = new NotifyValue<int>();
        public NotifyValue<byte> OctOption = new NotifyValue<byte>();
        public NotifyValue<byte> FilterNum = new NotifyValue<byte>();
        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SPLMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool>[] InANCMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InAutoMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InDuckerMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();
        public NotifyValue<bool>[] AllMixerFromAFCValue = new NotifyValue<bool>[0];
        /// <summary>
        /// The two-dimensional matrix is carried by Clone only. Paste does not copy it.
        /// </summary>
        public NotifyValue<bool>[,] AllMixMatrix = new NotifyValue<bool>[0, 0];

        /// <summary>
        /// The `as` cast yields null for null or for any other IViewData type, so only another
        /// InAFCMixerViewData can be pasted.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as InAFCMixerViewData;
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            // Paste skips InputChanName, ClearFilter, HowlingMask, the four howling arrays, the
            // InANC, InAuto and InDucker selections and routers, and AllMixMatrix. An argument of
            // the wrong type leaves this object unchanged and raises no error.
            var data = viewData as InAFCMixerViewData;
            if (data != null)
            {
                PasteValues(this.MixerValues, data.MixerValues);
                PasteValue(this.ByPass, data.ByPass);
                PasteValue(this.MaxDepthLimit, data.MaxDepthLimit);
                PasteValue(this.MaxWidthLimit, data.MaxWidthLimit);
                // Locked is pasted together with the module settings, so a paste also carries the
                // source's lock state over.
                PasteValue(this.Locked, data.Locked);
                PasteValue(this.OctOption, data.OctOption);
                PasteValue(this.FilterNum, data.FilterNum);
                PasteValue(this.DuckerMixerValues, data.DuckerMixerValues);
                PasteValue(this.SPLMixerValues, data.SPLMixerValues);
                PasteValues(this.AllMixerFromAFCValue, data.AllMixerFromAFCValue);
            }
        }

        public override object Clone()
        {
            // Unlike Paste, the clone includes every field, including names, howling data and
            // other modules' selections.
            var retVal = new InAFCMixerViewData
            {
                InputChanName = InitCloneData(this.InputChanName),
                MixerValues = InitCloneData(this.MixerValues),
                ByPass = InitCloneData(this.ByPass),
                ClearFilter = InitCloneData(this.ClearFilter),
                MaxDepthLimit = InitCloneData(this.MaxDepthLimit),
                MaxWidthLimit = InitCloneData(this.MaxWidthLimit),
                HowlingMask = InitCloneData(this.HowlingMask),
                HowlingFreq = InitCloneData(this.HowlingFreq),
                howlingType = InitCloneData(this.howlingType),
                HowlingWidth = InitCloneData(this.HowlingWidth),
                HowlingDepth = InitCloneData(this.HowlingDepth),
                Locked = InitCloneData(this.Locked),
                OctOption = InitCloneData(this.OctOption),
                FilterNum = InitCloneData(this.FilterNum),
                DuckerMixerValues = InitCloneData(this.DuckerMixerValues),
                SPLMixerValues = InitCloneData(this.SPLMixerValues),
                InANCMixerValues = InitCloneData(this.InANCMixerValues),
                InAutoMixerValues = InitCloneData(this.InAutoMixerValues),
                InDuckerMixerValues = InitCloneData(this.InDuckerMixerValues),
                InDuckerrouter = InitCloneData(this.InDuckerrouter),
                InANCrouter = InitCloneData(this.InANCrouter),
                AllMixerFromAFCValue = InitCloneData(this.AllMixerFromAFCValue),
                AllMixMatrix = InitCloneData(this.AllMixMatrix),
            };
            // ChanNumber is not in the initializer, so it is set afterwards; without it the clone
            // would keep the default channel number.
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
