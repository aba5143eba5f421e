using Smart.Basic;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using System.Windows.Forms;
namespace Smart.WinUI.View
{
    /// <summary>
    /// General 混音器视图
    /// </summary>
    public partial class DAllMixerView : BaseView
    {
        /// <summary>
        /// 是否发送数据到设备；视图未初始化完成时不发送数据
        /// </summary>
        private static bool isSendToDevice = true;
    }
}
