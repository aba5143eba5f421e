/*
 * Holds the local AEC selection state: one toggle per input channel, the ANS level, the ducker and
 * SPL flags, plus other modules' selections and routers. Paste copies the level, the per-channel
 * toggles and the two flags from any other LocalAECMixerViewData. Clone passes every field through
 * InitCloneData and copies ChanNumber, so fields that are never pasted still reach the copy.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 本地回声消除(AEC)输入混音ViewData
    /// </summary>
    public class LocalAECMixerViewData : ChanViewData<LocalAECMixerViewData>
    {
        /// <summary>
        /// The arrays start empty, not null, so a fresh instance binds zero buttons and pastes
        /// nothing per channel.
        /// </summary>
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];
        public NotifyValue<short> ANSLevel = new NotifyValue<short>();
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        /// <summary>
        /// RemoteMixerValues, the In...MixerValues arrays and both routers travel only through
        /// Clone; Paste and LocalAECMixerView leave them unused.
        /// </summary>
        public NotifyValue<bool>[] RemoteMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SPLMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool>[] InANCMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InAutoMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InDuckerMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as LocalAECMixerViewData;
            // Only the type is checked, so even a source with empty arrays is accepted.
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as LocalAECMixerViewData;
            if (data != null)
            {
                PasteValue(this.ANSLevel, data.ANSLevel);
                PasteValues(this.MixerValues, data.MixerValues);
                PasteValue(this.DuckerMixerValues, data.DuckerMixerValues);
                PasteValue(this.SPLMixerValues, data.SPLMixerValues);
            }
        }

        public override object Clone()
        {
            var retVal = new LocalAECMixerViewData
            {
                InputChanName = InitCloneData(this.InputChanName),
                ANSLevel = InitCloneData(this.ANSLevel),
                MixerValues = InitCloneData(this.MixerValues),
                RemoteMixerValues = InitCloneData(this.RemoteMixerValues),
                DuckerMixerValues = InitCloneData(this.DuckerMixerValues),
                SPLMixerValues = InitCloneData(this.SPLMixerValues),
                InANCMixerValues = InitCloneData(this.InANCMixerValues),
                InAutoMixerValues = InitCloneData(this.InAutoMixerValues),
                InDuckerMixerValues = InitCloneData(this.InDuckerMixerValues),
                InDuckerrouter = InitCloneData(this.InDuckerrouter),
                InANCrouter = InitCloneData(this.InANCrouter),
            };
            // Copying ChanNumber keeps the clone tied to the same channel as its source.
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
