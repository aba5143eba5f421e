/*
 * View data for the auto-mixer page. It holds two auto-mixer parameter sets with their input
 * selections, AFC/ANS flags, a ducker router and input names. Paste transfers the parameters,
 * selections and the two flags. Clone builds a separate copy, including the channel number.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 自动混音ViewData(模拟与网络)
    /// </summary>
    public class AutoMixerViewData : ChanViewData<AutoMixerViewData>
    {
        /// <summary>
        /// The A_ and D_ fields come in pairs, and Paste and Clone always handle both together.
        /// </summary>
        public AutoMixer A_AutoMixerParam = new AutoMixer();
        public AutoMixer D_AutoMixerParam = new AutoMixer();
        public NotifyValue<bool>[] A_MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] D_MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        /// <summary>
        /// Null unless assigned. Clone hands this reference straight across without cloning it, and
        /// Paste does not touch it.
        /// </summary>
        public Router AutoMixerDuckerRouter;
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];
        public NotifyValue<string>[] DigitalInputChanName = new NotifyValue<string>[0];

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as AutoMixerViewData;
            // Accepts any AutoMixerViewData, with no null checks on its arrays.
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as AutoMixerViewData;
            if (data != null)
            {
                // Parameters are written into the existing objects with SetParamValue rather than
                // by replacing the references.
                this.A_AutoMixerParam.SetParamValue(data.A_AutoMixerParam);
                this.D_AutoMixerParam.SetParamValue(data.D_AutoMixerParam);
                PasteValues(this.A_MixerValues, data.A_MixerValues);
                PasteValues(this.D_MixerValues, data.D_MixerValues);
                PasteValue(this.AfcValue, data.AfcValue);
                PasteValue(this.AnsValue, data.AnsValue);
            }
        }

        public override object Clone()
        {
            var retVal = new AutoMixerViewData
            {
                A_AutoMixerParam = (AutoMixer)this.A_AutoMixerParam.Clone(),
                D_AutoMixerParam = (AutoMixer)this.D_AutoMixerParam.Clone(),
                A_MixerValues = InitCloneData(this.A_MixerValues),
                D_MixerValues = InitCloneData(this.D_MixerValues),
                AfcValue = InitCloneData(this.AfcValue),
                AnsValue = InitCloneData(this.AnsValue),
                AutoMixerDuckerRouter = this.AutoMixerDuckerRouter,
                InputChanName = InitCloneData(this.InputChanName),
                DigitalInputChanName = InitCloneData(this.DigitalInputChanName),
            };
            // Set separately because ChanNumber is not in the initializer list.
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
