/*
 * Holds one output channel's sensitivity, mute and telephone-output values for copy and paste
 * between channels. Paste takes the sensitivity, mute and single telephone flag from another
 * OutputSensitivityViewData, while Clone passes all four fields through InitCloneData and copies
 * ChanNumber.
 */
using Smart.Basic;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输出灵敏度ViewData(灵敏度、静音、电话输出)
    /// </summary>
    public class OutputSensitivityViewData : ChanViewData<OutputSensitivityViewData>
    {
        public NotifyValue<int> SensitivityValue = new NotifyValue<int>();
        public NotifyValue<bool> MuteValue = new NotifyValue<bool>();
        public NotifyValue<bool> TelValue = new NotifyValue<bool>();
        /// <summary>
        /// Carried only by Clone; Paste copies the single TelValue flag and leaves this array
        /// unchanged.
        /// </summary>
        public NotifyValue<bool>[] TelValues = new NotifyValue<bool>[0];

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as OutputSensitivityViewData;
            // A source whose SensitivityValue was replaced with null is refused, even if its other
            // fields are set.
            return data != null && data.SensitivityValue != null;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as OutputSensitivityViewData;
            if (data != null)
            {
                PasteValue(this.SensitivityValue, data.SensitivityValue);
                PasteValue(this.MuteValue, data.MuteValue);
                PasteValue(this.TelValue, data.TelValue);
            }
        }

        public override object Clone()
        {
            var retVal = new OutputSensitivityViewData
            {
                SensitivityValue = InitCloneData(this.SensitivityValue),
                MuteValue = InitCloneData(this.MuteValue),
                TelValue = InitCloneData(this.TelValue),
                TelValues = InitCloneData(this.TelValues),
            };
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
