/*
 * Shows one radio button per input channel in a top strip and one gain control per channel in a
 * bottom strip, both paged together. Init builds a button and gain control pair for every possible
 * channel once; UpdateParam detaches the previous values, binds the new router value and then
 * fills both strips with the first InChnnNum pairs. The router value picks one input: the gain
 * control at that index is disabled and its mixer flag is set to false. Tooltips show the input
 * channel names, and the page buttons follow the paging events the two strips raise.
 */
namespace Smart.WinUI.UserControls.Component
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;

    using Smart.Basic;
    using Smart.Basic.Configuration;
    using Smart.Common.Lib;
    using Smart.WinUI.Properties;

    /// <summary>
    /// 路由混音控件
    /// </summary>
    public partial class RouterMixerControl : ControlBase
    {
        #region << Constructors >>
        /// <summary>
        /// 构造函数
        /// </summary>
        public RouterMixerControl()
        {
            // InitializeComponent must run first because Init works on the designer-created panels
            // and page buttons.
            InitializeComponent();
            Init();
        }
        #endregion

        #region << Private fields >>

        /// <summary>
        /// Its Value is the selected router index. UnBinding uses the old reference before
        /// UpdateParam replaces it.
        /// </summary>
        private INotifyValue routerValue;

        /// <summary>
        /// Filled once in Init with MaxChannelCount entries. UpdateMixerParam and the handlers
        /// index it up to InChnnNum, so InChnnNum must not exceed MaxChannelCount.
        /// </summary>
        private List <RadioCheckButton> FlowLayoutPanel_Routers = new List<RadioCheckButton>();
        private List<ANCInputGainControl> FlowLayoutPanel_Mixers = new List<ANCInputGainControl>();
        /// <summary>
        /// Sized to InChnnNum on each update. UnBinding walks it to detach the tooltip handler from
        /// the previous set of names.
        /// </summary>
        private NotifyValue<string>[] InputChanName;
        /// <summary>
        /// The entry at the routed index is forced to false by routerValue_PropertyChanged.
        /// </summary>
        private NotifyValue<bool>[] MixerValues;
        #endregion

        #region << Private methods >>
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // At design time no child controls are created and the page buttons keep their
            // designer state.
            if (!DesignMode)
            {
                //初始化button和数值
                for (int i = 1; i <= BasicConfig.MaxChannelCount; i++)
                {
                    // For example, i = 3 gives a button with text "3" and TabIndex 3, paired with
                    // a gain control named with 3 and TabIndex 19.
                    RadioCheckButton radioCheckButton_RouterOuter =
                        new RadioCheckButton();
                    radioCheckButton_RouterOuter.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Chan_On;
                    radioCheckButton_RouterOuter.Font = new System.Drawing.Font("微软雅黑", 9F);
                    radioCheckButton_RouterOuter.Margin = new System.Windows.Forms.Padding(7, 3, 8, 3);
                    radioCheckButton_RouterOuter.MyText = i.ToString();
                    radioCheckButton_RouterOuter.Name = "radioCheckButton_RouterOuter" + i.ToString();
                    radioCheckButton_RouterOuter.Size = new System.Drawing.Size(35, 22);
                    radioCheckButton_RouterOuter.TabIndex = i;
                    radioCheckButton_RouterOuter.UnCheckedBackPic = Resources.Button_MatrixMixer_Off;
                    FlowLayoutPanel_Routers.Add(radioCheckButton_RouterOuter);
                    ANCInputGainControl ancInputGainControl = new ANCInputGainControl();
                    ancInputGainControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
                    ancInputGainControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    ancInputGainControl.ForeColor = System.Drawing.Color.White;
                    ancInputGainControl.Margin = new System.Windows.Forms.Padding(7, 3, 8, 3);
                    ancInputGainControl.Name = "ancInputGainControl" + i.ToString().Trim();
                    ancInputGainControl.Size = new System.Drawing.Size(35, 189);
                    ancInputGainControl.TabIndex = i + 16;
                    FlowLayoutPanel_Mixers.Add(ancInputGainControl);

                }

                // Both panels have no children at this point; the pairs are only added to them in
                // UpdateMixerParam.
                myFlowLayoutPanel_Router.UpdatePanelStatus();
                myFlowLayoutPanel_Mixer.UpdatePanelStatus();

                // The desired value is zero-based, so the button labelled "1" carries 0. This
                // matches the index i compared with the router value in
                // routerValue_PropertyChanged.
                for (int i = 0; i < FlowLayoutPanel_Routers.Count; i++)
                {
                    //路由索引
                    FlowLayoutPanel_Routers[i].DesiredValue = i;
                }

                this.normalButton_PageUp.Enabled = false;
                this.normalButton_PageDown.Enabled = false;
                this.normalButton_PageUp.Visible = false;
                this.normalButton_PageDown.Visible = false;
            }

        }

        private void Binding()
        {
            // With no router value nothing is bound, and UpdateMixerParam also leaves both strips
            // unchanged.
            if (routerValue != null)
            {
                //绑定radio 路由
                NotifyValueBinding.BindingRadio(routerValue, 255, FlowLayoutPanel_Routers.ToArray());
                
                // The handler is added after the radio binding, so any later router change
                // re-applies which gain control is disabled.
                routerValue.PropertyChanged+=new PropertyChangedEventHandler(routerValue_PropertyChanged);
            }


        }

        private void UnBinding()
        {
            if (routerValue != null)
            {
                //反绑定radio 路由
                NotifyValueBinding.UnBindingRadio(routerValue, FlowLayoutPanel_Routers.ToArray());
                //释放路由选择事件（禁止静音控制）
                routerValue.PropertyChanged-=new PropertyChangedEventHandler(routerValue_PropertyChanged);
                // The null check covers the first UpdateParam call, when no names have been stored
                // yet.
                for (int i = 0; InputChanName != null && i < InputChanName.Count(); i++)
                {
                    InputChanName[i].PropertyChanged-=new PropertyChangedEventHandler(RouterMixerControl_PropertyChanged);
                    
                }

            }
        }
        #endregion

        #region << Public methods >>





        /// <summary>
        /// 更新参数
        /// </summary>
        /// <param name="routerValue">路由数据</param>
        /// <param name="mixerValues">混音</param>
        /// <param name="mixerGain">mixer增益</param>
        /// <param name="inputChanName">输入通道名称</param>
        public void UpdateParam(INotifyValue routerValue, NotifyValue<bool>[] mixerValues, NotifyValue<short>[] mixerGain,
            NotifyValue<string>[] inputChanName)
        {
            // Unbinding has to come first because it reads the old routerValue and InputChanName,
            // so the old values stop driving this control before the fields are overwritten.
            UnBinding();

            this.routerValue = routerValue;
            MixerValues = mixerValues;

            Binding();

            UpdateMixerParam(mixerValues, mixerGain, inputChanName);
        }
        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateMixerParam(NotifyValue<bool>[] mixerValues, NotifyValue<short>[] mixerGain,
            NotifyValue<string>[] inputChanName)
        {
            // Needs both mixer values and a router value. mixerGain and inputChanName must each
            // hold at least InChnnNum entries.
            if (mixerValues != null && !DesignMode && routerValue != null && !DesignMode)
            {
                // Emptying both strips before re-adding lets the channel count change between
                // calls; for example, going from 8 inputs to 4 leaves only four pairs showing.
                myFlowLayoutPanel_Mixer.Controls.Clear();
                myFlowLayoutPanel_Router.Controls.Clear();
                InputChanName = new NotifyValue<string>[BasicConfig.ModuleInfo.InChnnNum];
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    FlowLayoutPanel_Mixers[i].Margin = new System.Windows.Forms.Padding(7, 3, 8, 3);
                    FlowLayoutPanel_Routers[i].Margin = new System.Windows.Forms.Padding(7, 3, 8, 3);
                    // The names are copied into a new array, and each one gets the tooltip
                    // handler, which UnBinding removes on the next update.
                    InputChanName[i] = inputChanName[i];
                    InputChanName[i].PropertyChanged += new PropertyChangedEventHandler(RouterMixerControl_PropertyChanged);
                    myFlowLayoutPanel_Mixer.AddControl(FlowLayoutPanel_Mixers[i]);
                    FlowLayoutPanel_Mixers[i].UpdateParam(mixerValues[i], mixerGain[i]);
                    myFlowLayoutPanel_Router.AddControl(FlowLayoutPanel_Routers[i]);

                }
                // Both strips restart at the first item so that button i stays lined up with gain
                // control i.
                myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
                myFlowLayoutPanel_Router.BeginShowIndex = 0;
                // Calling the handlers directly applies the current router index and names without
                // waiting for a change. Passing routerValue as sender satisfies the INotifyValue
                // check.
                routerValue_PropertyChanged(routerValue, null);
                RouterMixerControl_PropertyChanged(null, null);
            }

        }

        void RouterMixerControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any single name change rewrites every tooltip. The button and the gain control at
            // the same index get the same text: the alias prefix followed by the name.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                toolTip.SetToolTip(FlowLayoutPanel_Mixers[i], Resources.InputChanAlias + InputChanName[i].Value);
                toolTip.SetToolTip(FlowLayoutPanel_Routers[i], Resources.InputChanAlias + InputChanName[i].Value);
            }
        }

        /// <summary>
        /// 路由值改变
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        void routerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue && !DesignMode)
            {
                // For example, an index of 2 disables the third gain control and clears
                // MixerValues[2], while all other gain controls are enabled. An index outside 0 to
                // InChnnNum-1 leaves them all enabled.
                int routerIndex = (int)((sender as INotifyValue).Value);
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    ANCInputGainControl ancInputGain = FlowLayoutPanel_Mixers[i];
                    ancInputGain.Enabled = !(i == routerIndex);
                    if (!ancInputGain.Enabled && MixerValues != null)
                    {
                        MixerValues[i].Value = false;
                    }
                }
                Refresh();
            }
        }
        /// <summary>
        /// 矩阵标题赋值
        /// </summary>
        public string RouterTitle
        {
            // Lets the owner change the heading above the router strip.
            get { return label_Router.Text; }
            set { label_Router.Text = value; }
        }

        public string MixerTitle
        {
            get { return label_Mixer.Text; }
            set { label_Mixer.Text = value; }
        }
        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            // Both strips page in the same step, which keeps each button above its gain control.
            myFlowLayoutPanel_Router.PageUp();
            myFlowLayoutPanel_Mixer.PageUp();
        }

        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel_Router.PageDown();
            myFlowLayoutPanel_Mixer.PageDown();
        }

        /// <summary>
        /// Both panels raise this event, so the Down button's enabled state follows whichever panel
        /// reported last.
        /// </summary>
        private void myFlowLayoutPanel_Router_IsShowPageDownChange(object sender, EventArgs e)
        {
            UFlowLayoutPanel panel = sender as UFlowLayoutPanel;
            if (panel != null)
            {
                normalButton_PageDown.Enabled = panel.IsPageDownEnabled;
                SetPageDownAndUpVisible();
            }
        }

        private void myFlowLayoutPanel_Router_IsShowPageUpChange(object sender, EventArgs e)
        {
            UFlowLayoutPanel panel = sender as UFlowLayoutPanel;
            if (panel != null)
            {
                normalButton_PageUp.Enabled = panel.IsPageUpEnabled;
                SetPageDownAndUpVisible();
            }
        }

        /// <summary>
        /// Only the router panel's flags decide visibility, and both buttons are always shown or
        /// hidden together.
        /// </summary>
        private void SetPageDownAndUpVisible()
        {
            if (!myFlowLayoutPanel_Router.IsPageDownEnabled && !myFlowLayoutPanel_Router.IsPageUpEnabled)
            {
                normalButton_PageDown.Visible = false;
                normalButton_PageUp.Visible = false;
            }
            else
            {
                normalButton_PageDown.Visible = true;
                normalButton_PageUp.Visible = true;
            }
        }

        public void ResetBeginShowIndex()
        {
            // With fewer than 8 inputs both strips switch to automatic margins; with 8 or more
            // they keep fixed margins.
            if(BasicConfig.ModuleInfo.InChnnNum<8)
            {
                myFlowLayoutPanel_Mixer.IsAutoMargin=true;
                myFlowLayoutPanel_Router.IsAutoMargin=true;
            }
            else
            {
                myFlowLayoutPanel_Mixer.IsAutoMargin = false;
                myFlowLayoutPanel_Router.IsAutoMargin = false;
            }
            // When the index is already 0 the panel status is refreshed directly, so the margin
            // change above still gets applied.
            if (myFlowLayoutPanel_Mixer.BeginShowIndex != 0)
            {
                myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            }
            else
            {
                myFlowLayoutPanel_Mixer.UpdatePanelStatus();
            }
            if (myFlowLayoutPanel_Router.BeginShowIndex != 0)
            {
                myFlowLayoutPanel_Router.BeginShowIndex = 0;
            }
            else
            {
                myFlowLayoutPanel_Router.UpdatePanelStatus();
            }
        }

       
        #endregion

        private void myFlowLayoutPanel_Mixer_Load(object sender, EventArgs e)
        {

        }



    }





}
