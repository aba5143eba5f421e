/*
 * Holds two controls in static fields, so every AllMixerView instance shares one MixerGainControl
 * and one CheckedButton.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;

#endregion

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class AllMixerView : BaseView
    {
        /// <summary>
        /// Created once when the type is initialized rather than per view, so state set on it is
        /// visible to every view.
        /// </summary>
        private static MixerGainControl MixerGain = new MixerGainControl();
        private static CheckedButton TempButton = new CheckedButton();

    }
}
