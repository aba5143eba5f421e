/*
 * Edits one anti-howling filter on screen. The filter's Freq, Gain and QValue value objects are
 * bound to three numeric text boxes, and a shared byte type value is bound to a drop-down. The
 * type decides whether those boxes can be edited: dynamic (0) and fixed (1) make them read-only,
 * and any other value makes them editable and resets the depth and width ranges. The lamp image
 * depends on the type and the howling state. The color bar's size depends on whether the filter is
 * selected. The constructor hooks the selection and device-logoff events, and Dispose removes
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.UserControls.Diagram;

namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// 防啸叫滤波器编辑控件
    /// 从上到下，依次为滤波器颜色条，滤波器序号，啸叫抑制指示灯，啸叫抑制频率，啸叫抑制深度，啸叫抑制宽度，滤波器类型
    /// </summary>
    public partial class AFCFilterControl : ControlBase
    {
        private string filterIndex;
        private bool filterSelected;
        private CheckState howlingState;
        private Color filterColor;
        /// <summary>
        /// Shared with the drop-down as its bound value. Its byte also serves as the index into the
        /// active type list: 0 dynamic, 1 fixed, 2 manual.
        /// </summary>
        public NotifyValue<byte> FilterTypeValue = new NotifyValue<byte>();
        /// <summary>
        /// Item values equal their positions in the list, which ChangeLanguage relies on when it
        /// indexes by the type value.
        /// </summary>
        public List<DorpDownPair<string, object>> FilterTypeList = new List<DorpDownPair<string, object>>()
        {
            new DorpDownPair<string,object>(Properties.Resources.InAFCMixerView_Dynamic.ToString(), 0),
            new DorpDownPair<string,object>(Properties.Resources.InAFCMixerView_Fixed.ToString(), 1),
            new DorpDownPair<string,object>(Properties.Resources.InAFCMixerView_Manual.ToString(), 2),
        };
        /// <summary>
        /// Offers only dynamic and fixed. It is used instead of the full list when the module's
        /// topology type is 14.
        /// </summary>
        public List<DorpDownPair<string, object>> SimpleFilterTypeList = new List<DorpDownPair<string, object>>()
        {
            new DorpDownPair<string,object>(Properties.Resources.InAFCMixerView_Dynamic.ToString(), 0),
            new DorpDownPair<string,object>(Properties.Resources.InAFCMixerView_Fixed.ToString(), 1),
        };
        /// <summary>
        /// Its Freq, Gain and QValue objects are handed directly to the text boxes. Replacing the
        /// filter through AfcFilterValue rebinds the boxes to the new objects.
        /// </summary>
        private AFCFilter afcFilterValue = new AFCFilter();
        /// <summary>
        /// 构造函数
        /// </summary>
        public AFCFilterControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because InitData writes to the child controls
            // created there.
            this.InitData();
            //滤波器类型下拉列标值变化事件，除手动外，不允许修改编辑频率值
            this.comboFormBox_FilterFixedMask.SelectItemChanged += new EventHandler(comboFormBox_FilterFixedMask_SelectItemChanged);
            //设备下线事件，指示灯状态指示取消掉
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }
        /// <summary>
        /// 滤波器类型
        /// </summary>
        void comboFormBox_FilterFixedMask_SelectItemChanged(object sender, EventArgs e)
        {
            // Reads the bound type value rather than the sender. This is what lets InitData call
            // this method with null arguments.
            if (this.FilterTypeValue.Value == 0 || this.FilterTypeValue.Value == 1)
            {//除手动外，其余两种类型均不允许编辑
                this.TextBox_HowlingFreq.ReadOnly = true;
                this.TextBox_Width.ReadOnly = true;
                this.TextBox_Depth.ReadOnly = true;
            }
            else
            {
                this.TextBox_HowlingFreq.ReadOnly = false;
                // Restores the same depth and width ranges that InitData sets, because the filter
                // object may have been replaced since then. The frequency range is left untouched.
                this.afcFilterValue.Gain.Min = -3000;
                this.afcFilterValue.Gain.Max = 0;
                this.TextBox_Width.ReadOnly = false;
                this.afcFilterValue.QValue.Min = 10;
                this.afcFilterValue.QValue.Max = 6000;
                this.TextBox_Depth.ReadOnly = false;
            }
        }
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Only the lamp is cleared. The howlingState field keeps its last value, so the
            // HowlingState getter can disagree with the lamp after a logoff.
            this.instructLamp_HowlingStatus.CheckState = CheckState.Unchecked;
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Ranges are set on the value objects themselves, so they travel with them into the
            // text boxes.
            afcFilterValue.Freq.Min = 2000;
            afcFilterValue.Freq.Max = 2000000;
            this.TextBox_HowlingFreq.Value = afcFilterValue.Freq;

            afcFilterValue.Gain.Min = -3000;
            afcFilterValue.Gain.Max = 0;
            this.TextBox_Depth.Value = afcFilterValue.Gain;

            afcFilterValue.QValue.Min = 10;
            afcFilterValue.QValue.Max = 6000;
            this.TextBox_Width.Value = afcFilterValue.QValue;

            // With topology type 14, the drop-down shows only the two-item list.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
                this.comboFormBox_FilterFixedMask.DataSource = this.FilterTypeList;
            else
                this.comboFormBox_FilterFixedMask.DataSource = this.SimpleFilterTypeList;
            this.comboFormBox_FilterFixedMask.Value = this.FilterTypeValue;
            // No selection event has fired yet, so the read-only rule is applied once by hand for
            // the starting type value.
            this.comboFormBox_FilterFixedMask_SelectItemChanged(null, null);
        }
        /// <summary>
        /// 变更当前语言
        /// </summary>
        public void ChangeLanguage()
        {
            // Relabels the items in place, then refreshes the shown text by indexing the active
            // list with the current type value.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                this.FilterTypeList[0].Name = Properties.Resources.InAFCMixerView_Dynamic.ToString();
                this.FilterTypeList[1].Name = Properties.Resources.InAFCMixerView_Fixed.ToString();
                this.FilterTypeList[2].Name = Properties.Resources.InAFCMixerView_Manual.ToString();
                this.comboFormBox_FilterFixedMask.MyText = this.FilterTypeList[this.FilterTypeValue.Value].Name;
            }
            else
            {
                this.SimpleFilterTypeList[0].Name = Properties.Resources.InAFCMixerView_Dynamic.ToString();
                this.SimpleFilterTypeList[1].Name = Properties.Resources.InAFCMixerView_Fixed.ToString();
                this.comboFormBox_FilterFixedMask.MyText = this.SimpleFilterTypeList[this.FilterTypeValue.Value].Name;
            }
        }
        /// <summary>
        /// 滤波器序号
        /// </summary>
        [Browsable(true)]
        public string FileterIndex
        {
            get { return filterIndex; }
            set
            {
                this.filterIndex = value;
                this.label_FilterIndex.Text = this.filterIndex;
                // Update repaints the label immediately instead of waiting for the next paint
                // message.
                this.label_FilterIndex.Update();
            }
        }
        /// <summary>
        /// 滤波器复选框是否选中
        /// </summary>
        public bool FilterSelected
        {
            get { return filterSelected; }
            set
            {
                this.filterSelected = value;
                // The repaint runs OnPaint, which is where the color bar is widened or narrowed to
                // reflect the selection.
                this.Invalidate(true);
            }
        }
        /// <summary>
        /// 滤波器参数
        /// </summary>
        public AFCFilter AfcFilterValue
        {
            get { return afcFilterValue; }
            set
            {
                afcFilterValue = value;
                this.UpdateParam();
            }
        }
        /// <summary>
        /// 更新滤波器参数
        /// </summary>
        private void UpdateParam()
        {
            // Rebinds the text boxes to the new filter's value objects. Whatever ranges the caller
            // set on those objects stay as they are.
            this.TextBox_HowlingFreq.Value = afcFilterValue.Freq;
            this.TextBox_Depth.Value = afcFilterValue.Gain;
            this.TextBox_Width.Value = afcFilterValue.QValue;

            FilterTypeValue.PropertyChanging += new PropertyChangingEventHandler(FilterTypeValue_PropertyChanging);
            this.comboFormBox_FilterFixedMask.Value = this.FilterTypeValue;
        }

        /// <summary>
        /// 滤波器类型被选中时发生
        /// </summary>
        private void FilterTypeValue_PropertyChanging(object sender, System.ComponentModel.PropertyChangingEventArgs e)
        {
            // PropertyChanging fires before the new value is stored, so the incoming type is read
            // from NewValue. At this point Value still holds the old type.
            if (Convert.ToByte(FilterTypeValue.NewValue) == (byte)eFilterType.Dynamic)
            {
                comboFormBox_FilterFixedMask.MyText = Properties.Resources.InAFCMixerView_Dynamic.ToString();
                TextBox_HowlingFreq.ReadOnly = true;
                TextBox_Width.ReadOnly = true;
                TextBox_Depth.ReadOnly = true;
            }
            else if (Convert.ToByte(FilterTypeValue.NewValue) == (byte)eFilterType.Fixed)
            {
                this.comboFormBox_FilterFixedMask.MyText = Properties.Resources.InAFCMixerView_Fixed.ToString();
                TextBox_HowlingFreq.ReadOnly = true;
                TextBox_Width.ReadOnly = true;
                TextBox_Depth.ReadOnly = true;
            }
            else
            {
                // Any value other than dynamic or fixed is treated as manual. The boxes become
                // editable and the depth and width ranges are reset, the same as in the selection
                // handler.
                this.comboFormBox_FilterFixedMask.MyText = Properties.Resources.InAFCMixerView_Manual.ToString();
                TextBox_HowlingFreq.ReadOnly = false;
                afcFilterValue.Gain.Min = -3000;
                afcFilterValue.Gain.Max = 0;
                TextBox_Width.ReadOnly = false;
                afcFilterValue.QValue.Min = 10;
                afcFilterValue.QValue.Max = 6000;
                TextBox_Depth.ReadOnly = false;
            }
        }

        /// <summary>
        /// 啸叫状态
        /// </summary>
        public CheckState HowlingState
        {
            get { return this.howlingState; }
            set
            {
                this.howlingState = value;
                this.instructLamp_HowlingStatus.CheckState = howlingState;
                // The checked image is chosen from the type at the moment this setter runs.
                // Changing the type later does not swap the image until HowlingState is set again.
                // An unchecked or indeterminate state keeps the images already assigned.
                if (FilterTypeValue.Value == (byte)eFilterType.Dynamic && howlingState == CheckState.Checked)
                {
                    this.instructLamp_HowlingStatus.CheckedBackPic = Properties.Resources.HowlingState_Dynamic;
                }
                else if (FilterTypeValue.Value == (byte)eFilterType.Fixed && howlingState == CheckState.Checked)
                {
                    this.instructLamp_HowlingStatus.CheckedBackPic = Properties.Resources.HowlingState_Fixed;
                }
                else if (FilterTypeValue.Value == (byte)eFilterType.Manual && howlingState == CheckState.Checked)
                {
                    this.instructLamp_HowlingStatus.CheckedBackPic = Properties.Resources.HowlingState_Hand;
                }
                // The image swap alone does not repaint the lamp, so it is invalidated here.
                this.instructLamp_HowlingStatus.Invalidate(true);
            }
        }
        /// <summary>
        /// 滤波器颜色
        /// </summary>
        [Browsable(true)]
        [Category("FilterColor")]
        public Color FilterColor
        {
            get { return filterColor; }
            set
            {
                this.filterColor = value;
                this.label_Color.BackColor = this.filterColor;
                this.label_Color.Invalidate(true);
            }
        }


        /// <summary>
        /// 绘制用户自定义区域
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Transparent, 0, 0,
                this.Width - 4, this.Height - 4);
            
            if (this.FilterSelected)
            {
                // A selected filter stretches the color bar across the full control width.
                this.label_Color.Location = new Point(0, this.label_Color.Location.Y);
                this.label_Color.Width = this.Width;
            }
            else
            {
                // An unselected filter gets a 12-pixel bar centered horizontally. For example, a
                // width of 81 gives x = 81 / 2 - 6 = 34 with integer division, matching the
                // designer position.
                this.label_Color.Location = new Point(this.Width / 2 - 6, this.label_Color.Location.Y);
                this.label_Color.Width = 12;
            }
        }

        /// <summary>
        /// 销毁资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                //滤波器类型下拉列标值变化事件，除手动外，不允许修改编辑频率值，这里要解除掉挂载的事件
                this.comboFormBox_FilterFixedMask.SelectItemChanged -= new EventHandler(comboFormBox_FilterFixedMask_SelectItemChanged);
                //设备下线事件，指示灯状态指示取消掉，这里要解除掉挂载的事件
                DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            }
            base.Dispose(disposing);
        }
    }
}
