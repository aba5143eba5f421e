/*
 * Shows the local AEC input selection and the ANS level by handing the data's MixerValues,
 * InputChanName and ANSLevel to the InputSelectMixerView base through BindParam. Assigning the
 * data, through either property, and changing the language both rebind.
 */
using System.ComponentModel;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 本地回声消除(AEC)输入选择：每个输入通道一个按钮（INAFCMixer 第2列），以及降噪等级。
    /// </summary>
    [ToolboxItem(false)]
    public class LocalAECMixerView : InputSelectMixerView
    {
        private LocalAECMixerViewData localAECMixerData;

        public LocalAECMixerView()
            : base("LocalAECMixerView", "AEC", "ANS")
        {
        }

        /// <summary>
        /// 设置/获得本地AEC输入选择数据
        /// </summary>
        public LocalAECMixerViewData LocalAECMixerData
        {
            get { return localAECMixerData; }
            // Rebinds at once; assigning null skips the rebind, so the buttons stay bound to the
            // previous data.
            set
            {
                localAECMixerData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return LocalAECMixerData; }
            // The explicit cast throws InvalidCastException if a different IViewData type is
            // assigned.
            set { LocalAECMixerData = (LocalAECMixerViewData)value; }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Title.Text = Resources.AllMixerView_AEC;
            // Rebinds after the base language change and the title update; does nothing while no
            // data is set.
            UpdateParam();
        }

        private void UpdateParam()
        {
            if (localAECMixerData == null)
            {
                return;
            }
            // Binds MixerValues only; RemoteMixerValues and the other selection arrays are not
            // shown by this view.
            BindParam(localAECMixerData.MixerValues, localAECMixerData.InputChanName, localAECMixerData.ANSLevel);
        }
    }
}
