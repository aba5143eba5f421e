/*
 * Lets a type draw onto a given control during a paint event.
 */
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    public interface IPaintChildIts
    {
        void PaintChildIts(PaintEventArgs e, Control control);
    }
}
