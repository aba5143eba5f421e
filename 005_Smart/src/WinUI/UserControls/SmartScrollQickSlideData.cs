/*
 * Immutable record of a quick slide: its distance as a point, the slide count, and whether to jump
 * to the target after release.
 */
using System.Drawing;

namespace Smart.WinUI.UserControls
{
    public class SmartScrollQickSlideData
    {
        /// <summary>
        /// 快速滑动距离
        /// </summary>
        public Point point { get; private set; }
        /// <summary>
        /// 快速滑动数量
        /// </summary>
        public int slideCount { get; private set; }

        /// <summary>
        /// 松开鼠标后是否快速滑动到指定位置
        /// </summary>
        public bool bSetSingal { get; private set; }

        /// <summary>
        /// Every property has a private setter, so these values cannot change once the object is
        /// constructed.
        /// </summary>
        public SmartScrollQickSlideData(Point _point, int _slideCount, bool _bSetSingal)
        {
            this.point = _point;
            this.slideCount = _slideCount;
            this.bSetSingal = _bSetSingal;
        }
    }
}
