/*
 * Holds the state of one cascaded digital output in the mixer matrix. It keeps AFC, ANS and AEC
 * parameter objects, a bypass flag, the output's processing-module crosspoints, its analog and
 * digital input crosspoints, and the selections other modules have made. Paste copies only the
 * crosspoint values from another instance of the same type, and CanPaste must accept that instance
 * first. Module parameters, bypass and the other modules' selections stay as they are. Clone
 * builds a new instance, copies every field through Clone or InitCloneData, and keeps the channel
 * number.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 数字输出(级联)混音矩阵ViewData：一个输出通道的各路输入交叉点及处理模块路由
    /// </summary>
    public class DAllMixerViewData : ChanViewData<DAllMixerViewData>
    {
        #region 参数
        /// <summary>
        /// Clone copies these parameter objects through their own Clone, but Paste never touches
        /// them.
        /// </summary>
        public AFC AfcParam = new AFC();
        public ANS AnsParam = new ANS();
        public AEC AecParam = new AEC();
        #endregion

        /// <summary>
        /// 数字自动混音旁通
        /// </summary>
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        #region 本输出的处理模块交叉点
        public NotifyValue<bool> AFCValue = new NotifyValue<bool>();
        public NotifyValue<bool> ANSValue = new NotifyValue<bool>();
        public NotifyValue<bool> AECValue = new NotifyValue<bool>();
        public NotifyValue<bool> DuckerValue = new NotifyValue<bool>();
        public NotifyValue<bool> SPLValue = new NotifyValue<bool>();
        #endregion

        #region 输入交叉点
        /// <summary>
        /// Both input crosspoint arrays start as zero-length arrays rather than null, so the null
        /// checks in CanPaste pass for a freshly constructed instance.
        /// </summary>
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] DMixerValues = new NotifyValue<bool>[0];
        #endregion

        #region 其它模块的输入选择(用于显示和判断)
        /// <summary>
        /// These are other modules' input selections, kept for display and decisions. Clone copies
        /// them, but Paste leaves them unchanged.
        /// </summary>
        public NotifyValue<bool>[] InANCMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InDuckerMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InAutoMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] DInAutoMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InAFCMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InANSMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InLocalAECMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] InRemoteAECMixerValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] AecBypassDecideValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] AfcBypassDecideValues = new NotifyValue<bool>[0];
        public NotifyValue<bool>[] AnsBypassDecideValues = new NotifyValue<bool>[0];
        /// <summary>
        /// These routes are single int values rather than per-input flags. Like the selection
        /// arrays above, they are cloned but not pasted.
        /// </summary>
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();
        #endregion

        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];

        /// <summary>
        /// Accepts only another DAllMixerViewData whose two input crosspoint arrays are non-null. A
        /// null argument or a different view data type returns false.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as DAllMixerViewData;
            return data != null && data.MixerValues != null && data.DMixerValues != null;
        }

        /// <summary>
        /// 粘贴本输出的交叉点(模拟、数字及处理模块)
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as DAllMixerViewData;
            if (data != null)
            {
                // Copies the analog and digital input crosspoints first, then the five
                // processing-module flags. ByPass and the AFC/ANS/AEC parameter objects are not
                // pasted.
                PasteValues(this.MixerValues, data.MixerValues);
                PasteValues(this.DMixerValues, data.DMixerValues);
                PasteValue(this.AFCValue, data.AFCValue);
                PasteValue(this.ANSValue, data.ANSValue);
                PasteValue(this.AECValue, data.AECValue);
                PasteValue(this.DuckerValue, data.DuckerValue);
                PasteValue(this.SPLValue, data.SPLValue);
            }
        }

        public override object Clone()
        {
            var retVal = new DAllMixerViewData
            {
                AfcParam = (AFC)this.AfcParam.Clone(),
                AnsParam = (ANS)this.AnsParam.Clone(),
                AecParam = (AEC)this.AecParam.Clone(),
                ByPass = InitCloneData(this.ByPass),
                AFCValue = InitCloneData(this.AFCValue),
                ANSValue = InitCloneData(this.ANSValue),
                AECValue = InitCloneData(this.AECValue),
                DuckerValue = InitCloneData(this.DuckerValue),
                SPLValue = InitCloneData(this.SPLValue),
                MixerValues = InitCloneData(this.MixerValues),
                DMixerValues = InitCloneData(this.DMixerValues),
                InANCMixerValues = InitCloneData(this.InANCMixerValues),
                InDuckerMixerValues = InitCloneData(this.InDuckerMixerValues),
                InAutoMixerValues = InitCloneData(this.InAutoMixerValues),
                DInAutoMixerValues = InitCloneData(this.DInAutoMixerValues),
                InAFCMixerValues = InitCloneData(this.InAFCMixerValues),
                InANSMixerValues = InitCloneData(this.InANSMixerValues),
                InLocalAECMixerValues = InitCloneData(this.InLocalAECMixerValues),
                InRemoteAECMixerValues = InitCloneData(this.InRemoteAECMixerValues),
                AecBypassDecideValues = InitCloneData(this.AecBypassDecideValues),
                AfcBypassDecideValues = InitCloneData(this.AfcBypassDecideValues),
                AnsBypassDecideValues = InitCloneData(this.AnsBypassDecideValues),
                InDuckerrouter = InitCloneData(this.InDuckerrouter),
                InANCrouter = InitCloneData(this.InANCrouter),
                InputChanName = InitCloneData(this.InputChanName),
            };
            // ChanNumber is assigned after the object initializer, so the clone reports the same
            // output channel as the source.
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
