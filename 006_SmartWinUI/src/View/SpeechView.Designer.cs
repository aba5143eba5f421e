using Smart.WinUI.Properties;
namespace Smart.WinUI.View
{
    using Smart.Basic;
    using Smart.WinUI.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Configuration = Smart.Basic.Configuration;
    using static ZenriLor.SubDevice;

    public class SpeechView : BaseView
    {
        private SpeechViewData speechViewData;
        private IContainer components;
        private NormalButton normalButton_PageUp;
        private NormalButton normalButton_PageDown;
        private Label label_MaxMicNum;
        private Smart.WinUI.UserControls.UPanel panel1;
        private MyTextBox myTextBox_RetryTime;
        private MyTextBox myTextBox_MaxMicNum;
        private Label label_RetryTime;
        private Label label_Threshold;
        private NormalButton normalButton_ResetAll;
        private CheckedButton checkedButton_ByPass;
        private MyTextBox myTextBox_Threshold;
        private Smart.WinUI.UserControls.UPanel panel3;
        private Smart.WinUI.UserControls.UFlowLayoutPanel myFlowLayoutPanel;
        private LevelTrackBar levelTrackBar_Threshold;
        private MyTextBox myTextBox_DelayTime;
        private Label label_DelayTime;
        private ToolTip toolTip;

        public SpeechView()
        {
            InitializeComponent();
        }

        #region common

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void Init()
        {
            levelTrackBar_Threshold.DividedPoints = new int[] { (int)eThreshold.N60, (int)eThreshold.N50,
                    (int)eThreshold.N40, (int)eThreshold.N30, (int)eThreshold.N20, (int)eThreshold.N12,
                    (int)eThreshold.N06, (int)eThreshold.N03, (int)eThreshold.Zero};

            for (int i = 0; i < Configuration.BasicConfig.MaxChannelCount; i++)
            {
                ChanSpeechControl chanSpeechControl = new ChanSpeechControl();
                chanSpeechControl.TitleStr = (i + 1).ToString();
                chanSpeechControl.BackColor = Color.FromArgb(64, 68, 75);
                chanSpeechControl.Name = "chanSpeechControl" + i.ToString();
                chanSpeechControl.TabIndex = i;

                this.listChanSpeechControl.Add(chanSpeechControl);
            }

            base.Init();
        }

        private List<ChanSpeechControl> listChanSpeechControl = new List<ChanSpeechControl>();

        


        /// <summary>
        /// 界面绑定的数据
        /// </summary>
        public SpeechViewData SpeechViewData
        {
            get
            {
                return speechViewData;
            }
            set
            {
                speechViewData = value;

                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return this.SpeechViewData;
            }
            set
            {
                this.SpeechViewData = (SpeechViewData)value;
            }
        }

        /// <summary>
        /// 改变语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            
            for (int i = 0; i < listChanSpeechControl.Count; i++)
            {
                ChanSpeechControl chanSpeechControl = listChanSpeechControl[i];
                chanSpeechControl.TitleStr = (i + 1).ToString();

                if ((Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E88
                    || Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E144) && Configuration.BasicConfig.ModuleInfo.IsHaveCA
                    ||Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E111
                    ||Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E121
                    ||Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E131
                    ||Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.EGB880DI)
                {
                    if (i == 12)
                    {
                        chanSpeechControl.TitleStr = "A";
                    }
                }
                if ((Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E88
                    || Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E144) && Configuration.BasicConfig.ModuleInfo.IsHaveCA
                    ||Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E111
                    ||Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E121
                    ||Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.E131
                    ||Configuration.BasicConfig.ModuleInfo.TopoType == (int)eTopoType.EGB880DI)
                {
                    if (i == 13)
                    {
                        chanSpeechControl.TitleStr = "B";
                    }
                }

                chanSpeechControl.ChangeLanguage();
            }

            SpeechView_PropertyChanged(null, null);
        }

