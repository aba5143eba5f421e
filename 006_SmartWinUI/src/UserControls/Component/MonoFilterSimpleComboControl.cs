/*
 * Shows and edits one mono filter in a compact panel with a bypass button, frequency and gain
 * boxes, a filter family combo and a slope combo. The constructor builds the slope lists once, and
 * assigning MonoFilterParam binds the child controls to that filter's values and subscribes to its
 * sub-type and bypass changes. A sub-type change coming from the filter picks the family by
 * numeric range, and family changes call FilterTypeChanged to refill the slope combo. The
 * isChanging flag tells a family change pushed from the filter, which keeps the filter's slope,
 * apart from one made in the combo, which resets the slope to the first entry. Bypass changes and
 * drop-down button presses are passed on to the owner through events.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Smart.Common.Lib;
using System.Drawing;
using Smart.Basic.DspParams;
using Smart.Basic;
using Smart.Basic.Configuration;
using ZenriLor;

namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// Mono滤波器精简版下拉框
    /// </summary>
    public class MonoFilterSimpleComboControl : ControlBase
    {
        /// <summary>
        /// 滤波器类型
        /// </summary>
        NotifyValue<FilterType> filterTypeValue = new NotifyValue<FilterType>();
        /// <summary>
        /// 滤波器类型下拉框型子控件数据
        /// </summary>
        List<DorpDownPair<string, object>> ListfilterType = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// 滤波器子类型下拉框型子控件数据
        /// </summary>
        List<DorpDownPair<string, object>> ListfilterSubType = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// Butterworth滤波器列表
        /// </summary>
        List<DorpDownPair<string, object>> ListfilterbqButterworth = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// Bessel滤波器列表
        /// </summary>
        List<DorpDownPair<string, object>> ListfilterbqBessel = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// Linkwitz_Riley滤波器列表
        /// </summary>
        List<DorpDownPair<string, object>> ListfilterbqLinkwitzRiley = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// 滤波器参数
        /// </summary>
        private MonoFilter mfParam = null;

        /// <summary>
        /// Set while the control itself pushes a family derived from the filter's sub-type, so that
        /// FilterTypeChanged keeps the filter's slope instead of resetting it.
        /// </summary>
        bool isChanging;

        /// <summary>
        /// 滤波器下拉按钮
        /// </summary>
        public event EventHandler DropDownButtonClicked;
        /// <summary>
        /// 直通改变
        /// </summary>
        public event PropertyChangedEventHandler BypasChanging;

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            ListfilterType.Add(new DorpDownPair<string, object>("Butterworth", FilterType.Butterworth));
            ListfilterType.Add(new DorpDownPair<string, object>("Bessel", FilterType.Bessel));
            // With topology type 14 the Linkwitz_Riley family is left out of the combo, so
            // GetFilterTypeText returns an empty string for that family.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType!=14)
            {
                ListfilterType.Add(new DorpDownPair<string, object>("Linkwitz_Riley", FilterType.Linkwitz_Riley));
            }
            
            ComboFormBox_FilterType.DataSource = ListfilterType;
            ComboFormBox_FilterType.Value = filterTypeValue;
            // Changes to filterTypeValue call FilterTypeChanged, which refills the slope combo for
            // the new family.
            NotifyValueBinding.BindingEvent(filterTypeValue, FilterTypeChanged);

            // Each family list pairs the slope shown in dB per octave with its Topo_S.FilterType_e
            // value. Butterworth and Bessel have eight steps from 6 to 48, and Linkwitz_Riley has
            // four from 12 to 48.
            ListfilterbqButterworth.Add(new DorpDownPair<string, object>("6", Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_6dB_OCT));
            ListfilterbqButterworth.Add(new DorpDownPair<string, object>("12", Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_12dB_OCT));
            ListfilterbqButterworth.Add(new DorpDownPair<string, object>("18", Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_18dB_OCT));
            ListfilterbqButterworth.Add(new DorpDownPair<string, object>("24", Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_24dB_OCT));
            ListfilterbqButterworth.Add(new DorpDownPair<string, object>("30", Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_30dB_OCT));
            ListfilterbqButterworth.Add(new DorpDownPair<string, object>("36", Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_36dB_OCT));
            ListfilterbqButterworth.Add(new DorpDownPair<string, object>("42", Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_42dB_OCT));
            ListfilterbqButterworth.Add(new DorpDownPair<string, object>("48", Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_48dB_OCT));

            ListfilterbqBessel.Add(new DorpDownPair<string, object>("6", Topo_S.FilterType_e.FILTERTYPE_BESSEL_6dB_OCT));
            ListfilterbqBessel.Add(new DorpDownPair<string, object>("12", Topo_S.FilterType_e.FILTERTYPE_BESSEL_12dB_OCT));
            ListfilterbqBessel.Add(new DorpDownPair<string, object>("18", Topo_S.FilterType_e.FILTERTYPE_BESSEL_18dB_OCT));
            ListfilterbqBessel.Add(new DorpDownPair<string, object>("24", Topo_S.FilterType_e.FILTERTYPE_BESSEL_24dB_OCT));
            ListfilterbqBessel.Add(new DorpDownPair<string, object>("30", Topo_S.FilterType_e.FILTERTYPE_BESSEL_30dB_OCT));
            ListfilterbqBessel.Add(new DorpDownPair<string, object>("36", Topo_S.FilterType_e.FILTERTYPE_BESSEL_36dB_OCT));
            ListfilterbqBessel.Add(new DorpDownPair<string, object>("42", Topo_S.FilterType_e.FILTERTYPE_BESSEL_42dB_OCT));
            ListfilterbqBessel.Add(new DorpDownPair<string, object>("48", Topo_S.FilterType_e.FILTERTYPE_BESSEL_48dB_OCT));

            ListfilterbqLinkwitzRiley.Add(new DorpDownPair<string, object>("12", Topo_S.FilterType_e.FILTERTYPE_LINKWITZRILEY_12dB_OCT));
            ListfilterbqLinkwitzRiley.Add(new DorpDownPair<string, object>("24", Topo_S.FilterType_e.FILTERTYPE_LINKWITZRILEY_24dB_OCT));
            ListfilterbqLinkwitzRiley.Add(new DorpDownPair<string, object>("36", Topo_S.FilterType_e.FILTERTYPE_LINKWITZRILEY_36dB_OCT));
            ListfilterbqLinkwitzRiley.Add(new DorpDownPair<string, object>("48", Topo_S.FilterType_e.FILTERTYPE_LINKWITZRILEY_48dB_OCT));
           
            // Fills the slope combo for the starting family. mfParam is still null here, so
            // neither selection branch runs and no slope is selected yet.
            FilterTypeChanged(null, null);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public MonoFilterSimpleComboControl()
        {
            InitializeComponent();
            Init();
           
        }
        /// <summary>
        /// 滤波器类型改变
        /// </summary>
        private void FilterTypeChanged(object sender, PropertyChangedEventArgs e)
        {
            Console.WriteLine("FilterTypeChanged");
            FilterType filtertype = filterTypeValue.Value;

            // A family not listed falls to default and keeps whichever slope list was used before.
            switch (filtertype)
            {
                case FilterType.Butterworth:
                    ListfilterSubType = ListfilterbqButterworth;
                    break;
                case FilterType.Bessel:
                    ListfilterSubType = ListfilterbqBessel;
                    break;
                case FilterType.Linkwitz_Riley:
                    ListfilterSubType = ListfilterbqLinkwitzRiley;
                    break;
                default:
                    break;
            }
            ComboFormBox_SubType.ValueMember = "Value";
            ComboFormBox_SubType.DisplayMember = "Name";
            // Items are rebuilt by hand rather than through a data source, and the item rectangles
            // are updated after each add.
            ComboFormBox_SubType.Items.Clear();
            foreach (DorpDownPair<string, object> item in ListfilterSubType)
            {
                ComboFormBox_SubType.Items.Add(item);
                ComboFormBox_SubType.UpdateItemRec();
            }

            // Once a filter and its bypass value are bound, a family change not driven by the
            // filter resets the slope to the list's first entry; for example, choosing Bessel
            // selects its 6 dB step. Otherwise the slope shown comes from the filter's current
            // SubType value.
            if (isChanging == false && checkedButton_ByPass.Value != null && mfParam != null)
            {
                // SelectedValue moves the visible selection, and Value.Value writes into the bound
                // sub-type, which after UpdateParam is the filter's own SubType.
                ComboFormBox_SubType.SelectedValue = ListfilterSubType[0].Value;
                ComboFormBox_SubType.Value.Value = ListfilterSubType[0].Value;
            }
            else
            {
                if (MonoFilterParam != null)
                {
                    ComboFormBox_SubType.SelectedValue = MonoFilterParam.SubType.Value;
                    ComboFormBox_SubType.Value.Value = MonoFilterParam.SubType.Value;
                }
            }
        }
        /// <summary>
        /// 滤波器按钮文本
        /// </summary>
        [Browsable(false)]
        public string ByPassButtonText { get { return checkedButton_ByPass.MyText; } set { checkedButton_ByPass.MyText = value; } }
        /// <summary>
        /// 滤波器参数
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Param Link")]
        public MonoFilter MonoFilterParam
        {
            get
            {
                return mfParam;
            }
            set
            {
                // Old subscriptions are removed before the reference is replaced; otherwise the
                // previous filter would keep calling into this control.
                UnBindParam();
                mfParam = value;
                UpdateParam();
            }
        }
        /// <summary>
        /// 取消绑定
        /// </summary>
        public void UnBindParam()
        {
            // Public so an owner can detach this control from its filter, and the MonoFilterParam
            // setter calls it before switching filters.
            if (mfParam != null)
            {
                mfParam.SubType.PropertyChanging -= SubType_PropertyChanging;
                mfParam.AllBypassChanging -= AllBypass_PropertyChanging;
            }
        }
        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            if (mfParam != null)
            {
                // isChanging stays true while the sub-type is bound and synced, so any family
                // change this causes keeps the filter's own slope.
                isChanging = true;
                // From here on, the slope combo edits the filter's SubType directly.
                ComboFormBox_SubType.Value = mfParam.SubType;
                mfParam.SubType.PropertyChanging += SubType_PropertyChanging;
                // Called once by hand so the family and slope combos show the new filter before
                // any change event arrives.
                SubType_PropertyChanging(null, null);
                mfParam.AllBypassChanging += AllBypass_PropertyChanging;
                isChanging = false;
                myTextBox_Freq.Value = mfParam.Freq;
                myTextBox_Gain.Value = mfParam.Gain;
                checkedButton_ByPass.Value = mfParam.ByPass;
            }
        }
        /// <summary>
        /// 滤波器子类型改变
        /// </summary>
        private void SubType_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            Console.WriteLine("SubType_PropertyChanging");
            if (mfParam != null)
            {
                // The incoming NewValue is used because this runs while the change is still
                // pending. Ranges map to families: 1 to 8 is Butterworth, 9 to 16 is Bessel and 17
                // to 24 is Linkwitz_Riley, so a value of 10 selects Bessel. Any other value leaves
                // the family as it was.
                int subType = (int)mfParam.SubType.NewValue;
                // Setting filterTypeValue can call FilterTypeChanged, and with isChanging set that
                // call restores the filter's slope instead of resetting it.
                isChanging = true;
                if (subType > 0 && subType <= 8)
                {
                    filterTypeValue.Value = FilterType.Butterworth;
                    ComboFormBox_FilterType.MyText = GetFilterTypeText(FilterType.Butterworth);
                }
                else if (subType > 8 && subType <= 16)
                {
                    filterTypeValue.Value = FilterType.Bessel;
                    ComboFormBox_FilterType.MyText = GetFilterTypeText(FilterType.Bessel);
                }
                else if (subType > 16 && subType <= 24)
                {
                    filterTypeValue.Value = FilterType.Linkwitz_Riley;
                    ComboFormBox_FilterType.MyText = GetFilterTypeText(FilterType.Linkwitz_Riley);
                }
                isChanging = false;
                // After the family is settled, both combos are pointed at the new value. The slope
                // text is looked up in ListfilterSubType, so it is empty unless that list already
                // holds the new value's family.
                ComboFormBox_FilterType.SelectedValue = filterTypeValue.Value;
                ComboFormBox_SubType.SelectedValue = (Topo_S.FilterType_e)subType;
                ComboFormBox_SubType.MyText = GetFilterSubTypeText((Topo_S.FilterType_e)subType);
            }
        }
        /// <summary>
        /// 直通改变
        /// </summary>
        private void AllBypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            // The filter's bypass event is forwarded to BypasChanging subscribers, with its sender
            // and arguments passed on unchanged.
            if (BypasChanging != null)
            {
                BypasChanging(sender, e);
            }
        }
        /// <summary>
        /// 取得滤波器类型
        /// </summary>
        private FilterType GetFilterType(Topo_S.FilterType_e subType)
        {
            // Maps a sub-type to its family using the enum's range bounds, with 17 as the lower
            // Linkwitz_Riley bound. Values outside every range fall back to Butterworth.
            FilterType type = FilterType.Butterworth;
            if ((int)Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_6dB_OCT <= (int)subType && (int)subType <= (int)Topo_S.FilterType_e.FILTERTYPE_BUTTERWORTH_48dB_OCT)
            {
                type = FilterType.Butterworth;
            }
            else if ((int)Topo_S.FilterType_e.FILTERTYPE_BESSEL_6dB_OCT <= (int)subType && (int)subType <= (int)Topo_S.FilterType_e.FILTERTYPE_BESSEL_48dB_OCT)
            {
                type = FilterType.Bessel;
            }
            else if (17 <= (int)subType && (int)subType <= (int)Topo_S.FilterType_e.FILTERTYPE_LINKWITZRILEY_48dB_OCT)
            {
                type = FilterType.Linkwitz_Riley;
            }
            return type;
        }
        /// <summary>
        /// 取得滤波器类型文本
        /// </summary>
        private string GetFilterTypeText(FilterType Type)
        {
            // Compares the ToString of each item's value with the family's name and returns the
            // first match's display name, or an empty string if nothing matches.
            string str = "";
            foreach (DorpDownPair<string, object> item in ListfilterType)
            {
                if (item.Value.ToString() == Type.ToString())
                {
                    str = item.Name;
                    break;
                }
            }
            return str;
        }
        /// <summary>
        /// 取得滤波器子类型文本
        /// </summary>
        private string GetFilterSubTypeText(Topo_S.FilterType_e subType)
        {
            // Searches only the current slope list, so a value from another family yields an empty
            // string.
            string str = "";
            foreach (DorpDownPair<string, object> item in ListfilterSubType)
            {
                if (item.Value.ToString() == subType.ToString())
                {
                    str = item.Name;
                    break;
                }
            }
            return str;
        }

        private void checkedButton_DropDown_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void checkedButton_DropDown_MouseDown(object sender, MouseEventArgs e)
        {
            // Raised on mouse down with this control as sender; opening any drop-down is left to
            // the subscriber.
            if (DropDownButtonClicked != null)
            {
                DropDownButtonClicked(this, e);
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// InitializeComponent never assigns this container.
        /// </summary>
        private IContainer components = null;
        public CheckedButton checkedButton_ByPass;
        private Label label1;
        private MyTextBox myTextBox_Freq;
        private Label label2;
        private MyTextBox myTextBox_Gain;
        public CheckedButton checkedButton_DropDown;
        private ComboFormBox ComboFormBox_FilterType;
        private ComboFormBox ComboFormBox_SubType;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when called with disposing true, and only if
            // it was ever assigned; base disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the child controls in a 137 by 62 panel: the bypass and drop-down
        /// buttons on top, the frequency and gain boxes with their F and G labels below, then the
        /// family and slope combos. Only the drop-down button gets event handlers here. Layout is
        /// suspended during setup and resumed without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MonoFilterSimpleComboControl));
            this.myTextBox_Gain = new MyTextBox();
            this.myTextBox_Freq = new MyTextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.checkedButton_ByPass = new CheckedButton();
            this.checkedButton_DropDown = new CheckedButton();
            this.ComboFormBox_FilterType = new ComboFormBox();
            this.ComboFormBox_SubType = new ComboFormBox();
            this.SuspendLayout();
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = Color.Black;
            this.myTextBox_Gain.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new Point(85, 20);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new Size(42, 17);
            this.myTextBox_Gain.TabIndex = 1;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = Color.Transparent;
            this.myTextBox_Freq.BackgroundImage = ((Image)(resources.GetObject("myTextBox_Freq.BackgroundImage")));
            this.myTextBox_Freq.BackImage = ((Image)(resources.GetObject("myTextBox_Freq.BackImage")));
            this.myTextBox_Freq.ControlID = ((ushort)(0));
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.FocusBorderColor = Color.Black;
            this.myTextBox_Freq.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq.ForeColor = Color.White;
            this.myTextBox_Freq.IsExternalPaint = false;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq.Location = new Point(20, 19);
            this.myTextBox_Freq.MaxLength = 0;
            this.myTextBox_Freq.MyText = "";
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.SelectionLength = 0;
            this.myTextBox_Freq.SelectionStart = 0;
            this.myTextBox_Freq.Size = new Size(42, 17);
            this.myTextBox_Freq.TabIndex = 0;
            this.myTextBox_Freq.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Black;
            this.label2.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label2.Location = new Point(69, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(15, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "G";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Black;
            this.label1.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label1.Location = new Point(4, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(15, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "F";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = Color.Black;
            this.checkedButton_ByPass.Font = new Font("微软雅黑", 8F);
            this.checkedButton_ByPass.ForeColor = Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new Point(3, 2);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new Size(110, 16);
            this.checkedButton_ByPass.TabIndex = 0;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PartLeft_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // checkedButton_DropDown
            // 
            this.checkedButton_DropDown.BackColor = Color.Transparent;
            this.checkedButton_DropDown.Checked = false;
            this.checkedButton_DropDown.CheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Small_Checked;
            this.checkedButton_DropDown.CheckText = null;
            this.checkedButton_DropDown.ControlID = ((ushort)(0));
            this.checkedButton_DropDown.FocusBorderColor = Color.Black;
            this.checkedButton_DropDown.Font = new Font("微软雅黑", 8F);
            this.checkedButton_DropDown.ForeColor = Color.White;
            this.checkedButton_DropDown.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_DropDown.IsAutoSpiltStretchGB = true;
            this.checkedButton_DropDown.IsExternalPaint = false;
            this.checkedButton_DropDown.IsSetp = false;
            this.checkedButton_DropDown.LinkControlID = ((ushort)(0));
            this.checkedButton_DropDown.Location = new Point(112, 1);
            this.checkedButton_DropDown.Name = "checkedButton_DropDown";
            this.checkedButton_DropDown.Size = new Size(18, 18);
            this.checkedButton_DropDown.TabIndex = 4;
            this.checkedButton_DropDown.TabStop = false;
            this.checkedButton_DropDown.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DropDown.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Small_Unchecked;
            this.checkedButton_DropDown.UnCheckText = null;
            this.checkedButton_DropDown.UnEnablePic = null;
            this.checkedButton_DropDown.MouseDown += new MouseEventHandler(this.checkedButton_DropDown_MouseDown);
            this.checkedButton_DropDown.MouseUp += new MouseEventHandler(this.checkedButton_DropDown_MouseUp);
            // 
            // ComboFormBox_FilterType
            // 
            this.ComboFormBox_FilterType.CheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Checked;
            this.ComboFormBox_FilterType.ControlID = ((ushort)(0));
            this.ComboFormBox_FilterType.DataSource = null;
            this.ComboFormBox_FilterType.DorpDownSelectItem = null;
            this.ComboFormBox_FilterType.FocusBorderColor = Color.Black;
            this.ComboFormBox_FilterType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ComboFormBox_FilterType.ForeColor = Color.White;
            this.ComboFormBox_FilterType.IsExternalPaint = false;
            this.ComboFormBox_FilterType.IsSetp = false;
            this.ComboFormBox_FilterType.LinkControlID = ((ushort)(0));
            this.ComboFormBox_FilterType.ListBackColor = Color.FromArgb(35, 91, 46);
            this.ComboFormBox_FilterType.ListItemHeight = 18;
            this.ComboFormBox_FilterType.Location = new Point(3, 40);
            this.ComboFormBox_FilterType.Margin = new Padding(3, 4, 3, 4);
            this.ComboFormBox_FilterType.Name = "ComboFormBox_FilterType";
            this.ComboFormBox_FilterType.Size = new Size(96, 18);
            this.ComboFormBox_FilterType.TabIndex = 2;
            this.ComboFormBox_FilterType.TabStop = false;
            this.ComboFormBox_FilterType.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Unchecked;
            this.ComboFormBox_FilterType.UnEnablePic = null;
            // 
            // ComboFormBox_SubType
            // 
            this.ComboFormBox_SubType.CheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Checked;
            this.ComboFormBox_SubType.ControlID = ((ushort)(0));
            this.ComboFormBox_SubType.DataSource = null;
            this.ComboFormBox_SubType.DorpDownSelectItem = null;
            this.ComboFormBox_SubType.FocusBorderColor = Color.Black;
            this.ComboFormBox_SubType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ComboFormBox_SubType.ForeColor = Color.White;
            this.ComboFormBox_SubType.IsExternalPaint = false;
            this.ComboFormBox_SubType.IsSetp = false;
            this.ComboFormBox_SubType.LinkControlID = ((ushort)(0));
            this.ComboFormBox_SubType.ListBackColor = Color.FromArgb(35, 91, 46);
            this.ComboFormBox_SubType.ListItemHeight = 18;
            this.ComboFormBox_SubType.Location = new Point(102, 40);
            this.ComboFormBox_SubType.Margin = new Padding(3, 4, 3, 4);
            this.ComboFormBox_SubType.Name = "ComboFormBox_SubType";
            this.ComboFormBox_SubType.Size = new Size(30, 18);
            this.ComboFormBox_SubType.TabIndex = 7;
            this.ComboFormBox_SubType.TabStop = false;
            this.ComboFormBox_SubType.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Unchecked;
            this.ComboFormBox_SubType.UnEnablePic = null;
            // 
            // MonoFilterSimpleComboControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(75, 77, 79);
            this.Controls.Add(this.ComboFormBox_SubType);
            this.Controls.Add(this.ComboFormBox_FilterType);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.checkedButton_DropDown);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "MonoFilterSimpleComboControl";
            this.Size = new Size(137, 62);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
