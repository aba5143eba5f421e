/*
 * Declares the controls of the output mixer matrix view that the designer creates. The numbered
 * local and extended crosspoint buttons are gathered in numeric order into lists in Init, so their
 * order here does not matter. The module buttons get their Enabled state from RefreshButton and
 * the Is...Enable setters.
 */
namespace Smart.WinUI.View
{
    /// <summary>
    /// AllMixerView的设计器字段(InitializeComponent里创建的控件)
    /// </summary>
    partial class AllMixerView
    {
        /// <summary>
        /// Designer container for components such as the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Heading of the extended-input column; SetLabelD sets it to Dante or CobraNet, and
        /// otherwise it keeps its designer text.
        /// </summary>
        private System.Windows.Forms.Label label_D;
        /// <summary>
        /// Heading of the local-input column.
        /// </summary>
        private System.Windows.Forms.Label label_A;
        private Smart.WinUI.UserControls.UPanel uPanel1;
        /// <summary>
        /// Digital auto mixer button. IsDigitalAutoMixerEnable switches it, and turning it off
        /// clears the second-to-last DMixerValues entry.
        /// </summary>
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DAutoMixer;
        /// <summary>
        /// Extended-input crosspoint buttons 1 to 16. Init puts button N at index N-1 of
        /// checkButtonDAPList, which matches DMixerValues[N-1].
        /// </summary>
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_15;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_9;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_16;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_10;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_11;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_14;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_12;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_13;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_7;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_8;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_6;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_5;
        /// <summary>
        /// Panel that holds the local-input crosspoint buttons.
        /// </summary>
        private Smart.WinUI.UserControls.UPanel panel_AMixer;
        /// <summary>
        /// Processing-module button for AFC. Disabling it through IsAFCEnable also forces AFCValue
        /// to false.
        /// </summary>
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AFC;
        /// <summary>
        /// Local-input crosspoint buttons 1 to 16. Init puts button N at index N-1 of
        /// checkButtonAPList, which matches MixerValues[N-1].
        /// </summary>
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_5;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_6;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_7;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_8;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_9;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_10;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_11;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_12;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_13;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_14;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_15;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_16;
        /// <summary>
        /// Module buttons for AEC, auto mixer, SPL, ducker and ANS. RefreshButton sets them from
        /// hardware capability, and the Is...Enable setters change them later.
        /// </summary>
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AEC;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AutoMixer;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_SPL;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Ducker;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ANS;
    }
}
