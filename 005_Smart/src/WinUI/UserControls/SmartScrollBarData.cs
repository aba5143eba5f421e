using System;

using System.Drawing;


namespace Smart.WinUI.UserControls
{ 
    /// <summary>
    /// 滑动条上下按钮, 图片框.SmartScrollBar类型：用于区分 上下按钮的最后动作滑突出显示状态
    /// </summary>
    public enum ButtonType
    {
        /// <summary>
        /// 上按钮
        /// </summary>
        PreBtn,
        /// <summary>
        /// 图片框
        /// </summary>
        PicBox,
        /// <summary>
        /// 下按钮
        /// </summary>
        PostBtn,
        /// <summary>
        /// SmartScrollBar类型
        /// </summary>
        SmartScrollBar
    }

    /// <summary>
    /// 用于定义方向
    /// </summary>
    public enum SlideOrient
    {
        /// <summary>
        /// 上滑动
        /// </summary>
        Up,
        /// <summary>
        /// 下滑动
        /// </summary>
        Down
    }

    /// <summary>
    /// 滑块快速滑动线程所需数量
    /// </summary>
    public class ControlWidthHeight
    {
        /// <summary>
        /// 滑块宽度
        /// </summary>
        public const int SildeBlockWidth = 5;

        /// <summary>
        /// 滑块高度
        /// </summary>
        public const int SlideBlockHeight = 100;

        /// <summary>
        /// 用户控件宽度
        /// </summary>
        public const int UserControlWidth = 5;

        /// <summary>
        /// 用户控件高度
        /// </summary>
        public const int UserControlHeigth = 900;

        /// <summary>
        /// 滑块最小宽度
        /// </summary>
        public const int SlideBlockMinWidth = 50;
    }

    /// <summary>
    /// 用于标示是否鼠标按下，画出进度条长度
    /// </summary>
    public enum EMouseDownTimer
    {
        /// <summary>
        /// 关闭标志
        /// </summary>
        OFF,
        /// <summary>
        /// 打开标志
        /// </summary>
        ON
    }

    /// <summary>
    /// Holds the state for one press-and-hold on a scroll bar part. A thread-pool loop uses it to
    /// keep moving the slide block until the mouse is released.
    /// </summary>
    public class MouseDownTimeData
    {
        /// <summary>
        /// 滑块线程休眠时间,时间过长将出现循环没有停止控制
        /// </summary>
        public const int SleepTime = 200;

        public SmartScrollBar smartScrollBar;
        public Point MouseDownPoint;
        public Point SlidePoint;
        public ButtonType btnType;
        public SlideOrient slideorient;

        /// <summary>
        /// Static and shared by every scroll bar. A non-zero value means held, and setting it to 0
        /// stops all running check loops.
        /// </summary>
        public static int MouseDownTimer = 0;
        public static int MouseDownTimerOver;

        public MouseDownTimeData(SmartScrollBar _smartScrollBar, ButtonType _buttonType, SlideOrient _slideOrient)
        {
            this.smartScrollBar = _smartScrollBar;
            this.btnType = _buttonType;
            this.slideorient = _slideOrient;
        }

        /// <summary>
        /// 循环检查是否快速滑块
        /// </summary>
        /// <param name="obj"></param>
        public void StartCheck(object obj)
        {
            // Runs on a worker thread. The loop ends only when MouseDownTimer reads 0, so the flag
            // must be cleared on mouse-up or the loop never stops.
            while (true)
            {  
                System.Threading.Thread.Sleep(SleepTime);

                // A compare-exchange of 1 for 1 leaves the value unchanged and serves only as an
                // atomic read.
                int iret = System.Threading.Interlocked.CompareExchange(ref MouseDownTimer, 1, 1);
                if (iret == 0)
                {
                    return;
                }

                MoveSlide();
            }
        }

        /// <summary>
        /// 移动滑块
        /// </summary>
        private void MoveSlide()
        {
            // Posts the move to the UI thread, because the control must not be touched from the
            // worker thread. BeginInvoke throws if the control's handle no longer exists.
            smartScrollBar.BeginInvoke(new Action(() =>
            {
                this.smartScrollBar.MouseDownMoveSlideBlock(this.btnType, this.slideorient);
            }));
        }
    }
}
