/*
 * Static GDI+ helpers for owner-drawn controls: stretching images while keeping edge bands intact,
 * placing text inside a rectangle, building rounded-rectangle paths, making gray copies, cutting
 * pie and ellipse shapes out of bitmaps, rotating images, and drawing scale labels. The two scale
 * methods at the end map between a value and a pixel position on a piecewise-linear scale, and
 * they are close inverses of each other. No state is shared between methods. Each image method
 * builds a new bitmap and returns it, and disposing it is up to the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Smart.Common.Lib
{
    /// <summary>
    /// 绘制工具
    /// </summary>
    public class DrawHelper
    {
        /// <summary>
        /// 水平拉伸图片
        /// </summary>
        /// <param name="img">需要拉伸的图片</param>
        /// <param name="size">需要拉伸到多大的宽高</param>
        /// <param name="leftRightSpiltWidth">(左/右)划分宽度</param>
        /// <returns>拉伸后的图片</returns>
        public static Image HorizontalStretchImage(Image img, Size size, int leftRightSpiltWidth)
        {
            // A null image returns null. Size and split width are not checked: every band width
            // below assumes img.Width and size.Width are both greater than twice the split.
            if (img == null) return null;

            Image reImage = new Bitmap(size.Width, size.Height);
            Graphics reGraphics = Graphics.FromImage(reImage);
            // Nearest-neighbour sampling keeps the stretched middle band as hard pixel copies
            // instead of blended ones. Half pixel offset lines the sampling grid up with pixel
            // centres so the three bands meet without a half-pixel shift.
            reGraphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            reGraphics.PixelOffsetMode = PixelOffsetMode.Half;

            //左侧保持原样
            Rectangle destrect = new Rectangle(0, 0, leftRightSpiltWidth, size.Height);
            // The left band keeps its width but is still scaled vertically from img.Height to
            // size.Height.
            Rectangle sourcerect = new Rectangle(0, 0, leftRightSpiltWidth, img.Height);
            reGraphics.DrawImage(img, destrect, sourcerect, GraphicsUnit.Pixel);

            //中间填充
            destrect = new Rectangle(leftRightSpiltWidth, 0, size.Width - leftRightSpiltWidth * 2, size.Height);
            // Only this band changes width. For example, with img 30 wide, split 10 and target
            // 100, source columns 10–20 (10 px) fill destination columns 10–90 (80 px).
            sourcerect = new Rectangle(leftRightSpiltWidth, 0, img.Width - leftRightSpiltWidth * 2, img.Height);
            reGraphics.DrawImage(img, destrect, sourcerect, GraphicsUnit.Pixel);

            //右侧保持原样
            destrect = new Rectangle(size.Width - leftRightSpiltWidth, 0, leftRightSpiltWidth, size.Height);
            // Taken from the last split columns of the source and placed in the last split columns
            // of the target.
            sourcerect = new Rectangle(img.Width - leftRightSpiltWidth, 0, leftRightSpiltWidth, img.Height);
            reGraphics.DrawImage(img, destrect, sourcerect, GraphicsUnit.Pixel);

            // Only the Graphics is released here; the bitmap goes to the caller.
            reGraphics.Dispose();
            return reImage;
        }

        /// <summary>
        /// 垂直拉伸图片
        /// </summary>
        /// <param name="img">需要拉伸的图片</param>
        /// <param name="size">需要拉伸到多大的宽高</param>
        /// <param name="topBottomSpiltHeight">上下(上/下)划分高度</param>
        /// <returns>拉伸后的图片</returns>
        public static Image VerticalStretchImage(Image img, Size size, int topBottomSpiltHeight)
        {
            // Same scheme as HorizontalStretchImage, applied to rows: top and bottom bands keep
            // their height and only the middle rows stretch.
            if (img == null) return null;

            Image reImage = new Bitmap(size.Width, size.Height);
            Graphics reGraphics = Graphics.FromImage(reImage);
            reGraphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            reGraphics.PixelOffsetMode = PixelOffsetMode.Half;

            //顶部保持原样
            Rectangle destrect = new Rectangle(0, 0, size.Width, topBottomSpiltHeight);
            Rectangle sourcerect = new Rectangle(0, 0, img.Width, topBottomSpiltHeight);
            reGraphics.DrawImage(img, destrect, sourcerect, GraphicsUnit.Pixel);

            //中间填充
            destrect = new Rectangle(0, topBottomSpiltHeight, size.Width, size.Height - topBottomSpiltHeight * 2);
            // For example, img 40 high with split 8 stretched to 120: source rows 8–32 (24 px)
            // fill destination rows 8–112 (104 px).
            sourcerect = new Rectangle(0, topBottomSpiltHeight, img.Width, img.Height - topBottomSpiltHeight * 2);
            reGraphics.DrawImage(img, destrect, sourcerect, GraphicsUnit.Pixel);

            //底部保持原样
            destrect = new Rectangle(0, size.Height - topBottomSpiltHeight, size.Width, topBottomSpiltHeight);
            sourcerect = new Rectangle(0, img.Height - topBottomSpiltHeight, img.Width, topBottomSpiltHeight);
            reGraphics.DrawImage(img, destrect, sourcerect, GraphicsUnit.Pixel);

            reGraphics.Dispose();
            return reImage;
        }

        /// <summary>
        /// 获取给定文本在指定区域内的文本起始坐标
        /// </summary>
        /// <param name="g">GDI+类</param>
        /// <param name="text">待绘制文本</param>
        /// <param name="font">绘制字体</param>
        /// <param name="rect">参考区域</param>
        /// <param name="align">对齐方式</param>
        /// <param name="format">文本方向</param>
        /// <returns></returns>
        public static Point GetTextLocationPoint(Graphics g, string text, Font font, Rectangle rect,
            ContentAlignment align, StringFormatFlags format)
        {
            // Measures the whole string and starts with Y vertically centred. Each branch below
            // overwrites it.
            Size size = Size.Ceiling(g.MeasureString(text, font));
            Point destPoint = default(Point);
            destPoint.Y = rect.Y + (rect.Height - size.Height) / 2;
            // Only the exact value DirectionVertical takes this branch; combined flags fall
            // through to the alignment switch.
            if (format == StringFormatFlags.DirectionVertical)
            {
                // For vertical text a single character's width is the column width, so the column
                // is centred horizontally and pinned to the top, whatever align says.
                size = Size.Ceiling(g.MeasureString(@"S", font));
                destPoint.X = rect.X + (rect.Width - size.Width) / 2;
                destPoint.Y = rect.Top; //注意此处
            }
            else
            {
                // All nine ContentAlignment values have a case. Any other value leaves X at 0 and
                // Y centred. Example: rect (10,20,100,40), text 30×12, MiddleRight gives X =
                // 110−30 = 80 and Y = 20+(40−12)/2 = 34.
                switch (align)
                {
                    case ContentAlignment.MiddleCenter:
                        destPoint.X = rect.X + (rect.Width - size.Width) / 2;
                        destPoint.Y = rect.Y + (rect.Height - size.Height) / 2;
                        break;
                    case ContentAlignment.MiddleLeft:
                        destPoint.X = rect.Left;
                        destPoint.Y = rect.Y + (rect.Height - size.Height) / 2;
                        break;
                    case ContentAlignment.MiddleRight:
                        destPoint.X = rect.Right - size.Width;
                        destPoint.Y = rect.Y + (rect.Height - size.Height) / 2;
                        break;
                    case ContentAlignment.BottomCenter:
                        destPoint.X = rect.X + (rect.Width - size.Width) / 2;
                        destPoint.Y = rect.Bottom - size.Height;
                        break;
                    case ContentAlignment.TopCenter:
                        destPoint.X = rect.X + (rect.Width - size.Width) / 2;
                        destPoint.Y = rect.Top;
                        break;
                    case ContentAlignment.BottomLeft:
                        destPoint.X = rect.Left;
                        destPoint.Y = rect.Bottom - size.Height;
                        break;
                    case ContentAlignment.BottomRight:
                        destPoint.X = rect.Right - size.Width;
                        destPoint.Y = rect.Bottom - size.Height;
                        break;
                    case ContentAlignment.TopLeft:
                        destPoint.X = rect.Left;
                        destPoint.Y = rect.Top;
                        break;
                    case ContentAlignment.TopRight:
                        destPoint.X = rect.Right - size.Width;
                        destPoint.Y = rect.Top;
                        break;
                }
            }

            return destPoint;
        }

        public static void FillPath(Graphics g, Brush solidBrush, GraphicsPath graphicsPath)
        {
            // Anti-aliasing is on only for this fill. Afterwards g is left in HighSpeed mode,
            // whatever mode it had before the call.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillPath(solidBrush, graphicsPath);
            g.SmoothingMode = SmoothingMode.HighSpeed;
        }
        
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The arc bounding box is radius × radius, so each corner curve spans radius/2 pixels.
            // For example, radius 8 gives an 8×8 box and a 4-pixel curve.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            // The four arcs are added clockwise from the top-left corner. GraphicsPath joins
            // consecutive arcs with straight segments, which form the edges.
            GraphicsPath path = new GraphicsPath();
            
            //左上角
            path.AddArc(arcRect, 180, 90);
            //右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            //右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            //左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // Closes the figure so the left edge runs from the last arc back to the first.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// 获取灰度图
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static Bitmap GetUnEnableImage(Bitmap img)
        {
            // Lightens every computed gray level by 40 before it is capped at 255.
            int offset = 40;
            return GetGrayImage(img, offset);
        }

        /// <summary>
        /// 获取图片的灰度(按偏移量变化)
        /// </summary>
        /// <param name="img"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public static Bitmap GetGrayImage(Bitmap img, int offset)
        {
            // Works on a clone, so the source bitmap is untouched and skipped pixels keep their
            // original colour.
            var reImage = (Bitmap)img.Clone();
            // Color.Transparent is ARGB (0,255,255,255) and FromArgb(0) is all zero. Pixels equal
            // to either are left as they are.
            Color zero = Color.Transparent;
            Color zero2 = Color.FromArgb(0);
            for (int x = 0; x < img.Width; x++)
            {
                for (int y = 0; y < img.Height; y++)
                {
                    var c = img.GetPixel(x, y);

                    if (c.ToArgb() != zero.ToArgb() && c.ToArgb() != zero2.ToArgb())
                    {
                        // The weights 77+151+28 sum to 256, so >>8 divides by 256. For example,
                        // (200,100,50) gives 31900>>8 = 124, then 164 with offset 40.
                        int gray = ((c.R * 77) + (c.G * 151) + (c.B * 28)) >> 8;
                        gray += offset;
                        var gray1 = (byte)(gray < 255 ? gray : 255);
                        // FromArgb with three components is fully opaque, so every converted
                        // pixel, including partly transparent ones, becomes opaque gray.
                        Color newcolor = Color.FromArgb(gray1, gray1, gray1);
                        reImage.SetPixel(x, y, newcolor);
                    }
                }
            }

            return reImage;
        }

        /// <summary>
        /// 获取扇形区域图片
        /// </summary>
        /// <param name="sourceImg">原图片</param>
        /// <param name="startAngle">起始角度</param>
        /// <param name="PieAngle">扇形弧度</param>
        /// <returns></returns>
        public static Image GetPieImage(Bitmap sourceImg, int startAngle, int PieAngle)
        {
            // The new Bitmap has an alpha channel. Each pixel is tested against a pie whose
            // bounding box is the whole image, with angles in degrees measured clockwise from the
            // x-axis. Pixels inside copy the source pixel; all others become transparent.
            var reImage = new Bitmap(sourceImg.Width, sourceImg.Height);
            GraphicsPath gp = new GraphicsPath();
            gp.AddPie(0, 0, reImage.Width, reImage.Height, startAngle, PieAngle);
            Region region = new Region(gp);

            for (int i = 0; i < reImage.Width; i++)
            {
                for (int j = 0; j < reImage.Height; j++)
                {
                    if (region.IsVisible(i, j))
                    {
                        reImage.SetPixel(i, j, sourceImg.GetPixel(i, j));
                    }
                    else
                    {
                        reImage.SetPixel(i, j, Color.Transparent);
                    }
                }
            }

            return reImage;
        }

        /// <summary>
        /// 获取图片的椭圆区域
        /// </summary>
        /// <param name="sourceImg"></param>
        /// <returns></returns>
        public static Bitmap GetEllipseImage(Bitmap sourceImg)
        {
            // Keeps only the ellipse inscribed in the image bounds. Every pixel outside it is set
            // to transparent.
            var reImage = new Bitmap(sourceImg.Width, sourceImg.Height);
            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse(0, 0, sourceImg.Width, sourceImg.Height);
            Region region = new Region(gp);

            for (int i = 0; i < reImage.Width; i++)
            {
                for (int j = 0; j < reImage.Height; j++)
                {
                    if (region.IsVisible(i, j))
                    {
                        reImage.SetPixel(i, j, sourceImg.GetPixel(i, j));
                    }
                    else
                    {
                        reImage.SetPixel(i, j, Color.Transparent);
                    }
                }
            }

            return reImage;
        }
        public static Bitmap GetEllipseImage(Bitmap sourceImg, int HorizontalOffset, int VerticalOffset)        {
            // The ellipse starts at the offsets and shrinks by them, so it sits toward the
            // bottom-right. Sampling shifts by half the offset, clamped to the last row and
            // column. Example: 100×100 with offsets 20,10 gives an ellipse at (20,10) sized 80×90,
            // and pixel (50,50) reads source (60,55).
            var reImage = new Bitmap(sourceImg.Width, sourceImg.Height);
            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse(HorizontalOffset, VerticalOffset, sourceImg.Width - HorizontalOffset, sourceImg.Height - VerticalOffset);
            Region region = new Region(gp);

            for (int i = 0; i < reImage.Width; i++)
            {
                for (int j = 0; j < reImage.Height; j++)
                {
                    if (region.IsVisible(i, j))
                    {
                        reImage.SetPixel(i, j, sourceImg.GetPixel(Math.Min(i + HorizontalOffset / 2, sourceImg.Width - 1), Math.Min(j + VerticalOffset / 2, sourceImg.Height - 1)));
                    }
                    else
                    {
                        reImage.SetPixel(i, j, Color.Transparent);
                    }
                }
            }

            return reImage;
        }

        /// <summary>
        /// 旋转
        /// </summary>
        /// <param name="b">图片对象</param>
        /// <param name="angle">旋转角度</param>
        /// <returns></returns>
        public static Image RotateImage(Image b, int angle)
        {
            // Reduces the angle to the range −359..359; the sign is kept.
            angle = angle % 360;
            //弧度转换
            double radian = angle * Math.PI / 180.0;
            double cos = Math.Cos(radian);
            double sin = Math.Sin(radian);
            //原图的宽和高
            int w = b.Width;
            int h = b.Height;
            // W and H are the bounding box of the rotated w×h rectangle. For example, 100×50 at
            // 90° gives W = 50 and H = 100.
            int W = (int)(Math.Max(Math.Abs(w * cos - h * sin), Math.Abs(w * cos + h * sin)));
            int H = (int)(Math.Max(Math.Abs(w * sin - h * cos), Math.Abs(w * sin + h * cos)));

            Bitmap rotateImage = new Bitmap(W, H);
            Graphics g = Graphics.FromImage(rotateImage);
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            g.SmoothingMode = SmoothingMode.Default;
            // The image is centred on the larger canvas and rotated about its own centre by
            // 360−angle degrees in GDI+'s clockwise sense. That equals angle degrees
            // counter-clockwise on screen.
            Point point = new Point((W - w)/2, (H - h)/2);
            Rectangle targetRect = new Rectangle(point.X, point.Y, w, h);
            Point center = new Point(targetRect.X + targetRect.Width / 2, targetRect.Y + targetRect.Height / 2);
            g.TranslateTransform(center.X, center.Y);
            g.RotateTransform(360 - angle);
            g.TranslateTransform(-center.X, -center.Y);
            g.DrawImage(b, targetRect);
            g.ResetTransform();
            g.Save();
            // The centre w×h window is copied back, so the result keeps the original size and any
            // corners that rotate outside it are cut off.
            Bitmap newImage = new Bitmap(w, h);
            Graphics g2 = Graphics.FromImage(newImage);
            g2.DrawImage(rotateImage, new Rectangle(0, 0, w, h), new Rectangle((W - w) / 2, (H - h) / 2, w, h), GraphicsUnit.Pixel);
            g2.Save();
            g2.Dispose();
            g.Dispose();
            // Frees the intermediate canvas; only newImage is returned.
            rotateImage.Dispose();
            return newImage;
        }
        public static Bitmap BitmapRotate(Bitmap p_Image, float p_Angle)        {
            int p_Image_Width = p_Image.Width;
            int p_Image_Height = p_Image.Height;
            PixelFormat pixelFormat = PixelFormat.Format32bppArgb;
           
            //创建一个与原图片等大的背景位图，并设置为透明，此步很重要
            Bitmap bakImage = new Bitmap(p_Image_Width, p_Image_Height, pixelFormat);
            // Copying onto a cleared 32bpp ARGB bitmap makes the rotated output carry an alpha
            // channel, whatever format the source has.
            Graphics g = Graphics.FromImage(bakImage);
            g.Clear(Color.Transparent);
            g.DrawImageUnscaled(p_Image, 0, 0);
            g.Dispose();
            GraphicsPath gp = new GraphicsPath();
            // The bounds of the image rectangle under the rotation give the output size. For
            // 100×50 at 90°, the bounds are X −50, Y 0, width 50, height 100.
            gp.AddRectangle(new RectangleF(0, 0, p_Image_Width, p_Image_Height));
            //创建一个矩阵对象
            Matrix mtrx = new Matrix();
            //把矩阵按指定角度进行转换
            mtrx.Rotate(p_Angle, MatrixOrder.Append);
            //获取转换后的整个坐标区域
            RectangleF new_gpBox = gp.GetBounds(mtrx);
            //根据转换后的坐标区域创建一个新的位图
            Bitmap newImage = new Bitmap((int)new_gpBox.Width, (int)new_gpBox.Height, pixelFormat);
            // Unlike RotateImage, the output grows to fit the whole rotated image, so nothing is
            // cropped.
            Graphics g1 = Graphics.FromImage(newImage);
            //设置背景为透明色
            g1.Clear(Color.Transparent);
            //把新图像的中心设成窗体中心
            g1.TranslateTransform(-new_gpBox.X, -new_gpBox.Y);
            //按指定角度旋转
            g1.RotateTransform(p_Angle);
            //在缓冲图形中绘制图像并设置插值方式
            g1.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            // Points are rotated first and then shifted by the negative bounds origin. In the 90°
            // example, a shift of +50 brings x from −50..0 into 0..50.
            g1.DrawImageUnscaled(bakImage, 0, 0);
            g1.Dispose();
            bakImage.Dispose();
            return newImage;
        }

        /// <summary>
        /// 绘制轮盘上的刻度和所在位置的数值
        /// </summary>
        /// <param name="g">GDI+函数类</param>
        /// <param name="rect">轮盘绘制区域</param>
        /// <param name="marks">刻度值数据</param>
        /// <param name="align">刻度对齐方式</param>
        /// <param name="font">字体</param>
        /// <param name="color">前景色</param>
        public static void DrawMark(Graphics g, Rectangle rect, string[] marks, MarkAlign align, Font font, Color color)
        {
            // MarkAlign.None draws nothing. Otherwise marks must hold at least one entry, because
            // marks[0] is read.
            if (align == MarkAlign.None) return;

            // Only the first mark's size is used for spacing; each label is measured again in the
            // loop for its own placement.
            Size sMark = Size.Ceiling(g.MeasureString(marks[0].ToString(), font)); //测量字体大小
            SolidBrush markBrush = new SolidBrush(color);
            //更具标注文本的对齐位置获取文本最长字体长度
            bool isVerticalWay = align == MarkAlign.Left || align == MarkAlign.Right;
            // Step = (length − half the first mark's extent) / count. For example, a vertical area
            // 200 high with 16-pixel marks and 5 marks gives (200−8)/5 = 38.
            int pointSlider = (isVerticalWay ? rect.Height - sMark.Height / 2 : rect.Width - sMark.Width / 2) /
                              (marks.Length);
            for (int i = 0; i < marks.Length; i++)
            {
                string mark = marks[i];
                Size sText = Size.Ceiling(g.MeasureString(mark, font));
                // Vertical marks start at rect.X and step downward; horizontal marks start at
                // rect.Y and step right, offset by their own width.
                Point pMark = isVerticalWay ? new Point(rect.X, rect.Y + pointSlider * i + sText.Height / 2) : new Point(rect.X + pointSlider * i + sText.Width, rect.Y);
                // Left right-justifies each label against rect.Right, and Top moves it to the
                // bottom edge. Right and Bottom keep the default rect.X and rect.Y positions.
                if (align == MarkAlign.Left)
                {
                    pMark.X = rect.Right - sText.Width;
                }
                else if (align == MarkAlign.Top)
                {
                    pMark.Y = rect.Bottom - sText.Height;
                }
                //处理偏移（在左侧、右侧偏右风险）
                if (!isVerticalWay)
                {
                    //第一个不偏移
                    if (i == 0)
                    {
                        // Horizontally the first mark is pinned to the left edge and the last
                        // to the right edge so neither runs outside the area.
                        pMark.X = rect.X;
                    }
                    //最后一个需要偏移
                    else if (i == marks.Length - 1)
                    {
                        pMark.X = rect.Right - sText.Width;
                    }
                }
                // Labels are drawn at the computed top-left point with a brush created for this
                // call and disposed after the loop.
                g.DrawString(mark, font, markBrush, pMark);
            }

            markBrush.Dispose();
        }
        
        /// <summary>
        /// 获取值所在刻度上的位置
        /// </summary>
        /// <param name="totalWidth">刻度划分总长度</param>
        /// <param name="value">目前值</param>
        /// <param name="dividedPoint">刻度划分点数比如([0,30]20,[30,60]40,[60,100]60)</param>
        /// <returns></returns>
        public static int GetValueLocationOnMark(int totalWidth, int value, int[] dividedPoint)
        {
            //1.未设置最大最小值
            if (dividedPoint == null || dividedPoint.Length < 2) return 0;
            //目前值比最小值还小
            if (value < dividedPoint[0])
            {
                return 0;
            }
            //目前值超过最大值
            if (value > dividedPoint[dividedPoint.Length - 1])
            {
                return totalWidth;
            }
            //2.循环判断当前值处于哪段区间，然后进行位置计算
            //计算每段平均长度
            float everyLength = (float)totalWidth / (dividedPoint.Length - 1);
            //从小到大计算值所处的区间（0-30 30-60 60-100）
            for (int i = 0; i < dividedPoint.Length - 1; i++)
            {
                //函数概念[0,30]
                if (value >= dividedPoint[i] && value <= dividedPoint[i + 1])
                {
                    //计算区间内平均值
                    int offset = (int)((everyLength / (dividedPoint[i + 1] - dividedPoint[i])) * (value - dividedPoint[i]));
                    //区间下界+区间内偏移
                    return (int)(everyLength * i + offset);
                }
            }

            // Reached only when no interval contains the value, which can happen if the points are
            // not ascending.
            return 0;
        } 
        
        /// <summary>
        /// 获取刻度位置对应的值
        /// </summary>
        /// <param name="totalWidth"></param>
        /// <param name="point"></param>
        /// <param name="dividedPoint"></param>
        /// <returns></returns>
        public static int GetPointValueOnMark(int totalWidth, int point, int[] dividedPoint)
        {
            // Fewer than two points returns 0. Points at or beyond either end clamp to the first
            // or last value.
            if (dividedPoint == null || dividedPoint.Length < 2) return 0;
            if (point <= 0)
            {
                return dividedPoint[0];
            }
            else if (point >= totalWidth)
            {
                return dividedPoint[dividedPoint.Length - 1];
            }

            // Integer interval length. Example: 300 px with [0,30,60,100] gives distance 100, and
            // point 150 gives index 1 and offset (30/100)·50 = 15, so the result is 45.
            int distance = totalWidth /(dividedPoint.Length - 1);
            int index = point / distance;
            // When totalWidth is not a multiple of the interval count, for example 301 with
            // distance 100, a point of 300 gives index 3, which has no next point, so the last
            // value is returned.
            if (index == dividedPoint.Length - 1)
            {
                return dividedPoint[index];
            }
            int offset = (int)(((float)(dividedPoint[index + 1] - dividedPoint[index]) / distance) * (point % distance));
            return dividedPoint[index] + offset;
        }
    }
}
