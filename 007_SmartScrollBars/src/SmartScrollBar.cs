/*
 * Implements a slider control whose block can be dragged, or stepped by clicking the track on
 * either side of it, along a vertical or horizontal axis. Mouse handlers on the control and its
 * child block record press and drag points, and MouseMoveScroll turns them into a clamped
 * ScrollBlockPosition, raises Scroll and repaints. While dragging, the real block is hidden and
 * OnPaint draws a bitmap snapshot of it at ScrollBlockPosition; mouse-up moves the real block
 * there and shows it again. The public methods that take an object wrap their work in BeginInvoke,
 * so they can be called from thread-pool work such as the queued MouseDownTimeData.StartCheck.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Smart.WinUI.UserControls;

namespace SmartScrollBars
{
    public partial class SmartScrollBar : UserControl
    {
        /// <summary>
        /// Pixels the block moves for one track click; MouseDownMoveSlideBlock passes it as +80 for
        /// Down and -80 for Up.
        /// </summary>
        private const int TrackStep = 80;
        /// <summary>
        /// Minimum number of milliseconds between two drag updates, measured as the
        /// Environment.TickCount difference from tick_end.
        /// </summary>
        private const int Tick_Timer = 15;

        private IContainer components = null;
        /// <summary>
        /// Assigned only by the parameterised constructor, so it is (0,0) with the default one; it
        /// gives the block's starting spot and the lower bound the ScrollBlockPosition setter
        /// enforces.
        /// </summary>
        private readonly Point PicInitLocation;
        /// <summary>
        /// Written straight into scrollBlockPosition when a move would go below zero, skipping the
        /// setter's range checks.
        /// </summary>
        private readonly int scrollSlideOffset;
        private ScrollOrient scrollorient;

        /// <summary>
        /// Order matters: Init must create picBox before Load, and the defaults set here (900x5,
        /// horizontal) are what the other constructor then overrides.
        /// </summary>
        public SmartScrollBar()
        {
            this.Size = new Size(900, 5);
            InitializeComponent();
            Init();
            EnableDoubleBuffering();
            scrollOrient = ScrollOrient.Horizontal;
        }

        /// <summary>
        /// this() runs first, so its size and orientation are replaced here; the readonly fields
        /// set last are only read later, in Load, the setter and MouseMoveScroll.
        /// </summary>
        public SmartScrollBar(ScrollOrient _scrollOrient, Size _size, System.Drawing.Point _picInitLocation, int _scrollSlideOffset)
            : this()
        {
            scrollOrient = _scrollOrient;
            this.Size = new Size(_size.Width, _size.Height);
            scrollSlideOffset = _scrollSlideOffset;
            PicInitLocation = _picInitLocation;
        }

        private void EnableDoubleBuffering()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// IsMouseDownInSlide stays true from a press on the block until mouse-up;
        /// IsMouseMoveInSlide records that at least one drag update ran, so mouse-up knows it must
        /// restore the hidden block.
        /// </summary>
        private bool IsMouseDownInSlide = false;
        private bool IsMouseMoveInSlide = false;

        /// <summary>
        /// startPoint is the press point and endPoint the latest drag point, both in client
        /// coordinates; SlidePoint is the block location at the press and is the base every move is
        /// added to.
        /// </summary>
        private Point startPoint = new Point();
        private Point endPoint = new Point();
        private Point SlidePoint = new Point();

        private SmartPicBox _picBox;
        private Image _picBoxImg;

        /// <summary>
        /// TickCount of the last accepted drag update, used to throttle MouseMove.
        /// </summary>
        private int tick_end = 0;

        /// <summary>
        /// The image is chosen before AddControls assigns it, and the mouse handlers are wired
        /// after the block is added so the recursion reaches it too.
        /// </summary>
        private void SmartScrollBar_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.Black;
            InitImg();
            AddControls();
            InitMouseEvent(this);
        }

        private void Init()
        {
            picBox = new SmartPicBox();
            IsMouseDownInSlide = false;
            startPoint = new Point();
            endPoint = new Point();
            SlidePoint = new Point();
        }

        private void InitImg()
        {
            if (scrollOrient == ScrollOrient.Vertical)
            { picBoxImg = Resource.pic_vertical; }
            else
            { picBoxImg = Resource.pic_horizontal; };
        }

        /// <summary>
        /// Attaches the same four handlers to the control and, recursively, to every descendant, so
        /// the handlers tell a block press from a track press by sender; calling it a second time
        /// would attach each handler twice.
        /// </summary>
        private void InitMouseEvent(Control controls)
        {
            controls.MouseDown += new MouseEventHandler(SmartScrollBar_MouseDown);
            controls.MouseMove += new MouseEventHandler(SmartScrollBar_MouseMove);
            controls.MouseUp += new MouseEventHandler(SmartScrollBar_MouseUp);
            controls.MouseEnter += new EventHandler(SmartScrollBar_MouseEnter);

            foreach (Control control in controls.Controls)
            { InitMouseEvent(control); }
        }

        public SmartPicBox picBox
        {
            get { return _picBox; }
            set { _picBox = value; }
        }

        public Image picBoxImg
        {
            get { return _picBoxImg; }
            set { _picBoxImg = value; }
        }

        public ScrollOrient scrollOrient
        {
            get { return scrollorient; }
            // Only assigns when the value differs, which ends up the same as a plain assignment.
            set { if (value != scrollorient) scrollorient = value; }
        }

        private Point scrollBlockPosition = new Point();
        /// <summary>
        /// The setter keeps the block inside the track, using PicInitLocation as the lower bound
        /// along the axis.
        /// </summary>
        public Point ScrollBlockPosition
        {
            get { return scrollBlockPosition; }
            set {
                if (scrollBlockPosition != value)
                {
                    // Values below the lower bound are pinned to it; values past the upper bound,
                    // or with the cross coordinate outside 0..Width or 0..Height, are dropped and
                    // the old position stays.
                    if (scrollorient == ScrollOrient.Vertical)
                    {
                        // The vertical upper bound adds this control's own Location.Y to its
                        // height, so it depends on where the control sits in its parent.
                        if (value.Y >= PicInitLocation.Y &&
                           value.Y <= (this.Location.Y + this.Height - picBox.Height) &&
                           value.X >= 0 &&
                           value.X <= this.Width)
                        {
                            scrollBlockPosition = new Point(value.X, value.Y);
                        }
                        else if (value.Y <= PicInitLocation.Y)
                        {
                            scrollBlockPosition = new Point(value.X, PicInitLocation.Y);
                        }
                    }
                    else
                    {
                        if (value.X >= PicInitLocation.X &&
                            value.X <= (this.Width - picBox.Width) &&
                            value.Y >= 0 &&
                            value.Y <= this.Height)
                        {
                            scrollBlockPosition = new Point(value.X, value.Y);
                        }
                        else if (value.X <= PicInitLocation.X)
                        {
                            scrollBlockPosition = new Point(PicInitLocation.X, value.Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the image, adds the block only once with a default size of 5x100 or 100x5, then
        /// places it at the start of the axis, centred across it.
        /// </summary>
        private void AddControls()
        {
            if (picBoxImg != null)
            {
                picBox.Image = picBoxImg;
                picBox.SizeMode = PictureBoxSizeMode.StretchImage;
            }

            if (!this.Controls.Contains(picBox))
            {
                if (scrollOrient == ScrollOrient.Vertical)
                {
                    picBox.Size = new Size(5, 100);
                }
                else
                { picBox.Size = new Size(100, 5); }
                picBox.Margin = new Padding(0);
                picBox.Padding = new Padding(0);
                this.Controls.Add(picBox);
            }

            if (scrollOrient == ScrollOrient.Vertical)
            {
                // Centring uses integer division: a 900x5 bar with a 100x5 block gives Y = (5-5)/2
                // = 0.
                picBox.Location = new Point((this.Size.Width - picBox.Width) / 2, PicInitLocation.Y);
            }
            else
            {
                picBox.Location = new Point(PicInitLocation.X, (this.Size.Height - picBox.Height) / 2);
            }

            // Negative offsets come from a bar thinner than the block; a height of 3 gives (3-5)/2
            // = -1, and that Y is reset to 0.
            if (picBox.Location.X < 0 || picBox.Location.Y < 0)
            {
                if (picBox.Location.X < 0)
                {
                    picBox.Location = new Point(0, picBox.Location.Y);
                }
                else if (picBox.Location.Y < 0)
                {
                    picBox.Location = new Point(picBox.Location.X, 0);
                }
                else{
                    picBox.Location = new Point(0, 0);
                }
            }
        }

        /// <summary>
        /// Runs for the bar and every child; it records the press point and the block position
        /// before deciding between a drag and a track step.
        /// </summary>
        private void SmartScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            SlidePoint = picBox.Location;
            startPoint = this.PointToClient(Cursor.Position);

            // MouseDownTimeData.MouseDownTimer is set to 1 here and put back to 0 when a drag
            // starts, when the block already covers the press point, and on mouse-up.
            MouseDownTimeData.MouseDownTimer = 1;
            Interlocked.Exchange(ref SmartScrollBars.MouseDownTimeData.MouseDownTimer, 1);

            // A press on a PictureBox child starts a drag. The snapshot taken here is what OnPaint
            // draws while the real block is hidden.
            if (sender is PictureBox)
            {
                ScrollImg = new Bitmap(picBox.Width, picBox.Height);
                picBox.DrawToBitmap(ScrollImg, new Rectangle(new Point(0, 0), picBox.Size));
                IsMouseDownInSlide = true;
                Interlocked.Exchange(ref SmartScrollBars.MouseDownTimeData.MouseDownTimer, 0);
            }
            else if (sender is SmartScrollBar)
            {
                // A track press counts only outside the block's span; for example, with the block
                // at X 200..300, a click at X 500 steps it right, and a click at X 250 does
                // nothing.
                if (scrollorient == ScrollOrient.Vertical)
                {
                    if (this.PointToClient(Cursor.Position).Y > (picBox.Location.Y + picBox.Height))
                    {
                        //向下滑
                        MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Down);
                        // The step is applied once right away, then StartCheck is queued on the
                        // thread pool with this bar, the button type and the direction.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Down).StartCheck));
                    }
                    else if (this.PointToClient(Cursor.Position).Y < picBox.Location.Y)
                    {
                        //向上滑
                        MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Up);
                        ThreadPool.QueueUserWorkItem(new WaitCallback(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Up).StartCheck));
                    }
                }
                else
                {
                    if (this.PointToClient(Cursor.Position).X > (picBox.Location.X + picBox.Width))
                    {
                        //向右滑
                        MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Down);
                        ThreadPool.QueueUserWorkItem(new WaitCallback(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Down).StartCheck));
                    }
                    else if (this.PointToClient(Cursor.Position).X < picBox.Location.X)
                    {
                        //向左滑
                        MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Up);
                        ThreadPool.QueueUserWorkItem(new WaitCallback(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Up).StartCheck));
                    }
                }
            }
        }

        /// <summary>
        /// Moves the block one TrackStep toward the original press point. SlidePoint is re-read
        /// each time, so repeated calls advance from the block's current location.
        /// </summary>
        public void MouseDownMoveSlideBlock(ButtonType btnType, SlideOrient slideorient)
        {
            SlidePoint = picBox.Location;
            if (btnType == ButtonType.SmartScrollBar)
            {
                if (scrollorient == ScrollOrient.Vertical)
                {
                    // Once the block covers startPoint, it stops and clears MouseDownTimer. For
                    // example, a block at 200 stepping 80 at a time toward a click at 500 reaches
                    // 440..540 on its third step and stops there.
                    if (SlidePoint.Y <= startPoint.Y && (SlidePoint.Y + picBox.Height) >= startPoint.Y)
                    {
                        Interlocked.Exchange(ref SmartScrollBars.MouseDownTimeData.MouseDownTimer, 0);
                        return;
                    }
                }
                else
                {
                    if (SlidePoint.X <= startPoint.X && (SlidePoint.X + picBox.Width) >= startPoint.X)
                    {
                        Interlocked.Exchange(ref SmartScrollBars.MouseDownTimeData.MouseDownTimer, 0);
                        return;
                    }
                }

                if (slideorient == SlideOrient.Down)
                {
                    // The point arguments are unused placeholders because IsSlideBlock is false
                    // and distance is given directly.
                    MouseMoveScroll(new Point(0, 0), new Point(0, 0), TrackStep, false);
                }
                else if (slideorient == SlideOrient.Up)
                {
                    MouseMoveScroll(new Point(0, 0), new Point(0, 0), -TrackStep, false);
                }
            }

            // Moves the real block to the computed position; for other button types this only
            // re-syncs the block with ScrollBlockPosition.
            picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
        }

        private void SmartScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDownInSlide)
            {
                // Throttles updates: an event arriving 10 ms after the last accepted one is
                // skipped when Tick_Timer is 15.
                if (Environment.TickCount - tick_end < Tick_Timer)
                {
                    return;
                }

                picBox.Visible = false;
                IsMouseMoveInSlide = true;
                tick_end = Environment.TickCount;
                endPoint = this.PointToClient(Cursor.Position);
                // BeginInvoke queues the work, so the position update runs after this handler
                // returns, using the endPoint stored just above.
                Action action = new Action(() =>
                {
                    MouseMoveScroll(startPoint, endPoint, 0, true);
                });
                this.BeginInvoke(action);
            }
        }

        /// <summary>
        /// Adds distance to SlidePoint along the axis and clamps the result to the track. Dragging
        /// from X 250 to 400 with the block at 200 and width 100 gives distance 150 and a new X of
        /// 350.
        /// </summary>
        public void MouseMoveScroll(Point sPoint, Point ePoint, int distance, bool IsSlideBlock)
        {
            if (scrollOrient == ScrollOrient.Vertical)
            {
                if (IsSlideBlock)
                {
                    // In drag mode the distance comes from the startPoint and endPoint fields, not
                    // from sPoint and ePoint.
                    distance = endPoint.Y - startPoint.Y;
                }

                // Overflow clamps to the far end: a drag to X 1100 gives 200+100+850 = 1150 > 900,
                // so X becomes 800.
                if ((SlidePoint.Y + picBox.Height + distance) > this.Height)
                {
                    ScrollBlockPosition = new Point(picBox.Location.X, this.Height - picBox.Height);
                }
                else if ((SlidePoint.Y + distance) < 0)
                {
                    // Going below zero bypasses the property and sets scrollSlideOffset directly,
                    // whatever PicInitLocation says.
                    scrollBlockPosition = new Point(picBox.Location.X, (scrollSlideOffset));
                }
                else
                {
                    ScrollBlockPosition = new Point(picBox.Location.X, SlidePoint.Y + distance);
                }
            }
            else
            {
                if (IsSlideBlock)
                {
                    distance = endPoint.X - startPoint.X;
                }

                if ((SlidePoint.X + picBox.Width + distance) > this.Width)
                {
                    ScrollBlockPosition = new Point(this.Width - picBox.Width, picBox.Location.Y);
                }
                else if ((SlidePoint.X + distance) < 0)
                {
                    scrollBlockPosition = new Point(scrollSlideOffset, picBox.Location.Y);
                }
                else
                {
                    ScrollBlockPosition = new Point(SlidePoint.X + distance, picBox.Location.Y);
                }
            }

            if (Scroll != null)
            {
                // The handlers run synchronously on the calling thread, in subscription order.
                Scroll(this, new EventArgs());
            }
            // Repainting makes OnPaint draw the snapshot at the new ScrollBlockPosition.
            this.Invalidate();
        }

        /// <summary>
        /// Ends both a drag and a held track press. The block is restored only if a drag update
        /// actually ran.
        /// </summary>
        private void SmartScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDownInSlide = false;
            Interlocked.Exchange(ref SmartScrollBars.MouseDownTimeData.MouseDownTimer, 0);
            if (IsMouseMoveInSlide)
            {
                IsMouseMoveInSlide = false;
                picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
                picBox.Visible = true;
                ScrollImg = null;
            }
        }

        private void SmartScrollBar_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        //以下为子线程调用方法
        private Bitmap _scrollImg;
        /// <summary>
        /// Non-null while a snapshot exists; OnPaint draws it whenever it is set.
        /// </summary>
        private Bitmap ScrollImg
        {
            get { return _scrollImg; }
            set { _scrollImg = value;}
        }

        /// <summary>
        /// Takes the block snapshot on the UI thread through BeginInvoke, so it may be called from
        /// another thread.
        /// </summary>
        public void ScrollStartPohto(object obj)
        {
            this.BeginInvoke(new Action(() =>
            {
                ScrollImg = new Bitmap(picBox.Width, picBox.Height);
                picBox.DrawToBitmap(ScrollImg, new Rectangle(new Point(0, 0), picBox.Size));
            }));
        }

        /// <summary>
        /// obj must be a boxed Point, because the cast runs inside the UI-thread delegate. Unlike
        /// MouseMoveScroll, this does not raise Scroll.
        /// </summary>
        public void ScrollSlide(object obj)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.picBox.Visible = false;
                this.ScrollBlockPosition = new Point(((Point)obj).X, ((Point)obj).Y);
                this.Invalidate();
            }));
        }

        /// <summary>
        /// Ends a slide started through ScrollSlide by moving the real block to ScrollBlockPosition
        /// and showing it again.
        /// </summary>
        public void ScrollStopSlide(object obj)
        {
            this.BeginInvoke(new Action(() =>
            {
                picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
                picBox.Visible = true;
            }));
        }

        /// <summary>
        /// Draws the snapshot before base painting, at whatever position the setter accepted last.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (ScrollImg != null)
            {
                g.DrawImage(ScrollImg, ScrollBlockPosition);
            }

            base.OnPaint(e);
        }

        #region 以下为该滚动条事件
        /// <summary>
        /// Raised at the end of each MouseMoveScroll call, for both drag and track steps.
        /// </summary>
        public event EventHandler Scroll = null;
        #endregion
    }
}
