using System.Collections.Generic;
using Smart.Basic;

namespace Smart.WinUI.UserControls.Diagram
{
    /// <summary>
    /// AFC数据
    /// </summary>
    public class Equalizer_AFC
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Equalizer_AFC()
        {

        }
        /// <summary>
        /// AFC滤波器段数
        /// </summary>
        public NotifyValue<int> SectionNum = new NotifyValue<int>();

        /// <summary>
        /// AFC滤波器
        /// </summary>
        [Smart.Basic.CompileAttribute]
        public List<AFCFilter> AfcFilter = new List<AFCFilter>();

        /// <summary>
        /// 平坦
        /// </summary>
        public NotifyValue<bool> FalttenAll = new NotifyValue<bool>();

        /// <summary>
        /// 整体旁路
        /// </summary>
        [Smart.Basic.CompileAttribute(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();


    }
}
