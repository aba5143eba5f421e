/*
 * Shows the remote AEC reference-input selection and the AEC level by handing the data's
 * MixerValues, InputChanName and AECLevel to the InputSelectMixerView base through BindParam.
 * Assigning the data, through either property, and changing the language both rebind.
 */
using System.ComponentModel;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 远端回声消除(AEC)参考输入选择：每个输入通道一个按钮（INAFCMixer 第3列），以及回声消除等级。
    /// </summary>
    [ToolboxItem(false)]
    public class RemoteAECMixerView : InputSelectMixerView
    {
        private RemoteAECMixerViewData remoteAECMixerData;

        public RemoteAECMixerView()
            : base("RemoteAECMixerView", "AEC Remote", "AEC")
        {
        }

        /// <summary>
        /// 设置/获得远端AEC输入选择数据
        /// </summary>
        public RemoteAECMixerViewData RemoteAECMixerData
        {
            get { return remoteAECMixerData; }
            // Rebinds at once; assigning null skips the rebind, so the buttons stay bound to the
            // previous data.
            set
            {
                remoteAECMixerData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return RemoteAECMixerData; }
            // The explicit cast throws InvalidCastException if a different IViewData type is
            // assigned.
            set { RemoteAECMixerData = (RemoteAECMixerViewData)value; }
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
            if (remoteAECMixerData == null)
            {
                return;
            }
            // Binds MixerValues only; LocalMixerValues and the other selection arrays are not
            // shown by this view.
            BindParam(remoteAECMixerData.MixerValues, remoteAECMixerData.InputChanName, remoteAECMixerData.AECLevel);
        }
    }
}
