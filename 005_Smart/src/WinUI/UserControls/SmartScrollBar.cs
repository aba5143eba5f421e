/*
 * A custom Windows Forms scroll bar whose thumb is an image box moved along a track, either by
 * dragging it or by clicking the track. A press on the thumb snapshots it to a bitmap and hides
 * it. Throttled mouse moves then post MouseMoveScroll to the UI thread, and OnPaint draws the
 * snapshot at ScrollBlockPosition until mouse-up restores the real thumb there. A press on the
 * track steps the thumb 80 pixels toward the cursor and queues a MouseDownTimeData work item,
 * shared with MouseDownMoveSlideBlock through the static MouseDownTimer flag. A second public path
 * (ScrollStartPohto, ScrollSlide, ScrollStopSlide) moves the thumb from other threads and counts
 * signalled steps on quickEvent. Every position change raises Scroll asynchronously.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

using Smart.Common;
using Smart.Common.Properties;

namespace Smart.WinUI.UserControls {
	public class SmartScrollBar : UserControl {
		/// <summary>
		/// Pixels the thumb moves per track click, added for Down and subtracted for Up.
		/// </summary>
		private const int TrackStep = 80;
		private System.ComponentModel.IContainer components = null;
		private bool IsMouseDownInSlide;
		private bool IsMouseMoveInSlide;

		/// <获取或设置滚动滑块的PictureBox>
		public SmartPicBox picBox { get; set; }

		/// <获取或设置滚动滑块图片的属性>
		public Image picBoxImg { get; set; }

		/// <获取或设置滚动方向>
		ScrollOrient scrollorient;
		public ScrollOrient scrollOrient {
			get { return scrollorient; }
			set {
				if (value != scrollorient) {
					scrollorient = value;
				}
			}
		}

		/// <获取或设置滑块的位置>
		Point scrollBlockPosition = new Point();
		/// <summary>
		/// The setter clamps along the scroll axis; for a vertical bar it checks Y. With Height
		/// 300, a 100-pixel thumb and PicInitLocation.Y 10, a Y of 250 is stored as 200, a Y of 5
		/// becomes 10 and a Y of 120 is kept. A negative Y, or an X outside 0..Width, leaves the
		/// position unchanged.
		/// </summary>
		public Point ScrollBlockPosition {
			get { return scrollBlockPosition; }
			set {
				if (scrollBlockPosition != value) {
					if (scrollorient == ScrollOrient.Vertical) {
						if (value.Y >= PicInitLocation.Y && value.Y <= this.Height - picBox.Height && value.X >= 0 && value.X <= this.Width) {
							scrollBlockPosition = new Point(value.X, value.Y);
						} else if (value.Y < PicInitLocation.Y && value.Y >= 0 && value.X >= 0 && value.X <= this.Width) {
							scrollBlockPosition = new Point(value.X, PicInitLocation.Y);
						} else if (value.Y > this.Height - picBox.Height && value.X >= 0 && value.X <= this.Width) {
							scrollBlockPosition = new Point(value.X, this.Height - picBox.Height);
						}
					} else {
						if (value.X >= PicInitLocation.X && value.X <= this.Width - picBox.Width && value.Y >= 0 && value.Y <= this.Height) {
							scrollBlockPosition = new Point(value.X, value.Y);
						} else if (value.X < PicInitLocation.X && value.X >= 0 && value.Y >= 0 && value.Y <= this.Height) {
							scrollBlockPosition = new Point(PicInitLocation.X, value.Y);
						} else if (value.X > this.Width - picBox.Width && value.Y >= 0 && value.Y <= this.Height) {
							scrollBlockPosition = new Point(this.Width - picBox.Width, value.Y);
						}
					}
				}
			}
		}

		/// <summary>
		/// 为滚动事件创建任何控件的构造函数
		/// </summary>
		public SmartScrollBar() {
			//滚动条的宽度和高度
			this.Size = new Size(900, 5);
			InitializeComponent();
			Init();
			EnableDoubleBuffering();
			scrollOrient = ScrollOrient.Horizontal;
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the thumb box already exists.
		/// PicInitLocation and scrollSlideOffset are readonly and can only be set here; the
		/// parameterless constructor leaves them at zero.
		/// </summary>
		public SmartScrollBar(ScrollOrient _scrollOrient, Size _size, Point _picInitLocation, int _scrollSlideOffset)
			: this() {
			scrollOrient = _scrollOrient;
			this.Size = new Size(_size.Width, _size.Height);
			scrollSlideOffset = _scrollSlideOffset;
			PicInitLocation = _picInitLocation;
		}

		/// <启用控件的双缓冲以获得更流畅的滚动>
		private void EnableDoubleBuffering() {
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			UpdateStyles();
			DoubleBuffered = true;
		}
		/// <加载事件>
		private void SmartScrollBar_Load(object sender, EventArgs e) {
			this.BackColor = Color.Black;
			InitImg();  //初始化滚动滑块的图片
			AddControls();
			InitMouseEvent(this);
			this.BackColor = Color.Transparent;
		}

		public event EventHandler Scroll;
		readonly Point PicInitLocation;

		readonly int scrollSlideOffset;
		private void Init() {
			picBox = new SmartPicBox();
			IsMouseDownInSlide = false;
			startPoint = new Point();
			endPoint = new Point();
			SlidePoint = new Point();
		}

		/// <初始化滚动滑块的图片属性>
		private void InitImg() {
			if (scrollOrient == ScrollOrient.Vertical) {       //垂直方向
				picBoxImg = Resources.pic_vertical;
			} else {
				picBoxImg = Resources.pic_horizontal;
			}
		}
		/// <初始化滚动条事件>
		private void InitMouseEvent(Control controls) {
			controls.MouseDown += SmartScrollBar_MouseDown;
			controls.MouseMove += SmartScrollBar_MouseMove;
			controls.MouseUp += SmartScrollBar_MouseUp;
			controls.MouseEnter += SmartScrollBar_MouseEnter;
			foreach (Control sub in controls.Controls) {
				InitMouseEvent(sub);
			}
		}

		/// <添加控件>
		private void AddControls() {
			if (picBoxImg != null) {
				picBox.Image = picBoxImg;
				picBox.SizeMode = PictureBoxSizeMode.StretchImage;
			}
			if (!this.Controls.Contains(picBox)) {
				if (scrollOrient == ScrollOrient.Vertical) {        //垂直方向
					picBox.Size = new System.Drawing.Size(5, 100);
				} else {
					picBox.Size = new System.Drawing.Size(100, 5);    //水平方向
				}
				picBox.Margin = new Padding(0);
				picBox.Padding = new Padding(0);
				Controls.Add(picBox);
			}
			if (scrollOrient == ScrollOrient.Vertical) {        //垂直方向
				// The thumb is centred across the bar and placed at the start offset along it. For
				// example, a 3-pixel-high horizontal bar gives (3 - 5) / 2 = -1, which the check
				// below moves to 0.
				picBox.Location = new Point((this.Size.Width - picBox.Width) / 2, PicInitLocation.Y);
			} else {
				picBox.Location = new Point(PicInitLocation.X, (this.Size.Height - picBox.Height) / 2);
			}//水平方向
			if (!(picBox.Location.X >= 0 && picBox.Location.Y >= 0)) {
				if (picBox.Location.X < 0) {
					picBox.Location = new Point(0, picBox.Location.Y);
				} else if (picBox.Location.Y < 0) {
					picBox.Location = new Point(picBox.Location.X, 0);
				} else {
					picBox.Location = new Point(0, 0);
				}
			}
		}

		#region 鼠标事件
		/// <鼠标左键按下>
		/// <param name="sender">发送者</param>
		/// <param name="e">事件参数</param>
		Point startPoint, endPoint, SlidePoint;
		/// <summary>
		/// SlidePoint and startPoint record where the thumb and cursor were at the press. All later
		/// drag distances are measured from these two values.
		/// </summary>
		private void SmartScrollBar_MouseDown(object sender, MouseEventArgs e) {
			SlidePoint = picBox.Location;
			startPoint = this.PointToClient(Cursor.Position);
			MouseDownTimeData.MouseDownTimer = 1;
			Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 1);

			//鼠标在滑块上
			if (sender is PictureBox) {
				ScrollImg = new Bitmap(picBox.Width, picBox.Height);
				picBox.DrawToBitmap(ScrollImg, new Rectangle(new Point(), picBox.Size));
				IsMouseDownInSlide = true;
				Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 0);
			}
			//鼠标在滚动条上
			else if (sender is SmartScrollBar) {
				if (scrollorient == ScrollOrient.Vertical) {        //垂直方向
					Point orip = this.PointToClient(Cursor.Position);
					// A press past the thumb's far edge steps forward once at once, then hands
					// repetition to the thread pool. The early return skips the backward check.
					if (orip.Y > picBox.Location.Y + picBox.Height) {
						MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Down);
						ThreadPool.QueueUserWorkItem(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Down).StartCheck);
						return;
					}
					Point endp = this.PointToClient(Cursor.Position);
					if (endp.Y < picBox.Location.Y) {
						MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Up);
						ThreadPool.QueueUserWorkItem(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Up).StartCheck);
					}
				} else {
					Point orip = this.PointToClient(Cursor.Position);
					if (orip.X > picBox.Location.X + picBox.Width) {
						MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Down);
						ThreadPool.QueueUserWorkItem(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Down).StartCheck);
						return;
					}
					Point endp = this.PointToClient(Cursor.Position);
					if (endp.X < picBox.Location.X) {
						MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Up);
						ThreadPool.QueueUserWorkItem(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Up).StartCheck);
					}
				}
			}
		}
		/// <控制滚动条上按下鼠标后滑块滑动的距离>
		/// <param name="btnType">滚动条类型</param>
		/// <param name="slideorient">滑动方向</param>
		public void MouseDownMoveSlideBlock(ButtonType btnType, SlideOrient slideorient) {
			SlidePoint = picBox.Location;
			if (btnType == ButtonType.SmartScrollBar) {
				if (scrollorient == ScrollOrient.Vertical) {        //垂直方向
					if (SlidePoint.Y <= startPoint.Y && SlidePoint.Y + picBox.Height >= startPoint.Y) {
						//判断开始点的Y坐标是否在滑块上，如果在则直接退出
						Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 0);
						return;
					} else {
						if (slideorient == SlideOrient.Down) {      //向下
							MouseMoveScroll(new Point(), new Point(), TrackStep, false);
						} else if (slideorient == SlideOrient.Up) {
							MouseMoveScroll(new Point(), new Point(), -TrackStep, false);
						}
					}
				} else {                                            //水平方向
					if (SlidePoint.X <= startPoint.X && SlidePoint.X + picBox.Width >= startPoint.X) {
						//判断开始点的X坐标是否在滑块上，如果在则直接退出
						Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 0);
						return;
					} else {
						if (slideorient == SlideOrient.Down) {      //向下
							MouseMoveScroll(new Point(), new Point(), TrackStep, false);
						} else if (slideorient == SlideOrient.Up) {
							MouseMoveScroll(new Point(), new Point(), -TrackStep, false);
						}
					}
				}
			}
			picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
		}
		/// <summary>
		/// Tick count of the last processed drag move, used to throttle MouseMove.
		/// </summary>
		int tick_end;
		/// <鼠标移动事件>
		/// <param name="sender">发送者</param>
		/// <param name="e">事件参数</param>
		private void SmartScrollBar_MouseMove(object sender, MouseEventArgs e) {
			const int Tick_Timer = 15;
			if (IsMouseDownInSlide) {
				// Moves arriving less than 15 ms after the last processed one are dropped.
				if (Environment.TickCount - tick_end < Tick_Timer) return;
				picBox.Visible = false;
				IsMouseMoveInSlide = true;
				tick_end = Environment.TickCount;
				endPoint = this.PointToClient(Cursor.Position);
				// One delegate is cached and reused. It reads startPoint and endPoint when it
				// runs, so each posted call uses the latest cursor position.
				if (vd == null)
					vd = new Action(() => {
						MouseMoveScroll(startPoint, endPoint, 0, true);
					});
				this.BeginInvoke(vd);
			}

		}
		/// <控制滚动条上按下鼠标后滑块滑动的距离>
		/// <param name="sPoint">起始点</param>
		/// <param name="ePoint">结束点</param>
		/// <param name="distance">滑动距离</param>
		/// <param name="IsSlideBlock">是否在滑块上点击</param>
		public void MouseMoveScroll(Point sPoint, Point ePoint, int distance, bool IsSlideBlock) {
			if (scrollOrient == ScrollOrient.Vertical) {        //垂直方向
				if (IsSlideBlock) {
					distance = endPoint.Y - startPoint.Y;
				}
				if ((SlidePoint.Y + picBox.Height) + distance > this.Height) {
					ScrollBlockPosition = new Point(picBox.Location.X, (this.Height - picBox.Height));
				} else if (SlidePoint.Y + distance < 0) {
					// The backing field is written directly here, so scrollSlideOffset is stored
					// without the setter's clamping.
					scrollBlockPosition = new Point(picBox.Location.X, scrollSlideOffset);
				} else {
					ScrollBlockPosition = new Point(picBox.Location.X, SlidePoint.Y + distance);
				}
			} else {
				if (IsSlideBlock) {
					distance = endPoint.X - startPoint.X;
				}
				if ((SlidePoint.X + picBox.Width) + distance > this.Width) {
					ScrollBlockPosition = new Point((this.Width - picBox.Width), picBox.Location.Y);
				} else if (SlidePoint.X + distance < 0) {
					scrollBlockPosition = new Point(scrollSlideOffset, picBox.Location.Y);
				} else {
					ScrollBlockPosition = new Point(SlidePoint.X + distance, picBox.Location.Y);
				}
			}
			if (Scroll != null) {
				// Control.BeginInvoke queues every subscriber to run on the UI thread without
				// blocking the caller.
				this.BeginInvoke(Scroll, this, new EventArgs());
			}
			this.Invalidate();
		}
		/// <鼠标抬起事件>
		private void SmartScrollBar_MouseUp(object sender, MouseEventArgs e) {
			IsMouseDownInSlide = false;
			Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 0);
			IsMouseMoveInSlide = false;
			picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
			picBox.Visible = true;
			ScrollImg = null;
		}
		/// <鼠标滑入事件>
		private void SmartScrollBar_MouseEnter(object sender, EventArgs e) {
			this.Cursor = Cursors.Default;
		}
		#endregion
		/// <summary>
		/// Set by ScrollSlide after the expected number of signalled steps; ScrollStopSlide waits
		/// on it.
		/// </summary>
		public System.Threading.ManualResetEvent quickEvent = new System.Threading.ManualResetEvent(false);
		/// <summary>
		/// Starts at -1 so that the first signalled step brings it to 0.
		/// </summary>
		int quickSlideCount = -1;
		private Bitmap ScrollImg { get; set; }
		/// <summary>
		/// The object parameter matches a thread-pool callback. The bitmap is captured through
		/// BeginInvoke so that the drawing runs on the UI thread.
		/// </summary>
		public void ScrollStartPohto(object obj) {
			BeginInvoke(new Action(() => {
				ScrollImg = new Bitmap(picBox.Width, picBox.Height);
				picBox.DrawToBitmap(ScrollImg, new Rectangle(new Point(), picBox.Size));
			}));
		}
		object synObj = new object();
		/// <summary>
		/// Runs under synObj so that concurrent callers update the position and the counter one at
		/// a time. With slideCount 3, the signalled calls raise the counter to 0, 1 and 2, and the
		/// third sets quickEvent.
		/// </summary>
		public void ScrollSlide(object obj) {
			lock (synObj) {
				var sp = obj as SmartScrollQickSlideData;
				if (sp != null) {
					var sPoint = sp.point;
					ScrollBlockPosition = new Point(sPoint.X, sPoint.Y);
					Invalidate();
					if (sp.bSetSingal) {
						Interlocked.Increment(ref quickSlideCount);
						if (quickSlideCount == sp.slideCount - 1) {
							quickEvent.Set();
						}
					}
				}
			}
		}
		/// <summary>
		/// Blocks the calling thread until ScrollSlide signals, so it needs a thread other than the
		/// one running those steps. It then resets the event and counter for the next run and
		/// restores the real thumb on the UI thread.
		/// </summary>
		public void ScrollStopSlide(object obj) {
			quickEvent.WaitOne();
			quickEvent.Reset();
			quickSlideCount = -1;
			BeginInvoke(new Action(() => {
				picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
				picBox.Visible = true;
				ScrollImg = null;
				Invalidate();
			}));
		}
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			var g = e.Graphics;
			// While a snapshot exists, it is drawn in place of the hidden thumb. Otherwise the
			// thumb is pulled back to ScrollBlockPosition whenever it sticks out past the
			// control's right or bottom edge.
			if (ScrollImg != null) {
				g.DrawImage(ScrollImg, ScrollBlockPosition);
			} else {
				if (picBox != null) {
					if (!(picBox.Location.X + picBox.Width <= this.Width && picBox.Location.Y + picBox.Height <= this.Height)) {
						picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
					}
				}
			}
		}
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Cached drag callback, created on the first drag move.
		/// </summary>
		Action vd;

#region 组件设计器生成的代码
		/// <summary>
		/// 设计器的必需方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// SmartScrollBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SmartScrollBar";
			this.Load += new System.EventHandler(this.SmartScrollBar_Load);
			this.ResumeLayout(false);
		}
		#endregion

    }
}
