/*
 * Lets a control handle painting through PaintEventArgs.
 */
using System.Windows.Forms;

namespace Smart.Basic.Command
{
    public interface IControlPaint
    {
        void OnPaint(PaintEventArgs e);
    }
}
