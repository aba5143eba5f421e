/*
 * Holds an expander's parameter block for one channel view, and supports copy, paste and clone
 * between views of the same type. Clone gives a separate Expander plus the channel number. Paste
 * overwrites values in place.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 扩展器ViewData
    /// </summary>
    public class ExpanderViewData : ChanViewData<ExpanderViewData>
    {
        #region 参数
        public Expander ExpParam = new Expander();
        #endregion

        /// <summary>
        /// 是否能粘贴
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as ExpanderViewData;
            // Pasting needs a source of this exact view type that carries an expander block. Any
            // other view type, or a null parameter, is refused.
            return data != null && data.ExpParam != null;
        }
        
        /// <summary>
        /// 粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as ExpanderViewData;
            if (data != null)
            {
                // Values are copied into the existing ExpParam rather than swapping the reference,
                // so anything already bound to this object keeps seeing updates. A source of the
                // wrong type is silently ignored.
                this.ExpParam.SetParamValue(data.ExpParam);
            }
        }

        /// <summary>
        /// 克隆ViewData
        /// </summary>
        /// <returns>返回ViewData</returns>
        public override object Clone()
        {
            // The expander block is cloned, so edits to the copy do not reach the source. The
            // channel number is carried over below.
            var retVal = new ExpanderViewData
            {
                ExpParam = (Expander)this.ExpParam.Clone()
            };

            retVal.ChanNumber = this.ChanNumber;

            return retVal;
        }
    }
}
