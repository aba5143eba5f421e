using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 滚动条滑块的图片框(SmartScrollBar 以 sender is PictureBox 区分滑块与轨道)，双缓冲绘制
    /// </summary>
    public class SmartPicBox : PictureBox
    {
        public SmartPicBox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
