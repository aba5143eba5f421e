/*
 * Shows one output group's name, gain and mute, and keeps the output channel views in step with
 * which channels belong to the group. Setting GrouperViewData unhooks handlers from the old data,
 * pushes the new parameters into the controls, recomputes membership, then hooks the new data. A
 * change to any channel membership flag makes the view add or remove itself from each output
 * view's OutputGroupViewList, rebuild AssignViewList and write the member channel list into the
 * matching output group config entry. A mute change is copied to every assigned output.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.Basic;
using System.Linq;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
namespace Smart.WinUI.View
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class OutputGroupView : BaseView
    {     
        private GroupViewData groupViewData;

        #region Constructor
        public OutputGroupView()
        {
            InitializeComponent();    
        }
        #endregion
        #region Override method
        public override void Init()
        {
            base.Init();  
            // Replaces the two marks set in the designer with eight marks spaced 1200 apart, from
            // -8400 up to 0.
            levelTrackBar_Gain.DividedPoints = new int[8] { -8400, -7200, -6000, -4800, -3600, -2400, -1200, 0 };
            radioCheckButton_M.IsAllowUnChecked = true;
        }
        #region Property
        public GroupViewData GrouperViewData
        {
            get { return groupViewData; }
            // UnBinding must run before the field is replaced, or the old parameters would keep
            // calling this view's handlers. The value must not be null, because UpdateParam
            // dereferences it without a check.
            set
            {
                UnBinding();
                groupViewData = value;  
                UpdateParam();
                Binding();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return GrouperViewData;
            }
            set
            {
                // A null value passes the cast, but the setter then fails in UpdateParam; any
                // other type throws InvalidCastException.
                GrouperViewData = (GroupViewData)value;
            }
        }

        #endregion
        #region Private method
        private void UnBinding()
        {
            if (groupViewData != null)
            {
                // Iterates a copy of ChanValueList, so the loop never enumerates the live list
                // while removing handlers.
                foreach (INotifyValue value in groupViewData.GrouperParam.ChanValueList.ToArray())
                {
                    value.PropertyChanged -= chanChecked_PropertyChanged;
                }
                groupViewData.GrouperParam.GroupName.PropertyChanged -= ChanName_PropertyChanged;
                groupViewData.GrouperParam.Mute.PropertyChanged -= Mute_PropertyChanged;
            }
        }

        private void Binding()
        {
            if (groupViewData != null)
            {
                foreach (INotifyValue value in groupViewData.GrouperParam.ChanValueList)
                {
                    value.PropertyChanged += chanChecked_PropertyChanged;
                }
                groupViewData.GrouperParam.GroupName.PropertyChanged += ChanName_PropertyChanged;
                groupViewData.GrouperParam.Mute.PropertyChanged += Mute_PropertyChanged;
            }
        }

        private void UpdateParam()
        {
            myTextBox_ChnnName.Value = groupViewData.GrouperParam.GroupName;
            myTextBox_Gain.Value = groupViewData.GrouperParam.Gain;
            levelTrackBar_Gain.Value = groupViewData.GrouperParam.Gain;
            radioCheckButton_M.Value = groupViewData.GrouperParam.Mute;
            // Runs both handlers directly, with null arguments they never read, so membership and
            // mute take effect at once rather than on the next change.
            chanChecked_PropertyChanged(null, null);
            Mute_PropertyChanged(null, null);           
        }
        List<OutputView> assignViewList=new List<OutputView>();
        /// <summary>
        /// For each output index i, takes the first view whose GroupID equals i and reads the
        /// membership flag at the index GetOutputChan(i) gives. If the flag is set, the view adds
        /// itself to that output's group list without duplicates and collects the output; otherwise
        /// it removes itself. Every found output is then rebound.
        /// </summary>
        private void chanChecked_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {            
            List<OutputView> assignViewListTemp = new List<OutputView>();               
            for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++) 
            {
                List<BaseView> ouputViewList = OutputCollectionView.OutputViewAllList.Where(info => info.GroupID == i).ToList();
                if (ouputViewList.Count>0)
                {
                    OutputView tempOutputView = ouputViewList[0] as OutputView;
                    if (this.groupViewData.GrouperParam.ChanValueList[ViewDataService.GetOutputChan(i)].Value)
                    {
                        if (!tempOutputView.OutputGroupViewList.Contains(this))
                        {
                            List<OutputGroupView> tempList = tempOutputView.OutputGroupViewList;
                            tempList.Add(this);
                            // The list is assigned back through the property so that property's
                            // setter runs, not just the in-place Add.
                            tempOutputView.OutputGroupViewList=tempList ;
                        }
                        assignViewListTemp.Add(tempOutputView);
                    }
                    else if(tempOutputView.OutputGroupViewList!=null)
                    {
                        if (tempOutputView.OutputGroupViewList.Contains(this))
                        {
                            List<OutputGroupView> tempList = tempOutputView.OutputGroupViewList;
                            tempList.Remove(this);
                            tempOutputView.OutputGroupViewList = tempList;
                        }
                    }
                    tempOutputView.ReBindGroupAndDCA();                    
                }                
            }
            // A new list instance is assigned on every call, so the setter's reference check
            // always passes and the config string is rebuilt each time.
            AssignViewList = assignViewListTemp;
        }

        public List<OutputView> AssignViewList
        {
            get { return assignViewList; }
            set
            {
                // Compares references, not contents.
                if (assignViewList!=value)
                {
                    assignViewList = value;
                    AssisnViewListChange();
                }
            }
        }

        private void ChanName_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            List<ChanViewMain> chanViewList = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Output).ToList();
            if (chanViewList.Count > 0)
            {
                List<ChanViewDetail> chandetailList = chanViewList[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList();
                if (chandetailList.Count > 0)
                {
                    // Trim('\0') strips NUL characters from both ends of the stored name before it
                    // goes into the config.
                    chandetailList[0].ChanOrGroupName = groupViewData.GrouperParam.GroupName.Value.Trim('\0');
                }
            }
        }

        private void AssisnViewListChange()
        {
            List<ChanViewDetail> chanViewDetailList = new List<ChanViewDetail>();
            // Needs at least one Output container config; indexing [0] throws if there is none.
            chanViewDetailList = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(conf => conf.ContainType == ContainerType.Output).ToList()[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList();
            if (chanViewDetailList.Count > 0)
            {
                string temp = "";
                // Joins the mapped channel numbers with commas and no trailing comma; e.g. three
                // outputs mapping to 1, 3 and 4 give "1,3,4", and an empty list gives "".
                for (int i = 0; i < AssignViewList.Count; i++)
                {
                    if (i==AssignViewList.Count-1 )
                    {
                        temp += ViewDataService.GetOutputChan(AssignViewList[i].OutpViewData.ChanNumber).ToString();
                    }
                    else
                    {
                        temp += ViewDataService.GetOutputChan(AssignViewList[i].OutpViewData.ChanNumber).ToString() + ",";
                    }
                }
                chanViewDetailList[0].ChanIndexstr = temp;
            }
        }

        private void Mute_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only currently assigned outputs are updated; an output removed from the group keeps
            // whatever mute it last received.
            AssignViewList.ForEach(output =>
            {
                output.OutpViewData.Mute.Value = this.groupViewData.GrouperParam.Mute.Value;
            });
        }
        public override void ViewDispose()
        {
            base.ViewDispose();
            // Handlers are removed before Dispose so the parameter objects no longer hold
            // references to the disposed view.
            UnBinding();
            Dispose();
        }
        public override void OperateByRight()
        {
            foreach (Control item in this.Controls)
            {
                item.Enabled = true;
            }
            // Equivalent to !ConnState || UserType <= Engineer: offline, everyone counts as admin;
            // online, only user types ordered at or below Engineer do.
            isAdmin = ((!DevManager.ConnState)|| (DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= UserType.Engineer));
        }        
        #endregion
       
        #endregion
    }
}
