/*
 * Links a DuckerViewData to the ducker page: its parameters are handed to the trackbars, text
 * boxes, reduction meter, buttons and the router/mixer control, and handlers are hooked on the
 * bypass flag and on each mixer value. New data always enters through the DuckViewData setter,
 * which unhooks the old object, stores the new one and calls UpdateParam to bind and hook again.
 * Any mixer change clears bypass. When bypass is on, or no mixer input is set, the outputs and
 * AFC/ANS are forced false. Turning bypass off rewrites four router outputs. OperateByRight
 * enables or disables the child controls based on the connection state and the user type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 闪避器界面
    /// </summary>
    [ToolboxItem(false)]
    public partial class DuckerView : BaseView
    {
        /// <summary>
        /// 闪避器视图数据存储器
        /// </summary>
        private DuckerViewData duckViewData;

        /// <summary>
        /// 构造方法
        /// </summary>
        public DuckerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提供子类重写的个性化方法,改变语言并进行多语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ancMixerView.MixerTitle = Resources.DuckerView_MixerTitle;
            ancMixerView.RouterTitle = Resources.DuckerView_RouterTitle;
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "RouterMixerControl", ancMixerView);
            // Unhooking first matters because UpdateParam adds the handlers again. Without it,
            // each language change would subscribe another copy, and every handler would then fire
            // several times per change.
            UnBindValue();
            UpdateParam();
        }

        /// <summary>
        /// 重写初始化,初始化衰减控件刻度值.
        /// </summary>
        public override void Init()
        {
            // Replaces the designer's two-point scale {-60, 0} with seven points from -6000 to 0.
            // This happens before base.Init runs.
            levelDisplay_Reduction.DividedPoints = new float[] { -6000, -5000, -4000, -3000, -2000, -1000, 0 };
            base.Init();
        }

        /// <summary>
        /// 设置/获得视图层数据
        /// </summary>
        public DuckerViewData DuckViewData
        {
            get
            {
                return duckViewData;
            }
            set
            {
                // Order matters: the getter still returns the old object here, so its handlers are
                // removed before it is replaced. Assigning null only unbinds, and UpdateParam then
                // does nothing.
                UnBindValue();
                duckViewData = value;
                UpdateParam();
            }
        }

        /// <summary>
        /// 设置/获得界面参数
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return DuckViewData;
            }
            set
            {
                // A value that is not a DuckerViewData throws InvalidCastException; null passes
                // through the cast.
                DuckViewData = (DuckerViewData)value;
            }
        }

        /// <summary>
        /// 取消相关值绑定，用于清除绑定器的引用
        /// </summary>
        private void UnBindValue()
        {
            if (DuckViewData != null)
            {
                // Removing a handler that was never added does nothing for a delegate-based event,
                // so repeated calls are harmless.
                DuckViewData.DuckerParam.Bypass.PropertyChanged -= Bypass_PropertyChanged;

                for (int i = 0; i < DuckViewData.MixerValues.Length; i++)
                {
                    DuckViewData.MixerValues[i].PropertyChanged -= DuckerViewMixerValue_PropertyChanged;
                    DuckViewData.MixerValues[i].PropertyChanged -= Value_PropertyChanged;
                }

            }
        }

        /// <summary>
        /// bypass
        /// </summary>
        /// <param name="sender">广播发送者</param>
        /// <param name="e">广播参数</param>
        private void Bypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Acts only when bypass has become false. It then writes 2, 3, 2, 3 to the first four
            // router outputs, which assumes RouterOuterArray holds at least four entries.
            if (DuckViewData != null && !DuckViewData.DuckerParam.Bypass.Value)
            {
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value = 2;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value = 3;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[2].Value = 2;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[3].Value = 3;
            }
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        public void UpdateParam()
        {
            if (DuckViewData != null)
            {
                //绑定控件值
                levelTrackBar_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                levelTrackBar_Depth.Value = DuckViewData.DuckerParam.Depth;
                levelTrackBar_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                levelTrackBar_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                levelTrackBar_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                myTextBox_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                myTextBox_Depth.Value = DuckViewData.DuckerParam.Depth;
                myTextBox_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                myTextBox_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                myTextBox_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                myTextBox_Gain.Value = DuckViewData.DuckerParam.Gain;
                checkedButton_ByPass.Value = DuckViewData.DuckerParam.Bypass;
                levelDisplay_Reduction.Value = DuckViewData.DuckerParam.Reduction;
                levelTrackBar_Gain.Value = DuckViewData.DuckerParam.Gain;
                checkedButton_AFC.Value = DuckViewData.AfcValue;
                checkedButton_ANS.Value = DuckViewData.AnsValue;

                //混音器更新
                ancMixerView.UpdateParam(DuckViewData.RouterValue,
                    DuckViewData.MixerValues,
                    DuckViewData.MixerGains,
                    DuckViewData.InputChanName);

                DuckViewData.DuckerParam.Bypass.PropertyChanged += Bypass_PropertyChanged;

                // The zeroing handler is added before the bypass-clearing one. With a field-like
                // event they run in that order, so the zeroing check sees the bypass state from
                // before Value_PropertyChanged clears it.
                for (int i = 0; i < DuckViewData.MixerValues.Length; i++)
                {
                    DuckViewData.MixerValues[i].PropertyChanged += DuckerViewMixerValue_PropertyChanged;
                    DuckViewData.MixerValues[i].PropertyChanged += Value_PropertyChanged;
                }
                ancMixerView.ResetBeginShowIndex();
            }
        }
        /// <summary>
        /// 来自ViewData中MixerValues
        /// </summary>
        /// <param name="sender">广播发送者</param>
        /// <param name="e">广播参数</param>
        void DuckerViewMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //直通时、输入为空时将输出值,Afc,ANS均做0处理
            if (DuckViewData.DuckerParam.Bypass.Value || DuckViewData.MixerValues.All(info => !info.Value))
            {
                // All() returns true for an empty MixerValues, so no inputs counts as "all off".
                // AFC and ANS are set inside the loop, so they end up false only if
                // OutputMixerValues has at least one entry; with an empty array they keep their
                // values.
                for (int i = 0; i < DuckViewData.OutputMixerValues.Length; i++)
                {
                    //单片机约定取值为0时生效
                    DuckViewData.OutputMixerValues[i].Value = false;

                    //单片机约定Afc,ANS的false为0，true为1
                    DuckViewData.AfcValue.Value = false;
                    DuckViewData.AnsValue.Value = false;
                }
            }
        }

        /// <summary>
        /// 复位按钮点击
        /// </summary>
        /// <param name="sender">广播发送者</param>
        /// <param name="e">广播参数</param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // ResetViewData comes from the base class; this view adds nothing around it.
            ResetViewData();
        }

        /// <summary>
        /// 根据屏幕分辨率同步调整放大时界面显示
        /// </summary>
        /// <param name="sender">广播发送者</param>
        /// <param name="e">广播参数</param>
        private void DuckerView_Resize(object sender, EventArgs e)
        {
            ancMixerView.Refresh();
        }

        /// <summary>
        /// 如果Mixer和相应增益滑块有改动时，关闭Bypass
        /// </summary>
        /// <param name="sender">广播发送者</param>
        /// <param name="e">广播参数</param>
        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any mixer value clears bypass, whatever the new value is.
            // This includes a value being switched off.
            DuckViewData.DuckerParam.Bypass.Value = false;
        }

        /// <summary>
        /// 重写视图界面，用于释放相关资源
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            // Handlers are removed before the mixer control and this view are disposed. The data
            // object may outlive the view, and it would otherwise keep calling into disposed
            // controls.
            UnBindValue();
            ancMixerView.Dispose();
            this.Dispose();
        }

        /// <summary>
        /// 权限分配
        /// </summary>
        public override void OperateByRight()
        {
            this.Enabled = true;
            // The view and the mixer are enabled first. The mixer is also among this.Controls, so
            // the loop below then sets its children.
            ancMixerView.Enabled = true;

            if (DevManager.ConnState)
            {
                foreach (Control ctrl in this.Controls)
                {
                    // While connected, controls are enabled only when the current user type
                    // compares at or below Administrator. While offline, every control is enabled.
                    EnableCtrl(ctrl, UserInfoManager.CurrentUser.UserType <= UserType.Administrator);//设备在线
                }
            }
            else
            {
                foreach (Control ctrl in this.Controls)
                {
                    EnableCtrl(ctrl, true);
                }
            }
        }
        /// <summary>
        /// 控件状态设置
        /// </summary>
        /// <param name="ctrl">控件</param>
        /// <param name="enable">enable</param>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            // A UPanel is always enabled so that its children's own states decide what can be
            // used. A UFlowLayoutPanel takes the given flag.
            if (ctrl is UPanel)
            {
                ctrl.Enabled = true;
            }

            if (ctrl is UFlowLayoutPanel)
            {
                ctrl.Enabled = enable;
            }

            // Any control with children recurses and returns without setting its own Enabled,
            // except the two panel types handled above. Only leaf controls get the flag directly.
            if (ctrl.Controls.Count > 0)
            {
                foreach (Control c in ctrl.Controls)
                {
                    EnableCtrl(c, enable);
                }
                return;
            }
            else
            {
                // A childless control with this name stays enabled regardless of the flag. If the
                // same control holds children, it goes through the branch above instead.
                if (ctrl.Name == "myFlowLayoutPanel_Mixer")
                {
                    ctrl.Enabled = true;
                    return;
                }
                ctrl.Enabled = enable;
            }
        }
    }
}
