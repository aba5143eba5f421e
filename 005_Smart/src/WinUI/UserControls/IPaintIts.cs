using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// When IsExternalPaint is true, the containing form calls PaintIts to draw this control's
    /// marks.
    /// </summary>
    public interface IPaintIts
    {
        /// <summary>
        /// Paint It`s exclusive Graphics.
        /// </summary>
        /// <param name="e"></param>
        void PaintIts(PaintEventArgs e);

        /// <summary>
        /// Adjust Form Paint Event whether need to drawing his own mark.
        /// </summary>
        bool IsExternalPaint { get; set; }
    }
}
