using System;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 刻度映射：把值按分段点(升序)等分映射到 0..length 的位置，或反过来，四舍五入。
    /// 与 DrawHelper.GetValueLocationOnMark/GetPointValueOnMark 相同的分段规则，但用浮点计算，
    /// 以免一步的位置和值来回换算时被截断而卡住。
    /// </summary>
    internal static class ScaleMap
    {
        public static double ToPosition(double value, double[] points, double length)
        {
            if (points == null || points.Length < 2 || length <= 0) return 0;
            // Values outside the range clamp to the ends.
            if (value <= points[0]) return 0;
            if (value >= points[points.Length - 1]) return length;
            double every = length / (points.Length - 1);
            for (int i = 0; i < points.Length - 1; i++)
            {
                if (value >= points[i] && value <= points[i + 1])
                {
                    double span = points[i + 1] - points[i];
                    // For example, points 20, 200, 2000, 20000 over length 60 give 20 per segment.
                    // Value 1100 is halfway through the second segment, so it maps to 20 + 10 =
                    // 30. A zero-width segment maps to its start.
                    return every * i + (span == 0 ? 0 : every * (value - points[i]) / span);
                }
            }
            // Reached only when no segment contains the value, for example with unsorted points or
            // NaN.
            return 0;
        }

        public static double ToValue(double position, double[] points, double length)
        {
            // With fewer than two points, the first point is returned, or 0 if there are none.
            if (points == null || points.Length < 2 || length <= 0) return points != null && points.Length > 0 ? points[0] : 0;
            if (position <= 0) return points[0];
            if (position >= length) return points[points.Length - 1];
            double every = length / (points.Length - 1);
            // The index is capped at the last segment so the top end cannot run past the table.
            // For example, position 30 of 60 with four points gives index 1 and the value 200 +
            // 1800 * 10 / 20 = 1100.
            int index = Math.Min(points.Length - 2, (int)(position / every));
            return points[index] + (points[index + 1] - points[index]) * (position - every * index) / every;
        }

        public static double[] ToDouble(int[] points)
        {
            if (points == null) return null;
            return Array.ConvertAll(points, p => (double)p);
        }

        public static double[] ToDouble(float[] points)
        {
            if (points == null) return null;
            return Array.ConvertAll(points, p => (double)p);
        }
    }
}
