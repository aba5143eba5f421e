/*
 * Shows the noise suppression (ANS) input selection panel on top of the shared
 * InputSelectMixerView, adding a bypass button below the channel buttons. Assigning
 * ANSMixerViewData, directly or through ViewData, rebinds the buttons, the level box and the
 * bypass through UpdateParam. ChangeLanguage swaps the texts and then binds again.
 */
using System.ComponentModel;
using System.Drawing;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 噪声抑制(ANS)输入选择：每个输入通道一个按钮（INAFCMixer 第1列），以及降噪等级和旁路。
    /// </summary>
    [ToolboxItem(false)]
    public class InANSMixerView : InputSelectMixerView
    {
        private CheckedButton checkedButton_ByPass;
        private InANSMixerViewData ansMixerViewData;

        /// <summary>
        /// The three arguments are the control name, the initial title text and the level label
        /// text.
        /// </summary>
        public InANSMixerView()
            : base("InANSMixerView", "ANS", "ANS")
        {
            this.checkedButton_ByPass = new CheckedButton();
            // The y position of 160 puts the button on the same row as the base class's level box,
            // which sits at x 80 with width 60. The button starts at x 160, to the right of that
            // box.
            this.checkedButton_ByPass.Location = new Point(160, 160);
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new Size(64, 24);
            this.checkedButton_ByPass.ForeColor = Color.White;
            this.checkedButton_ByPass.MyText = "ByPass";
            this.checkedButton_ByPass.CheckedBackPic = Resources.Button_ByPass_On;
            this.checkedButton_ByPass.UnCheckedBackPic = Resources.Button_ByPass_Off;
            this.Controls.Add(this.checkedButton_ByPass);
        }

        /// <summary>
        /// 设置/获得ANS输入选择数据
        /// </summary>
        public InANSMixerViewData ANSMixerViewData
        {
            get { return ansMixerViewData; }
            set
            {
                ansMixerViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return ANSMixerViewData; }
            // An object of another IViewData type throws InvalidCastException here. Null passes
            // through, and UpdateParam then returns without binding.
            set { ANSMixerViewData = (InANSMixerViewData)value; }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Title.Text = Resources.AllMixerView_ANS;
            checkedButton_ByPass.MyText = Resources.AGCView_ByPass;
            // Binding again re-sets the channel button labels from the current names after the
            // texts have changed.
            UpdateParam();
        }

        private void UpdateParam()
        {
            if (ansMixerViewData == null)
            {
                return;
            }
            BindParam(ansMixerViewData.MixerValues, ansMixerViewData.InputChanName, ansMixerViewData.ANSLevel);
            // Bypass is bound to the Bypass value inside the AGC parameter object, not to a field
            // of its own.
            checkedButton_ByPass.Value = ansMixerViewData.AgcParam.Bypass;
        }
    }
}
