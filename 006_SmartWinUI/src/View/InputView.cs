/*
 * Shows one input channel strip (name, gain fader and box, level meter, Pre and M buttons, status
 * lamp) bound to an InputViewData. Assigning the data detaches handlers from the previous data,
 * binds the controls to the new data's values and subscribes to its name, gain and mute-related
 * changes. The effective gain shown on the fader is recomputed from the channel gain plus the
 * gains of the group and DCA views in the two lists. The view also hands out the channel's related
 * view data for copying and switches the open detail view to this channel when clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.Service;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.UserControls;
using Smart.Basic.Configuration;
using Smart.WinUI.View;
using static ZenriLor.SubDevice;
namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class InputView : BaseView
    {
        /// <summary>
        /// Bound channel data; null until InpViewData is set, and most handlers check it first.
        /// </summary>
        InputViewData inpViewData;
        /// <summary>
        /// Group and DCA views whose gains feed the effective-gain calculation in
        /// ChanGain_PropertyChanged.
        /// </summary>
        List<InputGroupView> inputGroupViewList = new List<InputGroupView>();
        List<InputDCAView> inputDCAViewList = new List<InputDCAView>();
        public InputView()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            base.Init();
            ViewType = Smart.WinUI.View.ViewType.Input;
            
            // The meter and fader scales set here replace the two-point scales from
            // InitializeComponent.
            levelDisplay_Meter.DividedPoints = new float[] { -60, -48, -36, -24, -12, 0, 12, 24 };
            instructLamp_InputStatus.Value = new NotifyValue<bool>();
            radioCheckButton_Pre.IsAllowUnChecked = true;//允许
            radioCheckButton_M.IsAllowUnChecked = true;
            // The status lamp is hidden for the TAIYAN topology; METREO only swaps the meter
            // images.
            instructLamp_InputStatus.Visible = BasicConfig.ModuleConfig.ModuleInfo.TopoType != ProductDefine.TAIYAN;
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == ProductDefine.METREO)
            {
                levelDisplay_Meter.DownToUpImage = global::Smart.WinUI.Properties.Resources.AVA_Level_Dispaly_Chan;
                levelDisplay_Meter.MeterBackImage = global::Smart.WinUI.Properties.Resources.AVA_Level_Dispaly_Bg_Chan;
            }
            Refresh();
            // The fader's points are set after Refresh, in the same units as the channel gain
            // values (for example -7200 to 1200).
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };

        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        public InputViewData InpViewData
        {
            get { return inpViewData; }
            set
            {
                // Old handlers must be removed while inpViewData still points at the old data;
                // doing it after the assignment would leave them attached to the previous channel.
                UnBindEvent();
                inpViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return InpViewData; }
            set
            {
                InpViewData = (InputViewData)value;
            }
        }
        /// <summary>
        /// Detaches everything UpdateParam attaches except the group and DCA gain handlers; the
        /// lamp event is detached even when no data is bound, so each reassignment leaves one
        /// subscription.
        /// </summary>
        void UnBindEvent()
        {
            if (InpViewData != null)
            {
                inpViewData.ChanName.PropertyChanged -= ChanName_PropertyChanged;
                inpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                inpViewData.GenParam.Avail.PropertyChanged -= Mute_PropertyChanged;
             
                inpViewData.InpParam.Voice.PropertyChanged -= Mute_PropertyChanged;//本地
                inpViewData.InpParam.Tel.PropertyChanged -= Mute_PropertyChanged;//热线
            }
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp -= CurrentVertex_SetInputVoiceLamp;
        }
        void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the first input container config is used, and the matching detail is the one
            // whose ID equals GroupID; if either lookup finds nothing the name change is ignored.
            List<ChanViewMain> mains =  InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where( info =>info.ContainType ==ContainerType.Input).ToList(); 
            if (mains.Count > 0 && ViewType == ViewType.Input)
            {
                List<ChanViewDetail> details = mains[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList(); 
                if (details.Count > 0)
                {
                    ChanViewDetail detail = details[0];
                    // Trailing NUL padding is stripped, so "CH1\0\0" is stored as "CH1".
                    detail.ChanOrGroupName = InpViewData.ChanName.Value.Trim('\0');
                }

            }
        }
        void UpdateParam()
        {
            if (inpViewData != null)
            {
                // The same ChanGain object drives both the fader and the numeric gain box.
                myTextBox_ChnnName.Value = inpViewData.ChanName;
                levelTrackBar_Gain.Value = inpViewData.ChanGain;
                radioCheckButton_Pre.Value = inpViewData.IsPreMeter;
                radioCheckButton_M.Value = inpViewData.Mute;

                inpViewData.ChanName.PropertyChanged += ChanName_PropertyChanged;//当改变通道名称时更改ChanviewMain文件中的通道名称
                inpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
                levelDisplay_Meter.Value = inpViewData.MeterValue;
                myTextBox_Gain.Value = inpViewData.ChanGain;
                //更换通道就要重新绑定分组，DCA
                ReBindGroupAndDCA();
                inpViewData.GenParam.Avail.PropertyChanged += Mute_PropertyChanged;
                inpViewData.InpParam.Voice.PropertyChanged += Mute_PropertyChanged;
                inpViewData.InpParam.Tel.PropertyChanged += Mute_PropertyChanged;//热线
                // Called once with no sender so the M button's enabled state matches the new data
                // before any change event arrives.
                Mute_PropertyChanged(null, null);

            }
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp += CurrentVertex_SetInputVoiceLamp;

        }
        void CurrentVertex_SetInputVoiceLamp(object sender, NetEventArgs e)
        {
            if (inpViewData != null)
            {
                // The lamp is driven only while connected and while the channel's Voice flag is
                // set.
                if (DevManager.ConnState && inpViewData.InpParam.Voice.Value)//如果是增吼
                {
                    PannelCall_t[] pannelCalls = e.obj as PannelCall_t[];
                    // Only the first panel call entry is read; its Status array is indexed by the
                    // device input number mapped from this channel's number, and any nonzero
                    // status lights the lamp.
                    if (pannelCalls.Length > 0)
                    {
                        instructLamp_InputStatus.Value.Value = Convert.ToBoolean(pannelCalls[0].Status[ViewDataService.GetInputChan(inpViewData.ChanNumber)]);
                    }
                }
            }
        }

        /// <summary>
        /// Only Avail decides the result: M is disabled while Avail is false and enabled otherwise,
        /// including when no data is bound; Voice and Tel changes merely trigger a re-check.
        /// </summary>
        void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (inpViewData != null && !inpViewData.GenParam.Avail.Value)
            {
                radioCheckButton_M.Enabled = false;
                return;
            }
            radioCheckButton_M.Enabled = true;
        }


        /// <summary>
        /// 当切换通道时要重新绑定
        /// </summary>
        public void ReBindGroupAndDCA()
        {
            // Removing before adding keeps ChanGain_PropertyChanged attached once per gain even
            // when this method runs repeatedly.
            for (int groupIndex = 0; groupIndex < InputGroupViewList.Count; groupIndex++)
            {
                InputGroupViewList[groupIndex].GrouperViewData.GrouperParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }

            for (int dcaIndex = 0; dcaIndex < InputDCAViewList.Count; dcaIndex++)
            {
                InputDCAViewList[dcaIndex].DCAerViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            for (int groupIndex = 0; groupIndex < InputGroupViewList.Count; groupIndex++)
            {
                InputGroupViewList[groupIndex].GrouperViewData.GrouperParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
                InputGroupViewList[groupIndex].GrouperViewData.GrouperParam.Gain.PropertyChanged += Gain_PropertyChanged;
            }

            for (int dcaIndex = 0; dcaIndex < InputDCAViewList.Count; dcaIndex++)
            {
                InputDCAViewList[dcaIndex].DCAerViewData.DCAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }
            // Group points on the fader are shown only when at least one group or DCA is attached.
            if (InputGroupViewList.Count > 0 || InputDCAViewList.Count > 0)
            {
                levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                levelTrackBar_Gain.IsShowGroupPoint = false;
            }
        }

        private void Gain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Console.WriteLine("分组增益发生变化");
        }
        public List<InputGroupView> InputGroupViewList
        {
            get
            {
                return inputGroupViewList;
            } set
            {
                // Replacing a list recomputes the effective gain at once; subscriptions to the new
                // list's gains are made only by ReBindGroupAndDCA.
                inputGroupViewList = value;
                ChanGain_PropertyChanged(this, null);
            }
        }       
        public List<InputDCAView> InputDCAViewList
        {
            get
            {
                return inputDCAViewList;
            }
            set
            {
                inputDCAViewList = value;
                ChanGain_PropertyChanged(this, null);
            }
        }
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (ViewType == Smart.WinUI.View.ViewType.Input)
            {
                MenuView menuViewContainer = ViewCollection.GetView<MenuView>();
                // The detail view is switched to this channel only if the menu is already showing
                // an input detail (or, for the container menu, an input or output detail).
                if (menuViewContainer.menuValue.Value == DetailViewType.InputDetailView)
                {
                    menuViewContainer.ShowDetailView(DetailViewType.InputDetailView, inpViewData.ChanNumber);
                }
                MenuView menu = Smart.WinUI.Service.ContainerCollection.Containers[ContainerType.Menu].View as MenuView;
                if (menu.menuValue.Value == DetailViewType.InputDetailView || menu.menuValue.Value == DetailViewType.OutputDetailView)
                {
                    menu.ShowDetailView(DetailViewType.InputDetailView, inpViewData.ChanNumber);
                }
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindEvent();
            // Handlers are detached before Dispose so the shared data and the current vertex no
            // longer reference this control.
            Dispose();
        }
        List<IViewData> copyViewDataListlist = new List<IViewData>();
        public override List<IViewData> CopyViewDataList
        {
            get
            {

                // The list is cached and rebuilt only when it is empty or was built for a
                // different channel number.
                if (copyViewDataListlist.Count == 0 || (copyViewDataListlist[0] as InputViewData).ChanNumber != inpViewData.ChanNumber)
                {
                    copyViewDataListlist.Clear();
                    copyViewDataListlist.Add(InpViewData);
                    // A negative channel number yields a list holding only the InputViewData;
                    // otherwise the order is source, expander, GEQ for DANTE and E500 or EQ for
                    // other topologies, compressor, then AGC.
                    if (inpViewData.ChanNumber >= 0)
                    {
                        copyViewDataListlist.Add(ViewDataService.GetViewData<InputSourceViewData>(inpViewData.ChanNumber));
                        copyViewDataListlist.Add(ViewDataService.GetViewData<ExpanderViewData>(inpViewData.ChanNumber));
                        if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == ProductDefine.DANTE || BasicConfig.ModuleConfig.ModuleInfo.TopoType == ProductDefine.E500)
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<GEQViewData>(inpViewData.ChanNumber));
                        }
                        else
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<EQViewData>(inpViewData.ChanNumber));
                        }
                        copyViewDataListlist.Add(ViewDataService.GetViewData<CompressViewData>(inpViewData.ChanNumber));
                       copyViewDataListlist.Add(ViewDataService.GetViewData<AGCViewData>(inpViewData.ChanNumber));
                    }
                }
                return copyViewDataListlist;
            }
        }


        

        /// <summary>
        /// Wired to DragDrop in InitializeComponent; a drop has no effect.
        /// </summary>
        private void InputView_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Group gains are added together; DCA gains are treated as percentages and multiplied,
            // with integer division after each step.
            int groupGain = 0;
            for (int i = 0; i < InputGroupViewList.Count;i++ )
            {
                groupGain += InputGroupViewList[i].GrouperViewData.GrouperParam.Gain.Value;
            }
            int dcaNum = 100;
            for (int i = 0; i < InputDCAViewList.Count; i++)
            {
                dcaNum = dcaNum * InputDCAViewList[i].DCAerViewData.DCAerParam.Gain.Value / 100;
            }
            // Gain distance above the minimum, which the groups shift and the DCA factor scales.
            int currentChanGain = inpViewData.chanGain.Value-(int)inpViewData.chanGain.Min;
            int bili = 0;
            // Example: Min -7200, channel 0, one group -1200, one DCA 50: dcaNum 50, current 7200,
            // sum 6000, bili 3000, result 0 - 1200 - 3000 = -4200, which equals Min + 6000 * 50 /
            // 100. A sum of zero or less pins the result to Min.
            if (currentChanGain + groupGain > 0)
            {
                bili = currentChanGain + groupGain;
                bili = bili * (100 - dcaNum) / 100;
                levelTrackBar_Gain.CurrentValidValue = inpViewData.chanGain.Value + groupGain - bili;
            }
            else
            {
                levelTrackBar_Gain.CurrentValidValue = (int)inpViewData.chanGain.Min;
            }
            // The computed value is written back to the data so other views can read the channel's
            // effective gain.
            inpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
            Console.WriteLine("输入通道编号{0}有效增益值是{1}", inpViewData.ChanNumber, inpViewData.ValidChanGain.Value);
        }
        public override void OperateByRight()
        {
            // Sets the isAdmin flag used by the base view.
            isAdmin = true;
        }
    }
}
