using System;

using Smart.Basic;

namespace Smart.WinUI.UserControls.Diagram
{
    /// <summary>
    /// AFC单个滤波器参数
    /// </summary>
    [Serializable]
    public class AFCFilter
    {
        /// <summary>
        /// 频率
        /// </summary>
        [Smart.Basic.CompileAttribute]
        public NotifyValue<int> Freq = new NotifyValue<int>();

        /// <summary>
        /// 增益
        /// </summary>
        [Smart.Basic.CompileAttribute]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        /// <summary>
        /// Q值
        /// </summary>
        [Smart.Basic.CompileAttribute]
        public NotifyValue<int> QValue = new NotifyValue<int>();

        /// <summary>
        /// 抑制深度
        /// </summary>
        [Smart.Basic.CompileAttribute]
        public NotifyValue<short> Resonance = new NotifyValue<short>();

        /// <summary>
        /// 旁路
        /// </summary>
        [Smart.Basic.CompileAttribute]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public AFCFilter()
        {
            // Every new filter, including one created by deserialization through this constructor,
            // starts from the same bounds and defaults, so InitParam can also be called later to
            // reset a filter.
            InitParam();
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        public void InitParam()
        {
            // Bounds are set before the defaults at lines 69-72, so each default is given against
            // its final range; Freq runs 2000 to 2000000, which with the initial value puts Freq
            // at its minimum.
            Freq.Max = 2000000;
            Freq.Min = 2000;
            Gain.Max = 0;
            Gain.Min = -3000;
            QValue.Max = 6000;
            QValue.Min = 10;
            // Resonance is a short with a range of 30 to 300; its default of 100 sits inside that
            // range, not at either end.
            Resonance.Max = 300;
            Resonance.Min = 30;

            // Freq and QValue start at their minimums and Gain at its maximum of 0, so a new
            // filter sits at the lower edge of the frequency range with no cut applied.
            Freq.Value = 2000;
            Gain.Value = 0;
            QValue.Value = 10;
            Resonance.Value = 100;

            ByPass.Value = false;

        }
    }

    /// <summary>
    /// EQ 图像编辑使用的临时点对象
    /// </summary>
    public class EQCircularPointS
    {
        /// <summary>
        /// 圆的直径
        /// </summary>
        public int diameter;

        /// <summary>
        /// 带
        /// </summary>
        public int band;

        /// <summary>
        /// 频率/增益
        /// </summary>
        public int     ismidnumber;

        /// <summary>
        /// 对应的MainCtrl 在 MainPanel中的 颜色
        /// </summary>
        public System.Drawing.Color mainCtrlColor;

        /// <summary>
        /// 坐标
        /// </summary>
        public System.Drawing.Point Location;

        /// <summary>
        /// 对应的SubCtrl 在MainPanel中的 颜色 -- 用于附属控制点
        /// </summary>
        public System.Drawing.Color subCtrlColor;

        /// <summary>
        /// 设置 EQ 图像编辑的 临时点对象 -- 主 控制点
        /// </summary>
        /// <param name="Tdiameter"></param>
        /// <param name="tmainCtrlColor"></param>
        /// <param name="tband"></param>
        /// <param name="tismidnumber"></param>
        /// <param name="tpoint"></param>
        public void SetMainCtrlPoint(int Tdiameter, System.Drawing.Color tmainCtrlColor,  int tband, int tismidnumber,  System.Drawing.Point tpoint)
        {
            // Only mainCtrlColor is written here; subCtrlColor keeps whatever an earlier
            // SetSubCtrlPoint call left, so one object can carry both colours.
            diameter = Tdiameter;
            mainCtrlColor = tmainCtrlColor;
            band = tband;
            ismidnumber = tismidnumber;
            Location = tpoint;
        }

        /// <summary>
        /// 设置 EQ 图像编辑的 临时点对象 -- 附属 控制点
        /// </summary>
        /// <param name="tdiameter"></param>
        /// <param name="tsubCtrlColor"></param>
        /// <param name="tband"></param>
        /// <param name="tismidnumber"></param>
        /// <param name="tpoint"></param>
        public void SetSubCtrlPoint(int tdiameter,  System.Drawing.Color tsubCtrlColor, int tband,  int tismidnumber, System.Drawing.Point tpoint)
        {
            // Mirror of SetMainCtrlPoint: mainCtrlColor is left untouched while diameter, band,
            // ismidnumber and Location are overwritten.
            diameter = tdiameter;
            subCtrlColor = tsubCtrlColor;
            band = tband;
            ismidnumber = tismidnumber;
            Location = tpoint;
        }
    }

}
