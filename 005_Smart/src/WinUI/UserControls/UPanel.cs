/*
 * A user control that paints a two-tone border on its own edges: top and left in one colour,
 * bottom and right in a second colour with a pen three pixels wider. Each property setter repaints
 * only when the value actually changes. The designer attribute lets child controls be dropped into
 * the panel at design time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;

namespace Smart.WinUI.UserControls
{
	[Designer(typeof(ParentControlDesigner))]
	public class UPanel : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		float _PenWidth = 2;
		Color topcolor = Color.FromArgb(45, 45, 47);
		Color bottomcolor = Color.FromArgb(127, 127, 130);
		/// <summary>
		/// 矩形的边框宽度
		/// </summary>
		public float PenWidth
		{
			get { return _PenWidth; }
			set
			{
				if(_PenWidth != value)
				{
					_PenWidth = value;
					Invalidate(); 
				}
			}
		}
		/// <summary>
		/// 上边框和左边框的颜色
		/// </summary>
		public Color PenTopColor
		{
			get { return topcolor; }
			set
			{
				if(topcolor != value)
				{
					topcolor = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// 下边框和右边框的颜色
		/// </summary>
		public Color PenBottomColor
		{
			get { return bottomcolor; }
			set
			{
				if(bottomcolor != value)
				{
					bottomcolor = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// A width of zero or less draws no border. The corner points lie on the control's outer
		/// edges and the pen is centred on each line, so about half of each stroke falls outside
		/// the client area and is clipped.
		/// </summary>
		void DrawBorder(Graphics g)
		{
			if(PenWidth>0)
			{
			var pts = GetPoints();
			Pen pen = new Pen(topcolor, PenWidth);
			g.DrawLine(pen, pts[0], pts[1]);
			g.DrawLine(pen, pts[0], pts[3]);
			pen.Width += 3;
			pen.Color = bottomcolor;
			g.DrawLine(pen, pts[1], pts[2]);
			g.DrawLine(pen, pts[3], pts[2]);
			pen.Dispose();
		}
		}
		/// <summary>
		/// Corners in the order top-left, top-right, bottom-right, bottom-left. DrawBorder pairs
		/// them by these indices.
		/// </summary>
		List<Point> GetPoints()
		{
			return new List<Point>()
			{
				new Point(0,0),
				new Point(Width,0),
				new Point(Width,Height),
				new Point(0,Height)
			};
		}

		public UPanel()
		{
			InitializeComponent();
			// ResizeRedraw makes the whole border repaint when the size changes, since the corners
			// depend on Width and Height.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			UpdateStyles();
			DoubleBuffered = true;
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			DrawBorder(pe.Graphics);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UPanel
			// 
			this.DoubleBuffered = true;
			this.Name = "UPanel";
			this.ResumeLayout(false);
		}
	}
}
