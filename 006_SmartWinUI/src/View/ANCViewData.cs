/*
 * Per-channel view data for the ambient noise compensation page. It holds the ANC parameters plus
 * notify values for routing, module switches, mixer selections and gains, and input channel names.
 * Paste copies the parameters and selections. Clone rebuilds each notify value through
 * InitCloneData and keeps ChanNumber.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 环境噪声补偿(ANC)ViewData
    /// </summary>
    public class ANCViewData : ChanViewData<ANCViewData>
    {
        public ANC AncParam = new ANC();
        public NotifyValue<int> RouterValue = new NotifyValue<int>();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<short> DuckerThresHold = new NotifyValue<short>();
        /// <summary>
        /// The arrays start empty rather than null, so the loops in Paste and Clone can run before
        /// they are filled.
        /// </summary>
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<short>[] MixerGains = new NotifyValue<short>[0];
        public NotifyValue<bool>[] OutputMixerValues = new NotifyValue<bool>[0];
        /// <summary>
        /// This has no initializer and can be null; Clone assigns it as is rather than through
        /// InitCloneData.
        /// </summary>
        public Router AutoMixerSPLRouter;
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as ANCViewData;
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as ANCViewData;
            if (data != null)
            {
                this.AncParam.SetParamValue(data.AncParam);
                // DuckerThresHold and InputChanName are left out, so pasting keeps the target's
                // threshold and channel names.
                PasteValue(this.RouterValue, data.RouterValue);
                PasteValue(this.AfcValue, data.AfcValue);
                PasteValue(this.AnsValue, data.AnsValue);
                PasteValues(this.MixerValues, data.MixerValues);
                PasteValues(this.MixerGains, data.MixerGains);
                PasteValues(this.OutputMixerValues, data.OutputMixerValues);
            }
        }

        public override object Clone()
        {
            var retVal = new ANCViewData
            {
                AncParam = (ANC)this.AncParam.Clone(),
                RouterValue = InitCloneData(this.RouterValue),
                AfcValue = InitCloneData(this.AfcValue),
                AnsValue = InitCloneData(this.AnsValue),
                DuckerThresHold = InitCloneData(this.DuckerThresHold),
                MixerValues = InitCloneData(this.MixerValues),
                MixerGains = InitCloneData(this.MixerGains),
                OutputMixerValues = InitCloneData(this.OutputMixerValues),
                AutoMixerSPLRouter = this.AutoMixerSPLRouter,
                InputChanName = InitCloneData(this.InputChanName),
            };
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
