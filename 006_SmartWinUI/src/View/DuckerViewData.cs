/*
 * Holds a ducker's state: parameters, router index, AFC/ANS flags, per-input gains and selections,
 * output mixer selections, a router and the input names. Paste copies the parameter values and all
 * the flags, gains and selections from another instance, while the router and names stay. Clone
 * copies every field, assigns the router directly and keeps the channel number.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 闪避器(Ducker)ViewData
    /// </summary>
    public class DuckerViewData : ChanViewData<DuckerViewData>
    {
        public Ducker DuckerParam = new Ducker();
        public NotifyValue<int> RouterValue = new NotifyValue<int>();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<short>[] MixerGains = new NotifyValue<short>[0];
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] OutputMixerValues = new NotifyValue<bool>[0];
        public Router AutoMixerDuckerRouter;
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];

        public override bool CanPaste(IViewData viewData)
        {
            // Any non-null DuckerViewData is accepted; array lengths are not compared here.
            var data = viewData as DuckerViewData;
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as DuckerViewData;
            if (data != null)
            {
                // Parameter values go through SetParamValue, single NotifyValue fields through
                // PasteValue, and arrays through PasteValues.
                this.DuckerParam.SetParamValue(data.DuckerParam);
                PasteValue(this.RouterValue, data.RouterValue);
                PasteValue(this.AfcValue, data.AfcValue);
                PasteValue(this.AnsValue, data.AnsValue);
                PasteValues(this.MixerGains, data.MixerGains);
                PasteValues(this.MixerValues, data.MixerValues);
                PasteValues(this.OutputMixerValues, data.OutputMixerValues);
            }
        }

        public override object Clone()
        {
            // AutoMixerDuckerRouter is assigned directly rather than through Clone or
            // InitCloneData; every other field is copied through one of those.
            var retVal = new DuckerViewData
            {
                DuckerParam = (Ducker)this.DuckerParam.Clone(),
                RouterValue = InitCloneData(this.RouterValue),
                AfcValue = InitCloneData(this.AfcValue),
                AnsValue = InitCloneData(this.AnsValue),
                MixerGains = InitCloneData(this.MixerGains),
                MixerValues = InitCloneData(this.MixerValues),
                OutputMixerValues = InitCloneData(this.OutputMixerValues),
                AutoMixerDuckerRouter = this.AutoMixerDuckerRouter,
                InputChanName = InitCloneData(this.InputChanName),
            };
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
