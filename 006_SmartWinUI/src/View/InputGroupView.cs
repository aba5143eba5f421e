/*
 * Shows one channel group, with its name, gain fader and mute button bound to a GroupViewData's
 * parameters. Setting GrouperViewData detaches handlers from the old parameters, points the
 * controls at the new ones, recomputes membership, resyncs mute and then attaches handlers. Each
 * flag in the group's ChanValueList decides whether the matching InputView lists this group. The
 * members form AssignViewList, whose channel numbers are written into the layout config, and the
 * group's mute is copied to every member.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class InputGroupView : BaseView
    {
        private GroupViewData groupViewData;
        /// <summary>
        /// Input views whose channel flag is set in this group; chanChecked_PropertyChanged
        /// replaces the whole list rather than editing it.
        /// </summary>
        private List<InputView> assignViewList = new List<InputView>();

        public InputGroupView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            // Eight fader marks from -8400 to 0 in steps of 1200.
            this.levelTrackBar_Gain.DividedPoints = new int[] { -8400, -7200, -6000, -4800, -3600, -2400, -1200, 0 };
            // Lets a second click clear the mute button instead of leaving it checked.
            radioCheckButton_M.IsAllowUnChecked = true;
        }

        public GroupViewData GrouperViewData
        {
            get { return groupViewData; }
            set
            {
                // Handlers come off the old parameters before the swap, so they stop calling into
                // this view.
                UnBinding();
                groupViewData = value;
                UpdateParam();
                Binding();
            }
        }

        public override IViewData ViewData
        {
            get => GrouperViewData;
            set => GrouperViewData = (GroupViewData)value;
        }

        /// <summary>
        /// unbinding
        /// </summary>
        private void UnBinding()
        {
            // Mirrors Binding; removing a newly built delegate works because delegates compare by
            // target and method.
            if (groupViewData != null)
            {
                foreach (INotifyValue item in groupViewData.GrouperParam.ChanValueList)
                {
                    ((INotifyPropertyChanged)item).PropertyChanged -= new PropertyChangedEventHandler(this.chanChecked_PropertyChanged);
                }
                 groupViewData.GrouperParam.GroupName.PropertyChanged -= new PropertyChangedEventHandler(ChanName_PropertyChanged);
                groupViewData.GrouperParam.Mute.PropertyChanged -= new PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }

        /// <summary>
        /// binding
        /// </summary>
        private void Binding()
        {
            if (groupViewData != null)
            {
                 foreach (INotifyValue item in groupViewData.GrouperParam.ChanValueList)
                 {
                     ((INotifyPropertyChanged)item).PropertyChanged += new PropertyChangedEventHandler(this.chanChecked_PropertyChanged);
                 }
                 groupViewData.GrouperParam.GroupName.PropertyChanged += new PropertyChangedEventHandler(ChanName_PropertyChanged);
                groupViewData.GrouperParam.Mute.PropertyChanged += new PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }

        /// <summary>
        /// 更新控件绑定通讯体
        /// </summary>
        private void UpdateParam()
        {
            myTextBox_ChnnName.Value = groupViewData.GrouperParam.GroupName;
            myTextBox_Gain.Value = groupViewData.GrouperParam.Gain;
            levelTrackBar_Gain.Value = groupViewData.GrouperParam.Gain;
            radioCheckButton_M.Value = groupViewData.GrouperParam.Mute;
            // Membership is rebuilt before mute is pushed, so the mute reaches the current members
            // and not the previous list.
            chanChecked_PropertyChanged(null, null);
            Mute_PropertyChanged(null, null);
        }

        private void chanChecked_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var tmp=new List<InputView>();
            // Index i is both the GroupID looked up among input views and, through GetInputChan,
            // the slot read in ChanValueList.
            for (int i = 0; i < (int)BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                var ls = InputCollectionView.InputViewAllList.Where(info => info.GroupID == i).ToList();
                // Channels with no input view are skipped, so they are never added to the member
                // list.
                if (ls.Count <= 0) continue;
                 var v = ls[0] as InputView;
                if (groupViewData.GrouperParam.ChanValueList[ViewDataService.GetInputChan(i)].Value)
                {
                    if (!v.InputGroupViewList.Contains(this))
                    {
                        var ll = v.InputGroupViewList;
                        ll.Add(this);
                        // The list is assigned back to the property instead of only being changed
                        // in place.
                        v.InputGroupViewList = ll;
                    }
                    tmp.Add(v);
                }
                else
                {
                     if (v.InputGroupViewList!=null&&v.InputGroupViewList.Contains(this))
                     {
                         var ll = v.InputGroupViewList;
                         ll.Remove(this);
                         v.InputGroupViewList = ll;
                     }
                }
                // Each input view is rebound whether it joined, left or stayed the same.
                v.ReBindGroupAndDCA();

            }
            // tmp is always a new list, so the setter's reference check passes and the config
            // string is rewritten on every call.
            AssignViewList = tmp;
        }

        public List<InputView> AssignViewList
        {
            get
            {
                return assignViewList;
            }
            set
            {
                // Compares references, not contents.
                if (assignViewList != value)
                {
                    assignViewList = value;
                    AssisnViewListChange();
                }
            }
        }
        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var ls = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Input).ToList();
            if (ViewType == ViewType.OutputGroup) { ls = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Output).ToList(); }
            if (ls.Count > 0)
            {
                var l = ls[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList();
                if (l.Count > 0)
                {
                    // NUL padding is trimmed before the name goes into the layout entry whose ID
                    // matches GroupID.
                    l[0].ChanOrGroupName = groupViewData.GrouperParam.GroupName.Value.Trim(new char[] { '\0' });
                }
            }
        }

        private void AssisnViewListChange()
        {
            var list = new List<ChanViewDetail>();
            // Reads the input layout, or the output layout for an output group.
            var containType = ViewType == ViewType.OutputGroup ? ContainerType.Output : ContainerType.Input;
            list = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(conf => conf.ContainType == containType).ToList()[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList();
            if (list.Count > 0)
            {
                string istr = "";
                // Joins member channel numbers with commas and no trailing comma: channels 1, 3
                // and 5 give "1,3,5"; an empty list gives "".
                for (int i = 0; i < AssignViewList.Count; i++)
                {
                    if (i == AssignViewList.Count - 1)
                    {
                        istr = istr + AssignViewList[i].InpViewData.ChanNumber.ToString();
                    }
                    else
                    {
                        istr = istr + AssignViewList[i].InpViewData.ChanNumber.ToString() + ",";
                    }
                }
                list[0].ChanIndexstr = istr;
            }
        }

        /// <summary>
        /// Group静音同步到所属CH静音
        /// </summary>
        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            AssignViewList.ForEach(delegate(InputView input)
            {
                // Copies the group's mute onto each member's own mute value; channels outside the
                // group are left alone.
                input.InpViewData.Mute.Value = groupViewData.GrouperParam.Mute.Value;
            });
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Handlers are detached before Dispose so the shared parameter objects no longer
            // reference this view.
            UnBinding();
            Dispose();
        }

        public override void OperateByRight()
        {
            // Every child control is enabled whatever the user's rights.
            foreach (Control control in this.Controls)
            {
                control.Enabled = true;
            }
            // isAdmin is true when the device is not connected, or when the current user's type is
            // at most Operator.
            isAdmin = (!DevManager.ConnState || (DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= UserType.Operator)) ? true : false;
        }
    }
}
