/*
 * Holds one channel's equalizer parameters and supports copying them between channels: CanPaste
 * accepts only another EQViewData whose filter list matches in length, Paste copies its values
 * into this EqParam, and Clone builds a new instance with the same values and channel number.
 */
namespace Smart.WinUI.View
{
    #region 命名空间引用


    #endregion

    using Smart.Basic.DspParams;

    public class EQViewData : ChanViewData<EQViewData>
    {
        public Equalizer_P EqParam = new Equalizer_P();

        /// <summary>
        /// 判断是否可以粘贴
        /// </summary>
        /// <param name="viewData"> 被粘贴数据 </param>
        /// <returns></returns>
        public override bool CanPaste(IViewData viewData)
        {
            EQViewData vd = viewData as EQViewData;
            bool res = vd != null
                       && vd.EqParam != null
                       && vd.EqParam.EQFilter.Count == this.EqParam.EQFilter.Count;
            return res;
        }

        /// <summary>
        /// 粘贴数据
        /// </summary>
        /// <param name="viewData"> 被粘贴数据 </param>
        public override void Paste(IViewData viewData)
        {
            EQViewData vd = viewData as EQViewData;
            // Input that is not an EQViewData is silently ignored; no count check happens here.
            if (null != vd)
            {
                this.EqParam.SetParamValue(vd.EqParam);
            }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns> 返回克隆对象 </returns>
        public override object Clone()
        {
            EQViewData vd = new EQViewData()
            {
                EqParam = (Equalizer_P)this.EqParam.Clone(),
            };

            // The clone already has its own EqParam; Paste then copies this instance's values into
            // it.
            vd.Paste(this);
            // ChanNumber is set separately because Paste carries only equalizer values.
            vd.ChanNumber = this.ChanNumber;
            return vd;
        }
    }
}
