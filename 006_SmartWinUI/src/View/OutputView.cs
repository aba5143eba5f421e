/*
 * Shows one output channel: a name box, a gain fader with a numeric gain box, Pre and M toggle
 * buttons, and a level meter. Assigning OutpViewData first detaches handlers from the previous
 * data, then UpdateParam hands the parameters to the controls and subscribes to gain, mute and
 * name changes. The group and DCA view lists feed ChanGain_PropertyChanged, which combines the
 * channel gain with their gains into an effective fader value stored in ValidChanGain.
 * ReBindGroupAndDCA subscribes to the listed group and DCA gains, and ViewDispose detaches
 * everything before disposing the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.WinUI.Service;
using Smart.WinUI.Properties;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using System.Linq;
using Smart.Basic;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class OutputView : BaseView
    {
        #region 参数

        /// <summary>
        /// Group views whose gains are summed into this channel's effective gain.
        /// </summary>
        private List<OutputGroupView> outputGroupViewList = new List<OutputGroupView>();
        public List<OutputGroupView> OutputGroupViewList
        {
            get { return outputGroupViewList; }
            // Old group gains are unsubscribed but the new ones are not subscribed here;
            // ReBindGroupAndDCA does that. The recalculation reads outpViewData, so the data
            // source must be set before this list is assigned.
            set 
            { 
                UnBindGroupAndDCA();
                outputGroupViewList = value;
                ChanGain_PropertyChanged(this,null);
            }
        }
        /// <summary>
        /// DCA views whose gains scale this channel's effective gain as percentages.
        /// </summary>
        private List<OutputDCAView> outputDCAViewList = new List<OutputDCAView>();
        public List<OutputDCAView> OutputDCAViewList
        {
            get { return outputDCAViewList; }
            // Same order as the group list setter: detach the old lists, replace, then recompute
            // ValidChanGain once.
            set 
            { 
                UnBindGroupAndDCA();
                outputDCAViewList = value;
                ChanGain_PropertyChanged(this, null);
            }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        private OutputViewData outpViewData;

        /// <summary>
        /// 数据源
        /// </summary>
        public OutputViewData OutpViewData
        {
            get { return outpViewData; }
            // UnBindEvent runs while outpViewData still holds the old object, so its handlers are
            // removed before the new object is bound; swapping these steps would leave the old
            // parameters driving this view.
            set
            {
                //设置新信息
                UnBindEvent();
                outpViewData = value;
                //更新控件信息
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return OutpViewData; }
            // The cast throws InvalidCastException for any view data that is not OutputViewData.
            set { OutpViewData = (OutputViewData)value; }
        }

        #endregion

        #region 构造函数

        public OutputView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the designer's two-point mark sets with finer ones for the meter and the fader,
        /// and lets both buttons be toggled off again.
        /// </summary>
        public override void Init()
        {
            base.Init();
            ViewType = ViewType.Output;
            levelDisplay_Meter.DividedPoints = new float[] { -60, -48, -36, -24, -12, 0, 12, 24 };
            this.radioCheckButton_Pre.IsAllowUnChecked = true;
            this.radioCheckButton_M.IsAllowUnChecked = true;
            // Topology type 2 swaps in a different pair of meter images; the scale marks are the
            // same either way.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
            {
                this.levelDisplay_Meter.DownToUpImage = global::Smart.WinUI.Properties.Resources.AVA_Level_Dispaly_Chan;
                this.levelDisplay_Meter.MeterBackImage = global::Smart.WinUI.Properties.Resources.AVA_Level_Dispaly_Bg_Chan;
            }
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            Refresh();
        }
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        #endregion

        #region 控件与数据源绑定

        /// <summary>
        /// 取消绑定
        /// </summary>
        private void UnBindEvent()
        {
            if (OutpViewData != null)
            {
                OutpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                OutpViewData.Mute.PropertyChanged -= Mute_PropertyChanged;
                if (OutpViewData.ChanName != null)
                {
                    OutpViewData.ChanName.PropertyChanged -= ChanName_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Removing a handler that is not attached is a no-op for .NET events, so this is harmless
        /// on lists that were never bound.
        /// </summary>
        private void UnBindGroupAndDCA()
        {
            for (int i = 0; OutputGroupViewList.Count > i; i++)
            {
                OutputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }

            for (int i = 0; OutputDCAViewList.Count > i; i++)
            {
                OutputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
        }
        /// <summary>
        /// Copies the edited name into the output container's configuration: it takes the first
        /// output config entry and the first detail whose ID matches this channel number. If either
        /// lookup finds nothing, the name is not propagated. NUL characters are trimmed from both
        /// ends, so a fixed-length name padded with '\0' is stored without the padding.
        /// </summary>
        private void ChanName_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            List<ChanViewMain> chanViewMains = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Output).ToList<ChanViewMain>();
            if (chanViewMains.Count > 0 && ViewType == ViewType.Output)
            {
                List<ChanViewDetail> viewDetailList = chanViewMains[0].ChanViewDetailList;    
                List<ChanViewDetail> chanViewDetails = viewDetailList.Where(detail => detail.ID == OutpViewData.ChanNumber).ToList<ChanViewDetail>();
                if (chanViewDetails.Count > 0)
                {
                    ChanViewDetail chanViewDetail = chanViewDetails[0];
                    chanViewDetail.ChanOrGroupName = OutpViewData.ChanName.Value.Trim(new char[] { '\0' });
                }
            }
        }
        /// <summary>
        /// 更新对话框
        /// </summary>
        public void UpdateParam()
        {
            // Each call adds the handlers again, so it relies on UnBindEvent having run first, as
            // the OutpViewData setter does. The fader and the gain text box are bound to the same
            // ChanGain parameter.
            if (outpViewData != null)
            {
                myTextBox_ChnnName.Value = outpViewData.ChanName;
                levelTrackBar_Gain.Value = outpViewData.ChanGain;
                this.radioCheckButton_Pre.Value = outpViewData.IsPreMeter;
                this.radioCheckButton_M.Value = outpViewData.Mute;
                levelDisplay_Meter.Value = outpViewData.MeterValue;
                myTextBox_Gain.Value = outpViewData.ChanGain;

                outpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
                outpViewData.Mute.PropertyChanged += Mute_PropertyChanged;
                if(OutpViewData.ChanName != null)
                {
                    OutpViewData.ChanName.PropertyChanged += ChanName_PropertyChanged;
                }
            }
        }

        
        /// <summary>
        /// Unsubscribing before subscribing keeps exactly one subscription per group or DCA gain
        /// however often this is called.
        /// </summary>
        public void ReBindGroupAndDCA()
        {
            for (int i = 0; OutputGroupViewList.Count > i; i++)
            {
                OutputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }

            for (int i = 0; OutputDCAViewList.Count > i; i++)
            {
                OutputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }

            for (int i = 0; OutputGroupViewList.Count > i; i++)
            {
                OutputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }

            for (int i = 0; OutputDCAViewList.Count > i; i++)
            {
                OutputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }

            // The fader's group point is shown only while at least one group or DCA affects this
            // channel.
            if (OutputDCAViewList.Count > 0 || OutputGroupViewList.Count > 0)
            {
                levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                levelTrackBar_Gain.IsShowGroupPoint = false;
            }
        }
        #endregion

        #region 事件注册

        /// <summary>
        /// 鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Two menu views are consulted: the one from ViewCollection switches only when the
            // output detail view is already open, the container's one also when the input detail
            // view is open, so clicking a channel retargets an open detail view to it.
            if (ViewType == ViewType.Output)
            {
                MenuView menuView = ViewCollection.GetView<MenuView>();
                if (menuView.menuValue.Value == DetailViewType.OutputDetailView)
                {
                    menuView.ShowDetailView(DetailViewType.OutputDetailView, outpViewData.ChanNumber);
                }
                MenuView menuView1 = ContainerCollection.Containers[ContainerType.Menu].View as MenuView;

                if (menuView1.menuValue.Value == DetailViewType.InputDetailView || menuView1.menuValue.Value == DetailViewType.OutputDetailView)
                {
                    menuView1.ShowDetailView(DetailViewType.OutputDetailView, OutpViewData.ChanNumber);
                }
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// 释放View
        /// </summary>
        public override void ViewDispose()
        {
            //取消绑定
            base.ViewDispose();
            UnBindEvent();
            UnBindGroupAndDCA();
            Dispose();
        }
        private List<IViewData> copyViewDataListlist = new List<IViewData>();
        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // The cached list is rebuilt when it is empty or belongs to another channel. For a
                // negative channel number it holds only this view's data; otherwise it adds mixer,
                // voice box (type chosen by topology), limiter and sensitivity data for the same
                // channel.
                if (copyViewDataListlist.Count == 0 || (copyViewDataListlist[0] as OutputViewData).ChanNumber != OutpViewData.ChanNumber)
                {
                    copyViewDataListlist.Clear();
                    copyViewDataListlist.Add(OutpViewData);

                    if (OutpViewData.ChanNumber >= 0)
                    {
                        copyViewDataListlist.Add(ViewDataService.GetViewData<AllMixerViewData>(OutpViewData.ChanNumber));
                        if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<VoiceBoxManagerViewData3>(OutpViewData.ChanNumber));
                        }
                        else
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<VoiceBoxManagerViewData>(OutpViewData.ChanNumber));
                        }
                        copyViewDataListlist.Add(ViewDataService.GetViewData<LimiterViewData>(OutpViewData.ChanNumber));
                        copyViewDataListlist.Add(ViewDataService.GetViewData<OutputSensitivityViewData>(OutpViewData.ChanNumber));
                    }
                }
                return copyViewDataListlist;
            }
        }
        private void Mute_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only logs the channel number and new mute state; the M button itself is updated
            // through its bound value.
            Console.WriteLine("通道{0}，静音设置为{1}", this.outpViewData.ChanNumber, outpViewData.Mute.Value);
        }

        /// <summary>
        /// Example: Min -7200, channel gain 0, group gains summing to 400, one DCA at 50. Scal
        /// becomes 50, temp_Value is 7200, groupAdd is 7600*50/100 = 3800, and the valid value is
        /// 0+400-3800 = -3400, i.e. Min plus half the distance above Min. With no DCA, Scal stays
        /// 100 and the result is channel gain plus group sum.
        /// </summary>
        private void ChanGain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            int addValue = 0;
            for (int i = 0; OutputGroupViewList.Count > i; i++)
            {
                addValue += OutputGroupViewList[i].GrouperViewData.GrouperParam.Gain.Value;
            }
            int Scal = 100;
            for (int i = 0; OutputDCAViewList.Count > i; i++)
            {
                // Integer arithmetic: each DCA gain is a percentage, and successive DCAs multiply,
                // truncating at each step.
                Scal = Scal * OutputDCAViewList[i].DCAerViewData.DCAerParam.Gain.Value /100;
            }

            int temp_Value = (outpViewData.chanGain.Value - (int)outpViewData.chanGain.Min);
            int groupAdd = 0;
            if (temp_Value + addValue > 0)
            {
                groupAdd =  temp_Value + addValue;
                groupAdd = groupAdd * (100 - Scal) / 100;
                levelTrackBar_Gain.CurrentValidValue = outpViewData.chanGain.Value + addValue - groupAdd;
            }
            else
            {
                // When the channel and group gains together reach or fall below Min, the effective
                // gain is held at Min.
                levelTrackBar_Gain.CurrentValidValue = (int)outpViewData.chanGain.Min;
            }
            // The computed effective gain is also written back to the data so other consumers of
            // ValidChanGain see the same value as the fader.
            outpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }
        public override void OperateByRight()
        {
            // Sets isAdmin to true whenever it is called.
            isAdmin = true;
        }

        #endregion
    }
}
