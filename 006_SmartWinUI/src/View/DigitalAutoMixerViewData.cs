/*
 * Holds one digital auto mixer's parameters, a ducker router and the input channel names. Paste
 * accepts any instance of this type and copies only the parameter values. Clone copies the
 * parameters and names, and assigns the router directly instead of cloning it.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 数字自动混音ViewData
    /// </summary>
    public class DigitalAutoMixerViewData : ChanViewData<DigitalAutoMixerViewData>
    {
        public AutoMixer D_AutoMixerParam = new AutoMixer();
        public Router AutoMixerDuckerRouter;
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as DigitalAutoMixerViewData;
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as DigitalAutoMixerViewData;
            if (data != null)
            {
                // Only the parameter object is pasted; AutoMixerDuckerRouter and InputChanName
                // keep their current values.
                this.D_AutoMixerParam.SetParamValue(data.D_AutoMixerParam);
            }
        }

        public override object Clone()
        {
            var retVal = new DigitalAutoMixerViewData
            {
                D_AutoMixerParam = (AutoMixer)this.D_AutoMixerParam.Clone(),
                AutoMixerDuckerRouter = this.AutoMixerDuckerRouter,
                InputChanName = InitCloneData(this.InputChanName),
            };
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
