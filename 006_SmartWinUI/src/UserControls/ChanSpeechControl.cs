/*
 * Shows one channel's speech-excitation settings and keeps them tied to a ChanSpeech object.
 * Assigning ChanSpeechParam detaches the previous object, then shows IsClose on the lamp and
 * Bypass on the Auto button, binds Priority to the two radio buttons and subscribes to Priority
 * and Bypass changes. The two change handlers keep the values exclusive: a priority below 2 turns
 * Bypass off, and a Bypass change forces Bypass on and Priority to 2. The isClickedBaypass flag
 * stops a handler from reacting to its own or the other's write.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Smart.Basic.DspParams;
using Smart.Common.Lib;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 通道语音激励控件
    /// </summary>
    public partial class ChanSpeechControl : ControlBase
    {
        /// <summary>
        /// Radio buttons in binding order; each index becomes that button's DesiredValue.
        /// </summary>
        private List<RadioCheckButton> RadioCheckList;

        private ChanSpeech chanSpeechParam;

        /// <summary>
        /// True only while a handler writes Bypass itself, so the Bypass handler skips that change.
        /// </summary>
        private bool isClickedBaypass = false;

        #region  构造函数

        public ChanSpeechControl()
        {
            // 初始化
            InitializeComponent();

            // 判断
            if (!DesignMode)
            {
                // 创建集合
                RadioCheckList = new List<RadioCheckButton>
                {
                    radioCheckButton_First, radioCheckButton_Standard
                };

                // 循环，设置期望值
                for (byte i = 0; i < RadioCheckList.Count; i++)
                {
                    // First selects priority 0 and Standard selects 1; value 2 has no button and
                    // is set by the Bypass handler.
                    RadioCheckList[i].DesiredValue = i;
                }

                // 改变语言
                ChangeLanguage();
            }
        }

        #endregion

        #region  属性

        public string ChanToolTip
        {
            set
            {
                toolTip.SetToolTip(label_Title, value);
            }
        }

        #endregion

        #region  改变语言

        public void ChangeLanguage()
        {
            checkedButton_Auto.MyText = Resources.ChanSpeechControl_Auto;
            radioCheckButton_First.MyText = Resources.ChanSpeechControl_First;
            radioCheckButton_Standard.MyText = Resources.ChanSpeechControl_Standard;
            label_PR.Text = Resources.ChanSpeechControl_PR;
        }

        #endregion

        #region  属性

        public ChanSpeech ChanSpeechParam
        {
            get
            {
                return chanSpeechParam;
            }

            set
            {
                // Runs while the field still holds the old object, so its handlers and radio
                // binding are removed before the swap; assigning null binds nothing new.
                Unbinding();
                chanSpeechParam = value;
                UpdateParam();
            }
        }

        public string TitleStr
        {
            set
            {
                label_Title.Text = value;
            }
        }

        #endregion

        #region  方法

        /// <summary>
        /// Undoes what UpdateParam attached: the radio binding and both change handlers.
        /// </summary>
        private void Unbinding()
        {
            if (chanSpeechParam != null)
            {
                // 解除数据绑定
                NotifyValueBinding.UnBindingRadio(chanSpeechParam.Priority, RadioCheckList.ToArray());
                chanSpeechParam.Priority.PropertyChanged -= Priority_PropertyChanged;
                chanSpeechParam.Bypass.PropertyChanged -= Bypass_PropertyChanged;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private void UpdateParam()
        {
            if (chanSpeechParam != null)
            {
                instructLamp_IsClose.Value = chanSpeechParam.IsClose;

                // 数据绑定
                NotifyValueBinding.BindingRadio(chanSpeechParam.Priority, RadioCheckList.ToArray());
                checkedButton_Auto.Value = chanSpeechParam.Bypass;
                chanSpeechParam.Priority.PropertyChanged += Priority_PropertyChanged;
                chanSpeechParam.Bypass.PropertyChanged += Bypass_PropertyChanged;
            }
        }

        /// <summary>
        /// For example, priority set to 1 is below 2, so Bypass is written false with the flag
        /// raised; priority 2 leaves Bypass alone.
        /// </summary>
        private void Priority_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 打印
            System.Console.WriteLine("语音激励优先级修改{0}！", chanSpeechParam.Priority.Value);
            // 判断
            if (chanSpeechParam != null && chanSpeechParam.Priority.Value < 2)
            {
                // 互斥判断
                isClickedBaypass = true;
                // 关闭baypass
                chanSpeechParam.Bypass.Value = false;
                isClickedBaypass = false;
            }
        }

        /// <summary>
        /// Any Bypass change made without the flag sets Bypass true and Priority 2; the Priority
        /// handler then sees 2 and does nothing, and the nested Bypass write is skipped because the
        /// flag is set.
        /// </summary>
        private void Bypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 判断
            if (!isClickedBaypass)
            {
                // 互斥判断
                isClickedBaypass = true;
                // 开启baypass
                chanSpeechParam.Bypass.Value = true;
                // 设置优先级为自动
                chanSpeechParam.Priority.Value = 2;
                isClickedBaypass = false;
            }
        }

        #endregion
    }
}
