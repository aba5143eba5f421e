/*
 * Holds one input channel's input source state: an Inputter and a GEN parameter object, a device
 * channel number, meter and output router values, and shared arrays of the telephone and pitch
 * flags. InputSourceView binds controls to these values and uses the shared arrays to clear the
 * flags of other channels. Paste copies only the two parameter objects into the existing
 * instances, while Clone copies every field.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入源ViewData(信号发生器、幻象电源、反相、灵敏度、音调、电话)
    /// </summary>
    public class InputSourceViewData : ChanViewData<InputSourceViewData>
    {
        public Inputter InpParam = new Inputter();
        public GEN GenParam = new GEN();

        /// <summary>
        /// 设备通道号(可与ChanNumber不同)
        /// </summary>
        public NotifyValue<int> ChanNo = new NotifyValue<int>();

        public NotifyValue<int> MeterRefInRouterValue = new NotifyValue<int>();
        public NotifyValue<int> OutputRefInRouterValue = new NotifyValue<int>();

        /// <summary>
        /// InputSourceView compares these entries by reference with this channel's InpParam.Tel and
        /// IsPitch. The channel's own flag is skipped only if the array holds that same instance.
        /// </summary>
        public NotifyValue<bool>[] TelValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] PitchValues = new NotifyValue<bool>[0];

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as InputSourceViewData;
            // The source's parameter objects must also be non-null, because Paste dereferences
            // both of them.
            return data != null && data.InpParam != null && data.GenParam != null;
        }

        /// <summary>
        /// 粘贴输入源与信号发生器设置；名称、路由和其它通道的标志不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as InputSourceViewData;
            if (data != null)
            {
                // Values are copied into the existing parameter objects instead of replacing them,
                // so controls bound to this channel keep updating.
                this.InpParam.SetParamValue(data.InpParam);
                this.GenParam.SetParamValue(data.GenParam);
            }
        }

        public override object Clone()
        {
            var retVal = new InputSourceViewData
            {
                InpParam = (Inputter)this.InpParam.Clone(),
                GenParam = (GEN)this.GenParam.Clone(),
                ChanNo = InitCloneData(this.ChanNo),
                MeterRefInRouterValue = InitCloneData(this.MeterRefInRouterValue),
                OutputRefInRouterValue = InitCloneData(this.OutputRefInRouterValue),
                TelValues = InitCloneData(this.TelValues),
                PitchValues = InitCloneData(this.PitchValues),
            };
            // ChanNumber is set outside the initializer so the clone keeps the same channel index.
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
