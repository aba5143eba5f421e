/*
 * Shows one DCA's name, gain and mute, and ties it to the output channel views it is assigned to.
 * Setting DCAerViewData unsubscribes from the old data, copies the new values into the controls,
 * then subscribes to each channel flag, the name and the mute. A channel-flag change rebuilds the
 * assignment: each output view whose flag is set gets this view in its OutputDCAViewList, the
 * others lose it. The assigned channels are then written as a comma-joined string into the output
 * group config. Mute changes are copied to every assigned output view.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class OutputDCAView : BaseView
    {
        private DCAViewData dcaViewData;

        public OutputDCAView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two points { 0, 100 } with finer divisions; the 0 to 100
            // range still comes from the designer's MinValue and MaxValue.
            this.levelTrackBar_Gain.DividedPoints = new int[] { 0, 10, 20, 30, 50, 60, 80, 100 };
            // Lets the M button be clicked off again, so mute can be toggled both ways.
            this.radioCheckButton_M.IsAllowUnChecked = true;
        }

        #region  属性
        /// <summary>
        /// DCAer视图数据
        /// </summary>
        public DCAViewData DCAerViewData
        {
            get { return dcaViewData; }
            set
            {
                // Unbinding must run before the field is replaced, or the old data's events would
                // keep calling into this view. A null value just unbinds, because UpdateParam and
                // Binding skip null.
                UnBinding();
                dcaViewData = value;
                UpdateParam();
                Binding();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return DCAerViewData;
            }
            set
            {
                // A value that is not a DCAViewData throws InvalidCastException; null passes
                // through.
                DCAerViewData = (DCAViewData)value;
            }
        }
        #endregion

        #region 方法
        private void UpdateParam()
        {
            if (dcaViewData != null)
            {
                myTextBox_ChnnName.Value = dcaViewData.DCAerParam.DCAName;
                myTextBox_Gain.Value = dcaViewData.DCAerParam.Gain;
                levelTrackBar_Gain.Value = dcaViewData.DCAerParam.Gain;
                radioCheckButton_M.Value = dcaViewData.DCAerParam.Mute;
                // Both handlers ignore sender and e, so calling them with nulls syncs the output
                // assignments and mute to the newly set data.
                chanChecked_PropertyChanged(null, null);
                Mute_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// 解绑通道
        /// </summary>
        private void UnBinding()
        {
            if (dcaViewData != null)
            {
                foreach (var item in dcaViewData.DCAerParam.ChanValueList)
                {
                    // Removing a freshly created delegate works because delegates compare equal on
                    // target and method.
                    item.PropertyChanged -= new PropertyChangedEventHandler(chanChecked_PropertyChanged);
                }
                dcaViewData.DCAerParam.DCAName.PropertyChanged -= new PropertyChangedEventHandler(ChanName_PropertyChanged);
                
                dcaViewData.DCAerParam.Mute.PropertyChanged -= new PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }
        /// <summary>
        /// 绑定通道
        /// </summary>
        private void Binding()
        {
            if (dcaViewData != null)
            {
                foreach (var item in dcaViewData.DCAerParam.ChanValueList)
                {
                    item.PropertyChanged += new PropertyChangedEventHandler(chanChecked_PropertyChanged);
                }
                dcaViewData.DCAerParam.DCAName.PropertyChanged += new PropertyChangedEventHandler(ChanName_PropertyChanged);
           
                dcaViewData.DCAerParam.Mute.PropertyChanged += new PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }

        /// <summary>
        /// 按权限分配操作
        /// </summary>
        public override void OperateByRight()
        {
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Enabled = true;
            }
            // isAdmin is false only when connected and the current user type is above
            // StandardUser; when disconnected it is always true.
            this.isAdmin = DevManager.ConnState ? UserInfoManager.CurrentUser.UserType > UserType.StandardUser ? false : true : true;
        }

        private List<OutputView> assignViewList = new List<OutputView>();

        /// <summary>
        /// 事件：通道开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chanChecked_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            List<OutputView> outputViews = new List<OutputView>();
            // For each output index, only the first view whose GroupID equals that index is used;
            // indices with no view are skipped.
            for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
            {
                List<BaseView> list = OutputCollectionView.OutputViewAllList.Where(info => info.GroupID == i).ToList();
                if (list.Count > 0)
                {
                    OutputView data = list[0] as OutputView;
                    // The flag list is indexed by the mapped channel from GetOutputChan, not by
                    // the raw loop index.
                    if (dcaViewData.DCAerParam.ChanValueList[ViewDataService.GetOutputChan(i)].Value)
                    {
                        // The Contains check keeps this view from being added twice. The same list
                        // instance is then assigned back to the property.
                        if (!data.OutputDCAViewList.Contains(this))
                        {
                            List<OutputDCAView> groups = data.OutputDCAViewList;
                            groups.Add(this);
                            data.OutputDCAViewList = groups;
                        }
                        outputViews.Add(data);
                    }
                    else if (data.OutputDCAViewList != null && data.OutputDCAViewList.Contains(this))
                    {
                        List<OutputDCAView> groups = data.OutputDCAViewList;
                        groups.Remove(this);
                        data.OutputDCAViewList = groups;
                    }

                    // Runs for every view found, whether or not its membership changed.
                    data.ReBindGroupAndDCA();
                }
            }
            // A new list is built on each call, so the reference check in the setter always passes
            // and the group string is always rebuilt.
            AssignViewList = outputViews;
        }

        public List<OutputView> AssignViewList
        {
            get { return assignViewList; }
            set
            {
                // Only a different list reference refreshes the config; changing the current list
                // in place does not.
                if (assignViewList != value)
                {
                    assignViewList = value;
                    AssisnViewListChange();
                }
            }
        }

        
        /// <summary>
        /// 事件：dcaer名称修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            List<ChanViewMain> mains = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Output).ToList();
            if (mains.Count > 0)
            {
                // Only the first Output config and its first detail with a matching GroupID are
                // renamed. Trim((char)0) strips null characters from both ends of the name.
                List<ChanViewDetail> details = mains[0].ChanViewDetailList.Where(detail => detail.ID == this.GroupID).ToList();
                if (details.Count > 0)
                {
                    details[0].ChanOrGroupName = dcaViewData.DCAerParam.DCAName.Value.Trim((char)0);
                }
            }
        }

        /// <summary>
        /// Writes the assigned channel numbers into the first Output config's detail whose ID
        /// equals GroupID.
        /// </summary>
        private void AssisnViewListChange()
        {
            //更新outputgroup
            List<ChanViewDetail> details = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(conf => conf.ContainType == ContainerType.Output).ToList()[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList();
            if (details.Count > 0)
            {
                string string1 = "";
                // For assigned views mapping to channels 2 and 5, the string becomes "2,5"; an
                // empty list gives "".
                for (int i = 0; i < AssignViewList.Count; i++)
                {
                    if (i == AssignViewList.Count - 1)
                    {
                        string1 += ViewDataService.GetOutputChan(AssignViewList[i].OutpViewData.ChanNumber).ToString();
                    }
                    else
                    {
                        string1 += ViewDataService.GetOutputChan(AssignViewList[i].OutpViewData.ChanNumber).ToString() + ",";
                    }
                }
                details[0].ChanIndexstr = string1;
            }
        }

        /// <summary>
        /// 事件：mute值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Assigned outputs take the DCA's mute value; outputs no longer assigned keep their
            // current mute.
            AssignViewList.ForEach(output => output.OutpViewData.Mute.Value = dcaViewData.DCAerParam.Mute.Value );
        }
        public override void ViewDispose()
        {
            // Handlers are removed before Dispose so the data objects stop holding and calling
            // this view.
            base.ViewDispose();
            UnBinding();
            Dispose();
        }

        #endregion
    }
}
