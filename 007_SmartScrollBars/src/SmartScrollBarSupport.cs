using System;
using System.Drawing;
using System.Resources;

namespace SmartScrollBars
{
    /// <summary>
    /// Press-and-hold state of this older scroll bar: a thread-pool loop keeps moving the slide block
    /// until MouseDownTimer is cleared on mouse-up (the same rule as Smart.Common's MouseDownTimeData,
    /// bound to this namespace's SmartScrollBar).
    /// </summary>
    public class MouseDownTimeData
    {
        /// <summary>
        /// 滑块线程休眠时间
        /// </summary>
        public const int SleepTime = 200;

        public SmartScrollBar smartScrollBar;
        public Smart.WinUI.UserControls.ButtonType btnType;
        public Smart.WinUI.UserControls.SlideOrient slideorient;

        /// <summary>
        /// Shared by every scroll bar: non-zero while held; 0 stops all running loops.
        /// </summary>
        public static int MouseDownTimer = 0;

        public MouseDownTimeData(SmartScrollBar _smartScrollBar, Smart.WinUI.UserControls.ButtonType _buttonType, Smart.WinUI.UserControls.SlideOrient _slideOrient)
        {
            this.smartScrollBar = _smartScrollBar;
            this.btnType = _buttonType;
            this.slideorient = _slideOrient;
        }

        /// <summary>
        /// 循环检查是否快速滑块
        /// </summary>
        public void StartCheck(object obj)
        {
            while (true)
            {
                System.Threading.Thread.Sleep(SleepTime);
                if (System.Threading.Interlocked.CompareExchange(ref MouseDownTimer, 1, 1) == 0)
                {
                    return;
                }
                smartScrollBar.BeginInvoke(new Action(() => smartScrollBar.MouseDownMoveSlideBlock(btnType, slideorient)));
            }
        }
    }

    /// <summary>
    /// 滑块图片资源(Resource.resx；图片缺失，为空白占位图)
    /// </summary>
    internal static class Resource
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("SmartScrollBars.Resource", typeof(Resource).Assembly);

        internal static Bitmap pic_vertical
        {
            get { return (Bitmap)resourceManager.GetObject("pic_vertical"); }
        }

        internal static Bitmap pic_horizontal
        {
            get { return (Bitmap)resourceManager.GetObject("pic_horizontal"); }
        }
    }
}