        /// <summary>
        /// 与数据绑定的控件解绑
        /// </summary>
        private void Unbinding()
        {
            if (speechViewData != null)
            {
                for (int i = 0; i < listChanSpeechControl.Count; i++)
                {
                    speechViewData.InputChanName[i].PropertyChanged -= SpeechView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void UpdateParam()
        {
            if (speechViewData != null)
            {
                myTextBox_MaxMicNum.Value = speechViewData.SpeechParam.MaxMicNum;
                myTextBox_RetryTime.Value = speechViewData.SpeechParam.RetryTime;
                myTextBox_Threshold.Value = speechViewData.SpeechParam.Theshold;
                checkedButton_ByPass.Value = speechViewData.SpeechParam.BypassAll;
                levelTrackBar_Threshold.Value = speechViewData.SpeechParam.Theshold;
                myTextBox_DelayTime.Value = speechViewData.SpeechParam.RetryTime;

                myFlowLayoutPanel.Controls.Clear();
                int tmpIndex = 0;
                for (int i = 0; i < listChanSpeechControl.Count; i++)
                {
                    if (i < (int)Configuration.BasicConfig.ModuleInfo.InChnnNum)
                    {
                        tmpIndex = Service.ViewDataService.GetInputChan(i);
                        ChanSpeechControl chanSpeechControl = listChanSpeechControl[tmpIndex];
                        chanSpeechControl.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
                        myFlowLayoutPanel.AddControl(chanSpeechControl);
                        chanSpeechControl.ChanSpeechParam = speechViewData.SpeechParam.ChanSpeechList[tmpIndex];
                        myFlowLayoutPanel.Controls.Add(chanSpeechControl);
                    }

                    speechViewData.InputChanName[i].PropertyChanged += (new PropertyChangedEventHandler(this.SpeechView_PropertyChanged));
                }
                myFlowLayoutPanel.BeginShowIndex = 0;
                myFlowLayoutPanel.UpdatePanelStatus();
            }
        }

        private void SpeechView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (speechViewData != null)
            {
                for (int i = 0; i < Configuration.BasicConfig.MaxChannelCount; i++)
                {
                    toolTip.SetToolTip(listChanSpeechControl[i], WinUI.Properties.Resources.InputChanAlias + speechViewData.InputChanName[i].Value);
                    listChanSpeechControl[i].ChanToolTip= WinUI.Properties.Resources.InputChanAlias + speechViewData.InputChanName[i].Value;
                }
            }
        }

        #endregion

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            ResetViewData();
        }

        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel.PageDown();
        }

        /// <summary>
        /// 根据uFlowLayoutPanel设置pageUp pageDown是否可视
        /// </summary>
        private void SetPageUpOrPageDownVisible()
        {
            if (this.myFlowLayoutPanel.IsPageUpEnabled || this.myFlowLayoutPanel.IsPageDownEnabled)
            {
                this.normalButton_PageUp.Visible = true;
                this.normalButton_PageDown.Visible = true;
            }
            else
            {
                this.normalButton_PageUp.Visible = false;
                this.normalButton_PageDown.Visible = false;
            }
        }

