/*
 * Declares, within the partial PhoneView class, a nested enum of three action values.
 */
using Smart.Basic;
using System.Windows.Forms;
namespace Smart.WinUI.View
{
    public partial class PhoneView : BaseView
    {
        public enum eAction
        {
            None,
            Dial,
            Accepted
        }
    }
}
