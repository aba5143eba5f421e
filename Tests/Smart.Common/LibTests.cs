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
    }
}
