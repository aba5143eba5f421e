/*
 * Holds the parameters of one smooth slide: start and end coordinates along one axis, duration,
 * speed, start and end points, and orientation. The constructor sets every property except cType,
 * which stays 0 unless it is assigned later.
 */
using System.Drawing;

namespace Smart.Common.Lib
{
    /// <summary>
    /// 平滑滑动数据
    /// </summary>
    public class SmoothSlideData
    {
        /// <summary>
        /// 滑动起点-X/Y
        /// </summary>
        public int sPotisionXY { get; set; }

        /// <summary>
        /// 滑动终点-X/Y
        /// </summary>
        public int ePotisionXY { get; set; }

        /// <summary>
        /// 滑动纵向断时间，如滑动时间为500，则需30*500/1000次滑动
        /// </summary>
        public int sildeTime { get; set; }

        /// <summary>
        /// 滑动速度
        /// </summary>
        public double sildeSpeed { get; set; }

        /// <summary>
        /// 滑动结束点
        /// </summary>
        public Point ePoint { get; set; }

        /// <summary>
        /// 滑动起始点
        /// </summary>
        public Point sPoint { get; set; }

        /// <summary>
        /// 滑动类型，0：直接滑动，1步滑动
        /// </summary>
        public int cType { get; set; }

        /// <summary>
        /// 滑动方向。0:横向，1：纵向
        /// </summary>
        public EnumSlideOrient slideOrient { get; set; }

        /// <summary>
        /// The end point comes before the start point in the parameter list, so swapping them at a
        /// call site reverses the slide. Following the sildeTime doc, a time of 500 gives
        /// 30*500/1000 = 15 steps.
        /// </summary>
        public SmoothSlideData(int _sPotisionXY, int _ePotisionXY, int _sildeTime, double _sildeSpeed, Point _ePoint, Point _sPoint, EnumSlideOrient _slideOrient)
        {
            this.sPotisionXY = _sPotisionXY;
            this.ePotisionXY = _ePotisionXY;
            this.sildeTime = _sildeTime;
            this.sildeSpeed = _sildeSpeed;
            this.ePoint = _ePoint;
            this.sPoint = _sPoint;
            this.slideOrient = _slideOrient;
        }
    }
}
