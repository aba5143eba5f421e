using System;
using Smart.Basic.Shingle;
using System.Windows.Forms;
using Smart.Common;
using Smart.Basic.Command;
using ZenriLor;

namespace PanelApp.Configuration
{
    /// <summary>
    /// 声明配置对象类型，用于值设定
    /// </summary>
    public enum GenerateType : int
    {
        /// <summary>
        /// 无
        /// </summary>
        None,
        /// <summary>
        /// 输入
        /// </summary>
        ByInput,
        /// <summary>
        /// 输出
        /// </summary>
        ByOutput
    }
    /// <summary>
    /// The underlying values follow declaration order: Boolean 0, Numerical 1, Stepper 2.
    /// Reordering members changes those numbers.
    /// </summary>
    public enum TagType : int
    {
        /// <summary>
        /// 布尔
        /// </summary>
        Boolean,
        /// <summary>
        /// 数值：字符或数字
        /// </summary>
        Numerical,
        /// <summary>
        /// 数字轨迹
        /// </summary>
        Stepper
    }
}
