/*
 * Manages the panel of input channel, input group and DCA views, and keeps it in step with the
 * configuration and with device events. Init rebuilds everything. It fills the static full list
 * with every configured view, then copies into the static shown list only the views whose GroupID
 * is in the visible-ID list read from the input container's channel details. It adds those views
 * to the panel and subscribes the event handlers again. The handlers then drive each channel's
 * status lamp from device data, turn the lamps off on device logoff, and colour channel views by
 * group or DCA selection.
 */
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class InputCollectionView : BaseCollectionView
    {
        private IContainer components = null;

        /// <summary>
        /// IDs of the visible channel details, taken in the config's Index order during Init; their
        /// order decides the order in which views are shown.
        /// </summary>
        private List<int> groupIDList = new List<int>();

        public InputCollectionView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            ((Control)this.pageFlowLayoutPanel).AllowDrop = true;
            this.pageFlowLayoutPanel.IsAutoMargin = false;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            this.pageFlowLayoutPanel.Size = new Size(470, 280);
            this.BackColor = Color.Transparent;
            this.Name = "InputCollectionView";
            this.Size = new Size(470, 280);
            this.ResumeLayout(false);
        }


        #region private methods
        /// <summary>
        /// Smart系列绑定
        /// </summary>
        private void Binding()
        {
            // Binding is called only from Init, right after UnBinding, so each handler stays
            // subscribed once however often Init runs.
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp += new EventHandler<NetEventArgs>(CurrentVertex_SetInputVoiceLamp);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            SelectedBinding.SelectedChanged += new EventHandler(SelectedBinding_SelectedChanged);
            // Each key is given the views of one type from the full list, so hidden views are
            // bound as well as shown ones.
            SelectedBinding.Binding("Inputs", inputviewAllList.Where(info => info is InputView).ToArray());
            SelectedBinding.Binding("InputGroup", inputviewAllList.Where(info => info is InputGroupView).ToArray());
            SelectedBinding.Binding("InputDCA", inputviewAllList.Where(info => info is InputDCAView).ToArray());
            CurrentIOView.Binding("Inputs", inputviewAllList.Where(info => info is InputView).ToArray());
        }

        /// <summary>
        /// Smart系列解除绑定
        /// </summary>
        private void UnBinding()
        {
            // Removing with a new delegate works because delegates compare equal by target and
            // method. The UnBinding calls need the same views that were bound, which is why Init
            // calls this before it clears the lists.
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp -= new EventHandler<NetEventArgs>(CurrentVertex_SetInputVoiceLamp);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            SelectedBinding.SelectedChanged -= new EventHandler(SelectedBinding_SelectedChanged);
            SelectedBinding.UnBinding("Inputs", inputviewAllList.Where(info => info is InputView).ToArray());
            SelectedBinding.UnBinding("InputGroup", inputviewAllList.Where(info => info is InputGroupView).ToArray());
            SelectedBinding.UnBinding("InputDCA", inputviewAllList.Where(info => info is InputDCAView).ToArray());
            CurrentIOView.UnBinding("Inputs", inputviewAllList.Where(info => info is InputView).ToArray());
        }


        /// <summary>
        /// set input voice lamp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurrentVertex_SetInputVoiceLamp(object sender, NetEventArgs e)
        {
            bool statusValue = false;
            // Only the first status record is read; Status[i] is treated as the state of input
            // channel i.
            ZenriLor.SubDevice.PannelCall_t[] status = e.obj as ZenriLor.SubDevice.PannelCall_t[];
            if (status.Length > 0)
            {
                for (int i = 0; i < status[0].Status.Length; i++)
                {
                    statusValue = Convert.ToBoolean(status[0].Status[i]);
                    // Finds the shown channel view whose ChanNumber maps to channel i through
                    // GetInputChan. For example, if Status[3] is nonzero and InputView5 maps to
                    // channel 3, that view's lamp turns on. Hidden views are never updated.
                    List<BaseView> inputViewList = inputviewList.Where(v => v is InputView).ToList().Where( info => ViewDataService.GetInputChan((info as InputView).InpViewData.ChanNumber) == i).ToList();
                    if (inputViewList.Count() > 0)
                    {
                        (inputViewList[0] as InputView).instructLamp_InputStatus.Value.Value = statusValue;
                    }
                }
            }
        }

        /// <summary>
        /// device logoff event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Only shown channel views have their lamps cleared; group and DCA views have no lamp
            // and are skipped.
            foreach (var baseView in inputviewList)
            {
                if (baseView is InputView)
                {
                    (baseView as InputView).instructLamp_InputStatus.Value.Value = false;
                }
            }
        }


        /// <summary>
        /// Collects the member views of every selected group. DCA selections count only when no
        /// group is selected. With neither selected the list stays empty, so every channel returns
        /// to its default colour. Init also calls this with null arguments to colour freshly built
        /// views.
        /// </summary>
        void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            List<BaseView> baseViews = new List<BaseView>();
            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => vb is InputGroupView))
                {
                    for (int idx = 0; idx < SelectedBinding.SelectedList.Count; idx++)
                    {
                        if (SelectedBinding.SelectedList[idx] is InputGroupView)
                        {
                            InputGroupView outputGroupView = SelectedBinding.SelectedList[idx] as InputGroupView;
                            baseViews.AddRange(outputGroupView.AssignViewList.Select(info => (BaseView)info).ToArray());
                        }
                    }
                }
                else if (SelectedBinding.SelectedList.Exists(vb => vb is InputDCAView))
                {
                    for (int idx = 0; idx < SelectedBinding.SelectedList.Count; idx++)
                    {
                        if (SelectedBinding.SelectedList[idx] is InputDCAView)
                        {
                            InputDCAView outputGroupView = SelectedBinding.SelectedList[idx] as InputDCAView;
                            baseViews.AddRange(outputGroupView.AssignViewList.Select(info => (BaseView)info).ToArray());
                        }
                    }
                }
            }
            SetSelGroupChandetailColor(baseViews);
        }
        #endregion

        #region public methods
        /// <summary>
        /// 通道检测视图集合
        /// </summary>
        private static List<BaseView> inputviewList = new List<BaseView>();
        /// <summary>
        /// Returns the live static list of shown views, shared by all instances, so callers see
        /// every change made by Init, AddView and RemoveView.
        /// </summary>
        public static List<BaseView> InputViewList
        {
            get { return InputCollectionView.inputviewList; }
        }

        private static List<BaseView> inputviewAllList = new List<BaseView>();
        /// <summary>
        /// Returns the live static list of every configured view, shown or hidden; lookups by
        /// GroupID in Insert and Init use it.
        /// </summary>
        public static List<BaseView> InputViewAllList
        {
            get { return InputCollectionView.inputviewAllList; }
        }


        /// <summary>
        /// 初始化检测视图集合
        /// </summary>
        public override void Init()
        {
            // Layout is suspended so the panel does not lay out once for each view during the
            // rebuild.
            PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();
            // Must come before the lists are cleared, because UnBinding unbinds the views still
            // held in inputviewAllList.
            UnBinding();
            ClearView();
            inputviewList.Clear();
            inputviewAllList.Clear();
            groupIDList.Clear();

            List<ChanViewDetail> detailList = new List<ChanViewDetail>();
            // Uses the first configuration of input type; if there is none, indexing [0] on the
            // empty list throws.
            detailList = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(conf => conf.ContainType == ContainerType.Input).ToList()[0].ChanViewDetailList.OrderBy(detail => detail.Index).ToList();
            foreach (ChanViewDetail detail in detailList)
            {
                // Removing before adding keeps exactly one subscription when Init runs again on
                // the same detail objects.
                detail.IsVisibleChanged -= new PropertyChangedEventHandler(chandetail_IsVisibleChanged);
                detail.IsVisibleChanged += new PropertyChangedEventHandler(chandetail_IsVisibleChanged);
                if (Convert.ToBoolean(detail.IsVisible))
                {
                    groupIDList.Add(detail.ID);
                }
            }

            #region 更新所有的检测
            // One InputView per input channel, with GroupID equal to the channel index, so the
            // first channel has ID 0.
            for (int idx = 0; idx < BasicConfig.ModuleInfo.InChnnNum; idx++)
            {
                InputView inputView = ViewCollection.GetView<InputView>("InputView" + idx);
                inputView.ContainType = ContainerType.Input;
                inputView.GroupID = (int)idx;
                inputView.IsAllowDrop = false;
                inputviewAllList.Add(inputView);
                inputView.Margin = new Padding(2);
                inputView.InpViewData = ViewDataService.GetViewData<InputViewData>(idx);

                // For topology 1 or 12 with IsHaveCA, or topology 5, channels with index 12 and
                // above get a different background here.
                if (((BasicConfig.ModuleInfo.TopoType == 1 || BasicConfig.ModuleInfo.TopoType == 12) && BasicConfig.ModuleInfo.IsHaveCA) || (BasicConfig.ModuleInfo.TopoType == 5))
                {
                    //Special set 12-23
                    if (idx > 11)
                    {
                        inputView.BackColor = Color.FromArgb(47, 79, 90);
                        inputView.Refresh();
                    }
                }
            }

            // The four group views take GroupIDs 16 to 19, above the channel indices while there
            // are at most 16 channels.
            for (int ii = 0; ii < 4; ii++)
            {
                InputGroupView inputGroupView = ViewCollection.GetView<InputGroupView>("InputGroupView" + ii);
                inputGroupView.ViewType = ViewType.InputGroup;
                inputGroupView.ContainType = ContainerType.Input;
                inputGroupView.IsAllowDrop = false;
                inputGroupView.GroupID = ii + 16;
                inputGroupView.Margin = new Padding(2);
                inputGroupView.GrouperViewData = ViewDataService.GetViewData<GroupViewData>(ii);
                inputviewAllList.Add(inputGroupView);
            }

            // The DCA views take GroupIDs 20 to 23. For example, visible IDs {2, 17, 21} show
            // InputView2, InputGroupView1 and InputDCAView1.
            for (int ii = 0; ii < 4; ii++)
            {
                InputDCAView inputDCAView = ViewCollection.GetView<InputDCAView>("InputDCAView" + ii);
                inputDCAView.ViewType = ViewType.InputDCA;
                inputDCAView.ContainType = ContainerType.Input;
                inputDCAView.GroupID = ii + 16 + 4;
                inputDCAView.IsAllowDrop = false;
                inputDCAView.DCAerViewData = ViewDataService.GetViewData<DCAViewData>(ii);
                inputDCAView.Margin = new Padding(2);
                inputviewAllList.Add(inputDCAView);
            }
            #endregion
            #region 添加指定的所有分组的检测
            for (int i = 0; i < groupIDList.Count; i++)
            {
                // Keeps the order of groupIDList. A visible ID with no matching view makes [0]
                // throw.
                inputviewList.Add(inputviewAllList.Where(info => info.GroupID == groupIDList[i]).ToList()[0]);
            }
            //基本视图集合更新之后需要重新添加一遍所有视图。
            AddView(inputviewList.ToArray());
            //添加之后重新绑定
            Binding();
            AutoSetMargin();
            PageFlowLayoutPanelResumeLayout();
            pageFlowLayoutPanel.UpdatePanelStatus();
            // Applies the selection colours right away, so new views do not keep stale
            // backgrounds.
            SelectedBinding_SelectedChanged(null, null);
            #endregion

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets a fixed padding with a wider right edge and turns automatic margins off. Every add,
        /// remove and insert calls it again.
        /// </summary>
        private void AutoSetMargin()
        {
            ((Control)pageFlowLayoutPanel).Padding = new Padding(1, 1, 20, 1);
            pageFlowLayoutPanel.IsAutoMargin = false;
        }

        /// <summary>
        /// 广播切换时更新分组状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chandetail_IsVisibleChanged(object sender, EventArgs e)
        {
            // Changes only groupIDList; the panel itself changes through Insert, RemoveView or the
            // next Init, which rebuilds the list in Index order.
            if (sender is ChanViewDetail)
            {
                ChanViewDetail chandetail = sender as ChanViewDetail;
                if (chandetail.IsVisible == true)
                {
                    // No duplicate check here, so an ID reported visible twice appears twice until
                    // the next Init.
                    groupIDList.Add(chandetail.ID);
                }
                else
                {
                    if (groupIDList.Contains(chandetail.ID))
                    {
                        groupIDList.Remove(chandetail.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Only channel views in the shown list are recoloured. Orange marks members of the
        /// selected groups; the others get DarkSlateGray, or LightSeaGreen above a channel
        /// threshold that depends on the topology.
        /// </summary>
        private void SetSelGroupChandetailColor(List<BaseView> baseViews)
        {
            for (int i = 0; i < inputviewList.Count; i++)
            {
                if (inputviewList[i] is InputView)
                {

                    if (baseViews.Exists(info => info == inputviewList[i]))
                    {
                        (inputviewList[i] as InputView).BackColor = Color.Orange;
                    }
                    else
                    {
                        (inputviewList[i] as InputView).BackColor = Color.DarkSlateGray;
                        // The threshold uses the mapped channel: above 11 for topology 1 or 12
                        // with IsHaveCA, and for topologies 5 and 11; above 7 for topology 10;
                        // above 3 for topology 9. For example, topology 10 with channel 9
                        // unselected gives LightSeaGreen.
                        if (((BasicConfig.ModuleInfo.TopoType == 1 || BasicConfig.ModuleInfo.TopoType == 12) && BasicConfig.ModuleInfo.IsHaveCA && ViewDataService.GetInputChan((inputviewList[i] as InputView).InpViewData.ChanNumber) > 11)
                            || ((BasicConfig.ModuleInfo.TopoType == 5) && ViewDataService.GetInputChan((inputviewList[i] as InputView).InpViewData.ChanNumber) > 11)
                            || ((BasicConfig.ModuleInfo.TopoType == 10) && ViewDataService.GetInputChan((inputviewList[i] as InputView).InpViewData.ChanNumber) > 7) 
                            || ((BasicConfig.ModuleInfo.TopoType == 11 && ViewDataService.GetInputChan((inputviewList[i] as InputView).InpViewData.ChanNumber) > 11)) 
                            || ((BasicConfig.ModuleInfo.TopoType == 9 && ViewDataService.GetInputChan((inputviewList[i] as InputView).InpViewData.ChanNumber) > 3)))
                        {
                            (inputviewList[i] as InputView).BackColor = Color.LightSeaGreen;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 插入通道检测视图
        /// </summary>
        /// <param name="atGroupID">用来指定插入到那个通道检测的前一个</param>
        /// <param name="groupID"></param>
        public void Insert(int atGroupID, int groupID)
        {
            AutoSetMargin();
            // Looks the view up in the full list, so a hidden view can be inserted; an unknown
            // groupID does nothing.
            BaseView baseView = inputviewAllList.FirstOrDefault(input => input.GroupID == groupID);
            if (baseView != null)
            {
                // atGroupID is passed through unchanged to the base InsertView, which picks the
                // position.
                InsertView(atGroupID, baseView);
            }
        }

        public override void AddView(BaseView view)
        {
            // The shown list holds each view at most once, even when the same view is added again.
            if (!inputviewList.Contains(view))
            {
                inputviewList.Add(view);
            }
            view.Margin = new Padding(2);
            AutoSetMargin();
            // Margin and padding are set before the base call adds the view to the panel.
            base.AddView(view);
        }

        public override void RemoveView(BaseView view)
        {
            // Removing a view that is not shown leaves the list unchanged but still calls the base
            // removal.
            if (inputviewList.Contains(view))
            {
                inputviewList.Remove(view);
            }
            AutoSetMargin();
            base.RemoveView(view);
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Unsubscribes after the base cleanup, using whatever views the shared full list holds
            // at that moment.
            UnBinding();
        }
        #endregion
    }


}
