using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Smart.Common.Lib;
using Xunit;

namespace Smart.Tests.CommonTests
{
    /// <summary>
    /// The drawing and DPI helpers of Smart.Common.Lib (needs a display: xvfb-run -a).
    /// </summary>
    public class LibTests
    {
        [Fact]
        public void MultiDpi_ChangeDpi_ScalesEachLabelFromItsOwnSize()
        {
            // The DPI is read from the screen, which is 96 here, so the test sets a 120 DPI screen.
            PropertyInfo currentDpi = typeof(MultiDpi).GetProperty("CurrentDpi", BindingFlags.Static | BindingFlags.NonPublic);
            currentDpi.SetValue(null, 120f);
            MultiDpi.IsUnAutoSizeWithDpi = true;
            try
            {
                var panel = new Panel();
                var small = new Label { Font = new Font(FontFamily.GenericSansSerif, 9f) };
                var large = new Label { Font = new Font(FontFamily.GenericSansSerif, 12f) };
                panel.Controls.Add(small);
                panel.Controls.Add(large);

                // Twice, as a view that scales itself is scaled again with its form: no compounding.
                MultiDpi.ChangeDpi(panel);
                MultiDpi.ChangeDpi(panel);
                Assert.Equal(7.2, small.Font.Size, 2);
                Assert.Equal(9.6, large.Font.Size, 2);
            }
            finally
            {
                MultiDpi.IsUnAutoSizeWithDpi = false;
                currentDpi.SetValue(null, 0f);
            }
        }

        [Fact]
        public void DrawHelper_DrawMark_HorizontalMarksStayInTheirRect()
        {
            using (var bitmap = new Bitmap(200, 30))
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                g.Clear(Color.White);
                // The mark area starts 100 px in, right of a caption.
                DrawHelper.DrawMark(g, new Rectangle(100, 0, 100, 30), new[] { "0", "5", "10" }, MarkAlign.Top, font, Color.Black);

                int firstInked = -1;
                for (int x = 0; x < bitmap.Width && firstInked < 0; x++)
                {
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        if (bitmap.GetPixel(x, y).R < 128) { firstInked = x; break; }
                    }
                }
                // The first mark sits at the area's left edge.
                Assert.InRange(firstInked, 100, 110);
            }
        }
    }
}
