/*
 * Holds the per-channel state of the noise suppression (ANS) input mixer: input names, selection
 * flags, the ANS level, an AGC parameter object, and selection flags and routers of other modules.
 * Paste copies the module settings and this module's selections from another instance of the same
 * type. Clone rebuilds every field, cloning the AGC object through its own Clone.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 噪声抑制(ANS)输入混音ViewData
    /// </summary>
    public class InANSMixerViewData : ChanViewData<InANSMixerViewData>
    {
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<int> ANSLevel = new NotifyValue<int>();
        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SPLMixerValues = new NotifyValue<bool>();
        /// <summary>
        /// InANSMixerView binds its bypass button to this object's Bypass. For that reason Paste
        /// writes into this instance rather than replacing the reference.
        /// </summary>
        public AGC AgcParam = new AGC();
        public NotifyValue<bool>[] InANCMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InAutoMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InDuckerMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();
        public NotifyValue<bool>[] AllMixerFromANSValue = new NotifyValue<bool>[0];
        public NotifyValue<bool>[,] AllMixMatrix = new NotifyValue<bool>[0, 0];

        /// <summary>
        /// Returns true only for another InANSMixerViewData; null and other types give false.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as InANSMixerViewData;
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            // Fields that are not pasted: InputChanName, the InANC, InAuto and InDucker selections
            // and routers, and AllMixMatrix. A source of the wrong type is ignored without error.
            var data = viewData as InANSMixerViewData;
            if (data != null)
            {
                PasteValues(this.MixerValues, data.MixerValues);
                PasteValue(this.ANSLevel, data.ANSLevel);
                // SetParamValue copies values into the existing AGC object. Any control already
                // bound to this.AgcParam therefore sees the pasted values.
                this.AgcParam.SetParamValue(data.AgcParam);
                PasteValue(this.DuckerMixerValues, data.DuckerMixerValues);
                PasteValue(this.SPLMixerValues, data.SPLMixerValues);
                PasteValues(this.AllMixerFromANSValue, data.AllMixerFromANSValue);
            }
        }

        public override object Clone()
        {
            var retVal = new InANSMixerViewData
            {
                InputChanName = InitCloneData(this.InputChanName),
                MixerValues = InitCloneData(this.MixerValues),
                ANSLevel = InitCloneData(this.ANSLevel),
                DuckerMixerValues = InitCloneData(this.DuckerMixerValues),
                SPLMixerValues = InitCloneData(this.SPLMixerValues),
                AgcParam = (AGC)this.AgcParam.Clone(),
                InANCMixerValues = InitCloneData(this.InANCMixerValues),
                InAutoMixerValues = InitCloneData(this.InAutoMixerValues),
                InDuckerMixerValues = InitCloneData(this.InDuckerMixerValues),
                InDuckerrouter = InitCloneData(this.InDuckerrouter),
                InANCrouter = InitCloneData(this.InANCrouter),
                AllMixerFromANSValue = InitCloneData(this.AllMixerFromANSValue),
                AllMixMatrix = InitCloneData(this.AllMixMatrix),
            };
            // ChanNumber is copied after construction so the clone refers to the same channel.
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
