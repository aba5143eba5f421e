using System.Drawing;

namespace Smart.Common.Lib
{
    /// <summary>
    /// 滑块I点移动数据
    /// </summary>
    public class SlideData
    {
        /// <summary>
        /// 滑块移动点
        /// </summary>
        public Point sPoint { get; set; }

        /// <summary>
        /// 滑动结束点
        /// </summary>
        public Point ePoint { get; set; }

        /// <summary>
        /// 滑动类型，0：直接滑动，1步滑动
        /// </summary>
        public int cType { get; set; }

        /// <summary>
        /// cType is not set here and stays 0 until assigned.
        /// </summary>
        public SlideData(Point _sPoint, Point _ePoint)
        {
            this.sPoint = _sPoint;
            this.ePoint = _ePoint;
        }
    }
}
