namespace Smart.WinUI.Forms
{
    /// <summary>
    /// 模块信息
    /// </summary>
    public class ModuleInfo
    {
        /// <summary>
        /// 模块名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 混音
        /// </summary>
        public bool IsHaveAutoMixer { get; set; }

        /// <summary>
        /// 串音电平
        /// </summary>
        public bool IsHaveDuckSPL { get; set; }

        /// <summary>
        /// 自动增益
        /// </summary>
        public bool IsHaveAFC { get; set; }

        /// <summary>
        /// 回声消除
        /// </summary>
        public bool IsHaveAEC { get; set; }

        /// <summary>
        /// 抑制噪声
        /// </summary>
        public bool IsHaveANS { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public bool IsHaveTel { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public bool IsEX { get; set; }

        /// <summary>
        /// 新扩展
        /// </summary>
        public bool IsNewEX { get; set; }


        /// <summary>
        /// Cobranet
        /// </summary>
        public bool IsCobranet { get; set; }

        /// <summary>
        /// 中插
        /// </summary>
        public bool IsHaveCA { get; set; }

        /// <summary>
        /// dante
        /// </summary>
        public bool IsDante { get; set; }
    }
}
