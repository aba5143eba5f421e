/*
 * Builds and manages the output page of a WinForms channel editor: one view per output channel
 * plus four output-group views and four DCA views, with only the entries marked visible in the
 * output configuration placed on the page. Init rebuilds everything from configuration. It first
 * unbinds the old views and clears the shared static lists, then creates the views, binds them to
 * the selection and current-IO helpers, and repaints. A selection change on a group or DCA view
 * paints the output channels that belong to it orange. Visibility changes in the configuration
 * only update the list of IDs that the next Init will display.
 */
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输出页视图
    /// </summary>
    [ToolboxItem(false)]
    public class OutputCollectionView : BaseCollectionView
    {
        /// <summary>
        /// Designer container; when it is set, Dispose releases it before the base control is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造
        /// </summary>
        public OutputCollectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在具体显示页类中，重写销毁当前页资源对象的方法
        /// </summary>
        /// <param name="disposing">如果要释放托管资源和非托管资源，则为 true；如果只释放非托管资源，则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计代码
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.pageFlowLayoutPanel.IsAutoMargin = false;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            this.pageFlowLayoutPanel.Size = new System.Drawing.Size(470, 280);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OutputCollectionView";
            this.Size = new System.Drawing.Size(470, 280);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 通道绑定事件
        /// </summary>
        private void Binding()
        {
            // Each key names one view kind, so a selection on this page can be matched to outputs,
            // groups or DCAs separately; UnBinding must pass the same keys and the same view sets.
            SelectedBinding.SelectedChanged += new EventHandler(SelectedBinding_SelectedChanged);
            SelectedBinding.Binding("Outputs", OutputViewAllList.Where<BaseView>(info => info is OutputView).ToArray());
            SelectedBinding.Binding("OutputGroup", OutputViewAllList.Where<BaseView>(info => info is OutputGroupView).ToArray());
            SelectedBinding.Binding("OutputDCA", OutputViewAllList.Where<BaseView>(info => info is OutputDCAView).ToArray());
            CurrentIOView.Binding("Outputs", OutputViewAllList.Where<BaseView>(info => info is OutputView).ToArray());
        }

        /// <summary>
        /// 通道解绑事件
        /// </summary>
        private void UnBinding()
        {
            // Removing with a new delegate works because delegate equality compares target and
            // method, so this detaches the handler that Binding attached.
            SelectedBinding.SelectedChanged -= new EventHandler(SelectedBinding_SelectedChanged);
            // The views to unbind are read from outputviewAllList as it is now, so this must run
            // before Init clears that list, or the old views would stay bound.
            SelectedBinding.UnBinding("Outputs", OutputViewAllList.Where<BaseView>(info => info is OutputView).ToArray());
            SelectedBinding.UnBinding("OutputGroup", OutputViewAllList.Where<BaseView>(info => info is OutputGroupView).ToArray());
            SelectedBinding.UnBinding("OutputDCA", OutputViewAllList.Where<BaseView>(info => info is OutputDCAView).ToArray());
            CurrentIOView.UnBinding("Outputs", OutputViewAllList.Where<BaseView>(info => info is OutputView).ToArray());
        }

        /// <summary>
        /// 选中视图变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            // Stays empty when nothing relevant is selected, which makes the repaint below reset
            // every displayed output to its unselected colour.
            List<BaseView> baseViews = new List<BaseView>();

            if (SelectedBinding.SelectedList.Count > 0)
            {
                // Group selections take priority: if any group view is selected, members of every
                // selected group are gathered and selected DCA views are ignored.
                if (SelectedBinding.SelectedList.Exists(vb => vb is OutputGroupView))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is OutputGroupView)
                        {
                            OutputGroupView outputGroupView = (SelectedBinding.SelectedList[i] as OutputGroupView);
                            // AssignViewList holds the output channels assigned to the group; they
                            // are upcast so they can be compared with the displayed BaseView
                            // entries.
                            baseViews.AddRange(outputGroupView.AssignViewList.Select<OutputView, BaseView>(info => { return info; }).ToArray());
                        }
                    }
                }
                else if (SelectedBinding.SelectedList.Exists(vb => vb is OutputDCAView))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is OutputDCAView)
                        {
                            OutputDCAView outputDCAView = (SelectedBinding.SelectedList[i] as OutputDCAView);
                            baseViews.AddRange(outputDCAView.AssignViewList.Select<OutputView, BaseView>(info => { return info; }).ToArray());
                        }
                    }
                }
            }

            // Called even for an empty list, so clearing the selection also clears the orange
            // highlight.
            SetSelGroupChandetailColor(baseViews);
        }

        /// <summary>
        /// 组选中时设置组中的视图改变颜色
        /// </summary>
        /// <param name="baseViews"></param>
        private void SetSelGroupChandetailColor(List<BaseView> baseViews)
        {
            // i is the view's position in the displayed list, not its channel index, so the
            // position thresholds below depend on which channels are visible and in what order.
            for (int i = 0; i < outputviewList.Count; i++)
            {
                if (outputviewList[i] is OutputView)
                {
                    // Reference comparison: a channel is highlighted only if that exact view
                    // object belongs to a selected group or DCA.
                    if (baseViews.Exists(info => { return info == outputviewList[i]; }))
                    {
                        (outputviewList[i] as OutputView).BackColor = Color.Orange;
                    }
                    else
                    {
                        (outputviewList[i] as OutputView).BackColor = Color.FromArgb(127, 151, 169);
                        // The checks below run in sequence, and any that match overwrite the base
                        // colour with the alternate colour for later positions.
                        if (BasicConfig.ModuleInfo.TopoType == 1 || BasicConfig.ModuleInfo.TopoType == 12)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveCA && i > 11)
                            {
                                (outputviewList[i] as OutputView).BackColor = Color.FromArgb(116, 126, 168);
                            }
                        }
                        if (BasicConfig.ModuleInfo.TopoType == 5 || BasicConfig.ModuleInfo.TopoType == 10 || BasicConfig.ModuleInfo.TopoType == 11 || BasicConfig.ModuleInfo.TopoType == 9)
                        {
                            if (i > 3)
                            {
                                (outputviewList[i] as OutputView).BackColor = Color.FromArgb(116, 126, 168);
                            }
                        }
                        if ((BasicConfig.ModuleInfo.TopoType == 13) && (BasicConfig.ModuleInfo.InChnnNum == 4 && BasicConfig.ModuleInfo.OutChnnNum == 8))
                        {
                            // With 8 outputs the threshold is 8 - 5 = 3, so positions 4 to 7 get
                            // the alternate colour.
                            if (i > BasicConfig.ModuleInfo.OutChnnNum - 5)
                            {
                                (outputviewList[i] as OutputView).BackColor = Color.FromArgb(116, 126, 168);
                            }
                        }
                        if (BasicConfig.ModuleInfo.TopoType == 12)
                        {
                            if (BasicConfig.ModuleInfo.InChnnNum == 8 && BasicConfig.ModuleInfo.OutChnnNum == 10 || BasicConfig.ModuleInfo.InChnnNum == 12 && BasicConfig.ModuleInfo.OutChnnNum == 10)
                            {
                                // With 10 outputs the threshold is 10 - 3 = 7, so only positions 8
                                // and 9 get the alternate colour.
                                if (i > BasicConfig.ModuleInfo.OutChnnNum - 3)
                                {
                                    (outputviewList[i] as OutputView).BackColor = Color.FromArgb(116, 126, 168);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// IDs of the configuration entries to show, in configuration Index order; per instance,
        /// unlike the static view lists below, and refilled on each Init.
        /// </summary>
        private List<int> groupIDList = new List<int>();


        /// <summary>
        /// 显示的视图集合
        /// </summary>
        static List<BaseView> outputviewList = new List<BaseView>();
        /// <summary>
        /// 所有通道输出视图
        /// </summary>
        static List<BaseView> outputviewAllList = new List<BaseView>();
        /// <summary>
        /// 显示的输出视图
        /// </summary>
        public new static List<BaseView> OutputViewList
        {
            // Static, so every instance of this page shares one displayed list and one full list.
            get { return outputviewList; }
        }
        /// <summary>
        /// 所有的输出视图
        /// </summary>
        public new static List<BaseView> OutputViewAllList
        {
            get { return outputviewAllList; }
        }

        /// <summary>
        /// 初始化视图
        /// 请在此方法中进行视图的创建，根据配置列表加配置标识进行视图与视图数据模型的关联
        /// 初始化方法通过基类的NeedInit方法统一调用初始－＞Init｜－初始调用一次
        /// </summary>
        public override void Init()
        {
            // Layout is suspended for the whole rebuild so the panel arranges its views once, on
            // resume, rather than after every add.
            PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();

            // Runs first so bindings made by a previous Init are removed while outputviewAllList
            // still holds those views.
            UnBinding();

            outputviewList.Clear();
            outputviewAllList.Clear();
            ClearView();
            groupIDList.Clear();

            //创建并关联视图数据模型，配置列表项 并添加自定义控件显示器
            Smart.WinUI.Configuration.ChanViewMain inOutpConfig = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where<Smart.WinUI.Configuration.ChanViewMain>(conf => conf.ContainType == ContainerType.Output).ToArray<ChanViewMain>()[0];
            // Takes the first Output entry; if the configuration has none, the [0] index throws.
            // Entries are sorted by Index, which fixes the display order of the page.
            List<Smart.WinUI.Configuration.ChanViewDetail> chanViewDetails = inOutpConfig.ChanViewDetailList.ToList<ChanViewDetail>().OrderBy<ChanViewDetail, int>(detail => detail.Index).ToList<ChanViewDetail>();

            foreach (Smart.WinUI.Configuration.ChanViewDetail chanViewDetail in chanViewDetails)
            {
                // Detaching before attaching keeps repeated Init calls from subscribing the same
                // handler more than once.
                chanViewDetail.IsVisibleChanged -= new PropertyChangedEventHandler(chandetail_IsVisibleChanged);
                chanViewDetail.IsVisibleChanged += new PropertyChangedEventHandler(chandetail_IsVisibleChanged);

                if (Convert.ToBoolean(chanViewDetail.IsVisible))
                {
                    groupIDList.Add(chanViewDetail.ID);
                }
            }

            //创建并关联视图数据模型，配置列表项 并添加自定义控件显示器
            for (int index = 0; index < BasicConfig.ModuleInfo.OutChnnNum; index++)
            {
                // Output channel views get GroupID equal to their channel index, 0 to OutChnnNum -
                // 1, and the view data with the same index.
                OutputView view = ViewCollection.GetView<OutputView>("OutputView" + index.ToString());
                view.ContainType = ContainerType.Output;
                view.GroupID = index;
                view.IsAllowDrop = true;
                view.Margin = new System.Windows.Forms.Padding(2);
                outputviewAllList.Add(view);
                view.OutpViewData = ViewDataService.GetViewData<OutputViewData>(index);
                // These colours are set on each output view at creation, but the colour pass run
                // at the end of Init overwrites them for every output view that is displayed.
                if (BasicConfig.ModuleInfo.TopoType == 1 || BasicConfig.ModuleInfo.TopoType == 12)
                {
                    if (BasicConfig.ModuleInfo.IsHaveCA && index > 11)
                    {
                        view.BackColor = Color.FromArgb(47, 79, 90);
                    }
                }
                if (BasicConfig.ModuleInfo.TopoType == 5 && index > 3)
                {
                    view.BackColor = Color.FromArgb(47, 79, 90);
                }
            }

            //创建并关联视图数据模型，配置列表项 并添加自定义控件显示器
            for (int index = 0; index < 4; index++)
            {
                // Group views use names and data indexes 4 to 7 and GroupIDs 16 to 19. For
                // example, index 2 gives OutputGroupView6, GroupID 18 and GroupViewData 6.
                OutputGroupView view = ViewCollection.GetView<OutputGroupView>("OutputGroupView" + (index + 4).ToString());
                view.ViewType = ViewType.OutputGroup;
                view.ContainType = ContainerType.Output;
                view.GroupID = index + 16;
                view.IsAllowDrop = false;
                view.GrouperViewData = ViewDataService.GetViewData<GroupViewData>(index + 4);
                view.Margin = new System.Windows.Forms.Padding(2);
                outputviewAllList.Add(view);
            }

            //创建并关联视图数据模型，配置列表项 并添加自定义控件显示器
            for (int index = 0; index < 4; index++)
            {
                // DCA views use names and data indexes 4 to 7 and GroupIDs 20 to 23, placed after
                // the group IDs.
                OutputDCAView view = ViewCollection.GetView<OutputDCAView>("OutputDCAView" + (index + 4).ToString());
                view.ViewType = ViewType.OutputDCA;
                view.ContainType = ContainerType.Output;
                view.GroupID = index + 16 + 4;
                view.IsAllowDrop = false;
                view.DCAerViewData = ViewDataService.GetViewData<DCAViewData>(index + 4);
                view.Margin = new System.Windows.Forms.Padding(2);
                outputviewAllList.Add(view);
            }

            //将视图添加到视图集合 对于视图不多的情况下，建议一次性添加INIT结束后一次性添加，减少每次异动后调用布局排版策略，可以只初始化时调用一次
            for (int i = 0; i < groupIDList.Count; i++)
            {
                // Takes the first view with the configured ID; output views were added first, so
                // they win on a shared ID. An ID that matches no view makes [0] throw.
                outputviewList.Add((outputviewAllList.Where<BaseView>(info => info.GroupID == groupIDList[i])).ToList()[0]);
            }
            // All visible views are added at once, so the layout is worked out a single time.
            AddView(outputviewList.ToArray());

            PageFlowLayoutPanelResumeLayout();

            // Binding comes after the full list is built, because it selects its view sets from
            // outputviewAllList.
            Binding();

            AutoSetMargin();

            pageFlowLayoutPanel.UpdatePanelStatus();

            // Applies the colour pass for whatever selection exists now, so new views start in the
            // right state.
            SelectedBinding_SelectedChanged(null, null);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// 自动设置间距
        /// </summary>
        private void AutoSetMargin()
        {
            // Applied after every add, remove and insert so the panel keeps the same padding and
            // automatic margin stays off.
            this.pageFlowLayoutPanel.Padding = new Padding(1, 1, 20, 1);
            this.pageFlowLayoutPanel.IsAutoMargin = false;
        }

        /// <summary>
        /// 插入显示
        /// </summary>
        /// <param name="atGroupID"></param>
        /// <param name="groupID"></param>
        public void Insert(int atGroupID, int groupID)
        {
            // Searches every created view, shown or not, by GroupID; an unknown ID inserts
            // nothing, but the padding is still reset.
            BaseView baseView = outputviewAllList.FirstOrDefault<BaseView>(output => output.GroupID == groupID);
            if (baseView != null)
            {
                InsertView(atGroupID, baseView);
            }
            AutoSetMargin();
        }

        /// <summary>
        /// 添加一个显示的视图
        /// </summary>
        /// <param name="view"></param>
        public override void AddView(BaseView view)
        {
            // The check keeps the static displayed list free of duplicates when the same view is
            // added again.
            if (!outputviewList.Contains(view))
            {
                outputviewList.Add(view);
            }
            AutoSetMargin();
            base.AddView(view);
        }

        /// <summary>
        /// 删除一个显示的视图
        /// </summary>
        /// <param name="view"></param>
        public override void RemoveView(BaseView view)
        {
            // Only views actually shown are removed from the displayed list, then the base removes
            // the control.
            if (outputviewList.Contains(view))
            {
                outputviewList.Remove(view);
            }
            AutoSetMargin();
            base.RemoveView(view);
        }

        /// <summary>
        /// 资源回收 子类中重写父类的虚方法【ViewDispose】
        /// </summary>
        public override void ViewDispose()
        {
            // The base releases its resources first, then the selection and IO bindings made by
            // Binding are detached.
            base.ViewDispose();
            UnBinding();
        }

        /// <summary>
        /// Updates only the ID list; the page itself changes only on the next Init.
        /// </summary>
        private void chandetail_IsVisibleChanged(object sender, EventArgs e)
        {
            if (sender is ChanViewDetail)
            {
                ChanViewDetail chanView = sender as ChanViewDetail;
                if (chanView.IsVisible)
                {
                    // A newly visible ID goes to the end rather than to its Index position, and a
                    // repeated true event adds it a second time.
                    groupIDList.Add(chanView.ID);
                }
                else
                {
                    // The Contains check makes hiding an ID that is not listed do nothing.
                    if (groupIDList.Contains(chanView.ID))
                    {
                        groupIDList.Remove(chanView.ID);
                    }
                }
            }
        }
    }
}
