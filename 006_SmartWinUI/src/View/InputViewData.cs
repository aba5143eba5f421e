/*
 * Holds one input channel strip's bindable values (name, fader gain, valid gain, sensitivity,
 * meter position, mute, meter level) alongside its Inputter and GEN parameter objects, and
 * implements the ChanViewData paste and clone contract. Paste takes only fader, mute and meter
 * position from another InputViewData. Clone builds a new instance from InitCloneData results, the
 * parameter objects' own Clone, and the same ChanNumber.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入通道条视图数据(名称、推子、静音、表)
    /// </summary>
    public class InputViewData : ChanViewData<InputViewData>, IInOutChanViewData
    {
        /// <summary>
        /// Cloned through Inputter.Clone but never pasted, so a paste leaves this channel's input
        /// parameters as they are.
        /// </summary>
        public Inputter InpParam = new Inputter();
        public GEN GenParam = new GEN();

        public NotifyValue<float> MeterValue { get; set; }
        public NotifyValue<string> ChanName { get; set; }

        public NotifyValue<int> chanGain = new NotifyValue<int>();
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set { chanGain = value; }
        }

        public NotifyValue<int> Sensitivity { get; set; }
        public NotifyValue<bool> IsPreMeter { get; set; }
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        /// <summary>
        /// Accepts only an InputViewData whose ChanGain is non-null; the field starts non-null, but
        /// the ChanGain setter can replace it with null.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as InputViewData;
            return data != null && data.ChanGain != null;
        }

        /// <summary>
        /// 粘贴推子、静音和表前后设置(名称不粘贴)
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as InputViewData;
            if (data != null)
            {
                PasteValue(ChanGain, data.ChanGain);
                PasteValue(Mute, data.Mute);
                PasteValue(IsPreMeter, data.IsPreMeter);
            }
        }

        public override object Clone()
        {
            var retVal = new InputViewData
            {
                InpParam = (Inputter)InpParam.Clone(),
                GenParam = (GEN)GenParam.Clone(),
                MeterValue = MeterValue,
                ChanName = InitCloneData(ChanName),
                ChanGain = InitCloneData(ChanGain),
                Sensitivity = InitCloneData(Sensitivity),
                IsPreMeter = InitCloneData(IsPreMeter),
                ValidChanGain = InitCloneData(ValidChanGain),
                Mute = InitCloneData(Mute),
            };
            retVal.ChanNumber = ChanNumber;
            return retVal;
        }
    }
}
