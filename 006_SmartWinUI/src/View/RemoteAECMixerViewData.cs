/*
 * Holds the remote AEC selection state: one toggle per input channel, the AEC level, the ducker
 * and SPL flags, plus other modules' selections and routers. Paste copies the level, the
 * per-channel toggles and the two flags from any other RemoteAECMixerViewData. Clone passes every
 * field through InitCloneData and copies ChanNumber, so fields that are never pasted still reach
 * the copy.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 远端回声消除(AEC)输入混音ViewData
    /// </summary>
    public class RemoteAECMixerViewData : ChanViewData<RemoteAECMixerViewData>
    {
        /// <summary>
        /// The arrays start empty, not null, so a fresh instance binds zero buttons and pastes
        /// nothing per channel.
        /// </summary>
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];
        public NotifyValue<short> AECLevel = new NotifyValue<short>();
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        /// <summary>
        /// LocalMixerValues, the In...MixerValues arrays and both routers travel only through
        /// Clone; Paste and RemoteAECMixerView leave them unused.
        /// </summary>
        public NotifyValue<bool>[] LocalMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SPLMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool>[] InANCMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InAutoMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InDuckerMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as RemoteAECMixerViewData;
            // Only the type is checked, so even a source with empty arrays is accepted.
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as RemoteAECMixerViewData;
            if (data != null)
            {
                PasteValue(this.AECLevel, data.AECLevel);
                PasteValues(this.MixerValues, data.MixerValues);
                PasteValue(this.DuckerMixerValues, data.DuckerMixerValues);
                PasteValue(this.SPLMixerValues, data.SPLMixerValues);
            }
        }

        public override object Clone()
        {
            var retVal = new RemoteAECMixerViewData
            {
                InputChanName = InitCloneData(this.InputChanName),
                AECLevel = InitCloneData(this.AECLevel),
                MixerValues = InitCloneData(this.MixerValues),
                LocalMixerValues = InitCloneData(this.LocalMixerValues),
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