        private void myFlowLayoutPanel_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_PageDown.Enabled = this.myFlowLayoutPanel.IsPageDownEnabled;
            SetPageUpOrPageDownVisible();
        }

        private void myFlowLayoutPanel_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_PageUp.Enabled = this.myFlowLayoutPanel.IsPageUpEnabled;
            SetPageUpOrPageDownVisible();
        }

        /// <summary>
        /// PageUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel.PageUp();
        }

        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {
                this.myFlowLayoutPanel.Enabled = UserInfoManager.CurrentUser.UserType <= eUserType.Operator;
                this.panel1.Enabled = UserInfoManager.CurrentUser.UserType <= eUserType.Operator;

                //只读模式
                this.myTextBox_DelayTime.ReadOnly = UserInfoManager.CurrentUser.UserType > eUserType.Operator;
                this.myTextBox_MaxMicNum.ReadOnly = UserInfoManager.CurrentUser.UserType > eUserType.Operator;
                this.myTextBox_Threshold.ReadOnly = UserInfoManager.CurrentUser.UserType > eUserType.Operator;

            }
            else
            {
                this.myTextBox_DelayTime.ReadOnly = false ;
                this.myTextBox_MaxMicNum.ReadOnly = false;
                this.myTextBox_Threshold.ReadOnly = false;

                this.myFlowLayoutPanel.Enabled = true;
                this.panel1.Enabled = true;
            }
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeechView));
            this.normalButton_PageUp = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_PageDown = new Smart.WinUI.UserControls.NormalButton();
            this.label_MaxMicNum = new System.Windows.Forms.Label();
            this.panel1 = new Smart.WinUI.UserControls.UPanel();
            this.myTextBox_DelayTime = new Smart.WinUI.UserControls.MyTextBox();
            this.label_DelayTime = new System.Windows.Forms.Label();
            this.levelTrackBar_Threshold = new Smart.WinUI.UserControls.LevelTrackBar();
            this.myTextBox_RetryTime = new Smart.WinUI.UserControls.MyTextBox();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.myTextBox_Threshold = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_MaxMicNum = new Smart.WinUI.UserControls.MyTextBox();
            this.label_RetryTime = new System.Windows.Forms.Label();
            this.label_Threshold = new System.Windows.Forms.Label();
            this.panel3 = new Smart.WinUI.UserControls.UPanel();
            this.myFlowLayoutPanel = new Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.toolTip = new ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // normalButton_PageUp
            // 
            this.normalButton_PageUp.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_PageUp.Checked = false;
            this.normalButton_PageUp.CheckedBackPic = ((System.Drawing.Image)(Resources.Button_PageLeft_UnEnable));
            this.normalButton_PageUp.CheckText = null;
            this.normalButton_PageUp.ControlID = ((ushort)(0));
            this.normalButton_PageUp.Enabled = false;
            this.normalButton_PageUp.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_PageUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_PageUp.ForeColor = System.Drawing.Color.White;
            this.normalButton_PageUp.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageUp.IsAutoSpiltStretchGB = true;
            this.normalButton_PageUp.IsExternalPaint = false;
            this.normalButton_PageUp.IsSetp = false;
            this.normalButton_PageUp.LinkControlID = ((ushort)(0));
            this.normalButton_PageUp.Location = new System.Drawing.Point(15, 58);
            this.normalButton_PageUp.Name = "normalButton_PageUp";
            this.normalButton_PageUp.Size = new System.Drawing.Size(20, 20);
            this.normalButton_PageUp.TabIndex = 6;
            this.normalButton_PageUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageUp.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_PageUp.UnCheckedBackPic = ((System.Drawing.Image)(Resources.Button_PageLeft_Off));
            this.normalButton_PageUp.UnCheckText = null;
            this.normalButton_PageUp.UnEnablePic = ((System.Drawing.Image)(Resources.Button_PageLeft_UnCheck));
            this.normalButton_PageUp.Visible = false;
            this.normalButton_PageUp.Click += new System.EventHandler(this.normalButton_PageUp_Click);
            // 
            // normalButton_PageDown
            // 
            this.normalButton_PageDown.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_PageDown.Checked = false;
            this.normalButton_PageDown.CheckedBackPic = ((System.Drawing.Image)(Resources.Button_PageRight_UnEnable));
            this.normalButton_PageDown.CheckText = null;
            this.normalButton_PageDown.ControlID = ((ushort)(0));
            this.normalButton_PageDown.Enabled = false;
            this.normalButton_PageDown.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_PageDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_PageDown.ForeColor = System.Drawing.Color.White;
            this.normalButton_PageDown.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageDown.IsAutoSpiltStretchGB = true;
            this.normalButton_PageDown.IsExternalPaint = false;
            this.normalButton_PageDown.IsSetp = false;
            this.normalButton_PageDown.LinkControlID = ((ushort)(0));
            this.normalButton_PageDown.Location = new System.Drawing.Point(15, 84);
            this.normalButton_PageDown.Name = "normalButton_PageDown";
            this.normalButton_PageDown.Size = new System.Drawing.Size(20, 20);
            this.normalButton_PageDown.TabIndex = 7;
            this.normalButton_PageDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageDown.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_PageDown.UnCheckedBackPic = ((System.Drawing.Image)(Resources.Button_PageRight_Off));
            this.normalButton_PageDown.UnCheckText = null;
            this.normalButton_PageDown.UnEnablePic = ((System.Drawing.Image)(Resources.Button_PageRight_UnEnCheck));
            this.normalButton_PageDown.Visible = false;
            this.normalButton_PageDown.Click += new System.EventHandler(this.normalButton_PageDown_Click);
            // 
            // label_MaxMicNum
            // 
            this.label_MaxMicNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_MaxMicNum.Location = new System.Drawing.Point(5, 10);
            this.label_MaxMicNum.Name = "label_MaxMicNum";
            this.label_MaxMicNum.Size = new System.Drawing.Size(89, 17);
            this.label_MaxMicNum.TabIndex = 2;
            this.label_MaxMicNum.Text = "最大话筒数:";
            this.label_MaxMicNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_DelayTime);
            this.panel1.Controls.Add(this.levelTrackBar_Threshold);
            this.panel1.Controls.Add(this.myTextBox_RetryTime);
            this.panel1.Controls.Add(this.normalButton_ResetAll);
            this.panel1.Controls.Add(this.checkedButton_ByPass);
            this.panel1.Controls.Add(this.label_RetryTime);
            this.panel1.Controls.Add(this.label_Threshold);
            this.panel1.Controls.Add(this.label_MaxMicNum);
            this.panel1.Location = new System.Drawing.Point(42, 272);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(860, 39);
            this.panel1.TabIndex = 5;
            // 
            // myTextBox_DelayTime
            // 
            this.myTextBox_DelayTime.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_DelayTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_DelayTime.BackgroundImage")));
            this.myTextBox_DelayTime.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_DelayTime.BackImage")));
            this.myTextBox_DelayTime.ControlID = ((ushort)(0));
            this.myTextBox_DelayTime.CurrentValue = null;
            this.myTextBox_DelayTime.DecimalOffset = 0;
            this.myTextBox_DelayTime.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_DelayTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_DelayTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_DelayTime.IsExternalPaint = false;
            this.myTextBox_DelayTime.IsNumberText = true;
            this.myTextBox_DelayTime.IsSetp = false;
            this.myTextBox_DelayTime.LinkControlID = ((ushort)(0));
            this.myTextBox_DelayTime.Location = new System.Drawing.Point(593, 282);
            this.myTextBox_DelayTime.MaxLength = 0;
            this.myTextBox_DelayTime.MyText = "";
            this.myTextBox_DelayTime.Name = "myTextBox_DelayTime";
            this.myTextBox_DelayTime.ReadOnly = false;
            this.myTextBox_DelayTime.SelectionLength = 0;
            this.myTextBox_DelayTime.SelectionStart = 0;
            this.myTextBox_DelayTime.Size = new System.Drawing.Size(51, 17);
            this.myTextBox_DelayTime.TabIndex = 28;
            this.myTextBox_DelayTime.TextAlign = HorizontalAlignment.Center;
            // 
            // label_DelayTime
            // 
            this.label_DelayTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_DelayTime.Location = new System.Drawing.Point(426, 10);
            this.label_DelayTime.Name = "label_DelayTime";
            this.label_DelayTime.Size = new System.Drawing.Size(118, 17);
            this.label_DelayTime.TabIndex = 27;
            this.label_DelayTime.Text = "语速延时(ms):";
            this.label_DelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // levelTrackBar_Threshold
            // 
            this.levelTrackBar_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Threshold.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Threshold.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Threshold.BackImage")));
            this.levelTrackBar_Threshold.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Threshold.ButtonImage")));
            this.levelTrackBar_Threshold.CausesValidation = false;
            this.levelTrackBar_Threshold.ControlID = ((ushort)(0));
            this.levelTrackBar_Threshold.CurrentValidValue = 0;
            this.levelTrackBar_Threshold.CurrentValue = 0;
            this.levelTrackBar_Threshold.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Threshold.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Threshold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Threshold.IsButtonRec = false;
            this.levelTrackBar_Threshold.IsExternalPaint = false;
            this.levelTrackBar_Threshold.IsOnButtonLocation = false;
            this.levelTrackBar_Threshold.IsSetp = false;
            this.levelTrackBar_Threshold.IsShowGroupPoint = false;
            this.levelTrackBar_Threshold.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Threshold.Location = new System.Drawing.Point(267, 13);
            this.levelTrackBar_Threshold.MarkAlign = Common.Lib.MarkAlign.BottomCenter;
            this.levelTrackBar_Threshold.MarkWidth = 30;
            this.levelTrackBar_Threshold.MaxValue = 12;
            this.levelTrackBar_Threshold.MinValue = -72;
            this.levelTrackBar_Threshold.Name = "levelTrackBar_Threshold";
            this.levelTrackBar_Threshold.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Threshold.Size = new System.Drawing.Size(100, 10);
            this.levelTrackBar_Threshold.TabIndex = 26;
            this.levelTrackBar_Threshold.TabStop = false;
            this.levelTrackBar_Threshold.ValueDecimalOffset = 2;
            // 
            // myTextBox_RetryTime
            // 
            this.myTextBox_RetryTime.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_RetryTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_RetryTime.BackgroundImage")));
            this.myTextBox_RetryTime.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_RetryTime.BackImage")));
            this.myTextBox_RetryTime.ControlID = ((ushort)(0));
            this.myTextBox_RetryTime.CurrentValue = null;
            this.myTextBox_RetryTime.DecimalOffset = 0;
            this.myTextBox_RetryTime.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_RetryTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_RetryTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_RetryTime.IsExternalPaint = false;
            this.myTextBox_RetryTime.IsNumberText = true;
            this.myTextBox_RetryTime.IsSetp = false;
            this.myTextBox_RetryTime.LinkControlID = ((ushort)(0));
            this.myTextBox_RetryTime.Location = new System.Drawing.Point(270, 56);
            this.myTextBox_RetryTime.MaxLength = 0;
            this.myTextBox_RetryTime.MyText = "";
            this.myTextBox_RetryTime.Name = "myTextBox_RetryTime";
            this.myTextBox_RetryTime.ReadOnly = false;
            this.myTextBox_RetryTime.SelectionLength = 0;
            this.myTextBox_RetryTime.SelectionStart = 0;
            this.myTextBox_RetryTime.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_RetryTime.TabIndex = 2;
            this.myTextBox_RetryTime.TextAlign = HorizontalAlignment.Center;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(Resources.Button_Reset_On));
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.White;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(779, 7);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(71, 22);
            this.normalButton_ResetAll.TabIndex = 5;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_ResetAll.UnCheckedBackPic = ((System.Drawing.Image)(Resources.Button_ByPass_Off));
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(Resources.Button_ByPass_On));
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(702, 7);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(71, 22);
            this.checkedButton_ByPass.TabIndex = 4;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(Resources.Button_ByPass_Off));
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // myTextBox_Threshold
            // 
            this.myTextBox_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Threshold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Threshold.BackgroundImage")));
            this.myTextBox_Threshold.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Threshold.BackImage")));
            this.myTextBox_Threshold.ControlID = ((ushort)(0));
            this.myTextBox_Threshold.CurrentValue = null;
            this.myTextBox_Threshold.DecimalOffset = 2;
            this.myTextBox_Threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Threshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Threshold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Threshold.IsExternalPaint = false;
            this.myTextBox_Threshold.IsNumberText = true;
            this.myTextBox_Threshold.IsSetp = false;
            this.myTextBox_Threshold.LinkControlID = ((ushort)(0));
            this.myTextBox_Threshold.Location = new System.Drawing.Point(415, 282);
            this.myTextBox_Threshold.MaxLength = 0;
            this.myTextBox_Threshold.MyText = "";
            this.myTextBox_Threshold.Name = "myTextBox_Threshold";
            this.myTextBox_Threshold.ReadOnly = false;
            this.myTextBox_Threshold.SelectionLength = 0;
            this.myTextBox_Threshold.SelectionStart = 0;
            this.myTextBox_Threshold.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Threshold.TabIndex = 3;
            this.myTextBox_Threshold.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_MaxMicNum
            // 
            this.myTextBox_MaxMicNum.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_MaxMicNum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_MaxMicNum.BackgroundImage")));
            this.myTextBox_MaxMicNum.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_MaxMicNum.BackImage")));
            this.myTextBox_MaxMicNum.ControlID = ((ushort)(0));
            this.myTextBox_MaxMicNum.CurrentValue = null;
            this.myTextBox_MaxMicNum.DecimalOffset = 0;
            this.myTextBox_MaxMicNum.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_MaxMicNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_MaxMicNum.ForeColor = System.Drawing.Color.White;
            this.myTextBox_MaxMicNum.IsExternalPaint = false;
            this.myTextBox_MaxMicNum.IsNumberText = true;
            this.myTextBox_MaxMicNum.IsSetp = false;
            this.myTextBox_MaxMicNum.LinkControlID = ((ushort)(0));
            this.myTextBox_MaxMicNum.Location = new System.Drawing.Point(139, 282);
            this.myTextBox_MaxMicNum.MaxLength = 0;
            this.myTextBox_MaxMicNum.MyText = "";
            this.myTextBox_MaxMicNum.Name = "myTextBox_MaxMicNum";
            this.myTextBox_MaxMicNum.ReadOnly = false;
            this.myTextBox_MaxMicNum.SelectionLength = 0;
            this.myTextBox_MaxMicNum.SelectionStart = 0;
            this.myTextBox_MaxMicNum.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_MaxMicNum.TabIndex = 1;
            this.myTextBox_MaxMicNum.TextAlign = HorizontalAlignment.Center;
            // 
            // label_RetryTime
            // 
            this.label_RetryTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_RetryTime.Location = new System.Drawing.Point(175, 50);
            this.label_RetryTime.Name = "label_RetryTime";
            this.label_RetryTime.Size = new System.Drawing.Size(86, 17);
            this.label_RetryTime.TabIndex = 2;
            this.label_RetryTime.Text = "切换时间(ms):";
            this.label_RetryTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Threshold
            // 
            this.label_Threshold.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Threshold.Location = new System.Drawing.Point(168, 10);
            this.label_Threshold.Name = "label_Threshold";
            this.label_Threshold.Size = new System.Drawing.Size(93, 17);
            this.label_Threshold.TabIndex = 2;
            this.label_Threshold.Text = "阈值(dB):";
            this.label_Threshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.myFlowLayoutPanel);
            this.panel3.Location = new System.Drawing.Point(41, 58);
            this.panel3.Name = "panel3";
            this.panel3.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel3.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel3.PenWidth = 2F;
            this.panel3.Size = new System.Drawing.Size(858, 162);
            this.panel3.TabIndex = 37;
            // 
            // myFlowLayoutPanel
            // 
            this.myFlowLayoutPanel.AllowDrop = true;
            this.myFlowLayoutPanel.AutoScroll = true;
            this.myFlowLayoutPanel.BeginShowIndex = 0;
            this.myFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myFlowLayoutPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myFlowLayoutPanel.hSmartScroll = null;
            this.myFlowLayoutPanel.IsAllowScale = false;
            this.myFlowLayoutPanel.IsAllowUpdate = true;
            this.myFlowLayoutPanel.IsAutoMargin = true;
            this.myFlowLayoutPanel.IsCompelScale = false;
            this.myFlowLayoutPanel.IsHideOutOfRect = false;
            this.myFlowLayoutPanel.IsPageDownEnabled = false;
            this.myFlowLayoutPanel.IsPageUpEnabled = false;
            this.myFlowLayoutPanel.IsSetCenter = true;
            this.myFlowLayoutPanel.IsShiftSelected = false;
            this.myFlowLayoutPanel.IsVerticalSlide = false;
            this.myFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.myFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.myFlowLayoutPanel.MinMargin = 0;
            this.myFlowLayoutPanel.Name = "myFlowLayoutPanel";
            this.myFlowLayoutPanel.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel.OtherUFlowLayoutPanel = null;
            this.myFlowLayoutPanel.RightToLeft = RightToLeft.No;
            this.myFlowLayoutPanel.Size = new System.Drawing.Size(856, 160);
            this.myFlowLayoutPanel.TabIndex = 0;
            this.myFlowLayoutPanel.IsPageUpEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_IsPageUpEnabledChange);
            this.myFlowLayoutPanel.IsPageDownEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_IsPageDownEnabledChange);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // SpeechView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(64, 68, 75);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.normalButton_PageUp);
            this.Controls.Add(this.normalButton_PageDown);
            this.Controls.Add(this.myTextBox_DelayTime);
            this.Controls.Add(this.myTextBox_MaxMicNum);
            this.Controls.Add(this.myTextBox_Threshold);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.IsShowTitle = true;
            this.Name = "SpeechView";
            this.Size = new System.Drawing.Size(928, 365);
            this.Title = "语音激励";
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
