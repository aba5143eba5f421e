/*
 * Drives the top menu bar that decides which detail view fills the Detail container. Init numbers
 * each menu button with a DetailViewType, ties the buttons to menuValue, and subscribes to device
 * and phone events. Every change of menuValue, whether from a click, ShowDetailView, a ringing
 * phone or a logoff, runs menuValue_PropertyChanged. That handler looks up the view type by name,
 * shows it through reflection, and then syncs the input and output selection state. ChangeVersion
 * decides which buttons are visible from the module configuration and can be called again after
 * Init.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Lib;
using Smart.WinUI.Configuration;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class MenuView : BaseView
    {

        #region Constructor

        public MenuView()
        {
            InitializeComponent();
        }

        #endregion

        #region Field

        /// <summary>
        /// Holds the selected DetailViewType for the whole menu. Init hooks its PropertyChanged
        /// event, so every assignment to Value is the single way the detail view gets switched.
        /// </summary>
        public NotifyValue<DetailViewType> menuValue = new NotifyValue<DetailViewType>();

        #endregion

        #region Public

        /// <summary>
        /// 得到目前菜单窗口状态
        /// </summary>
        public DetailViewType CurrentMenuValue
        {
            get
            {
                return this.menuValue.Value;
            }
        }

        public override void Init()
        {
            // The enum value comes from this list's order, not from the layout order in the flow
            // panel. For example, Main gets (DetailViewType)0, Input gets 1, Output gets 2 and
            // I2SMixer gets 14. Reordering or inserting entries shifts every later mapping.
            // TransVoice is not listed, so it keeps the null DesiredValue set in the designer.
            List<RadioCheckButton> optionsList = new List<RadioCheckButton>()
            {
                this.radioCheckButton_Main,
                this.radioCheckButton_Input,
                this.radioCheckButton_Output,
                this.radioCheckButton_Ducker,
                this.radioCheckButton_ANC,
                this.radioCheckButton_Speech,
                this.radioCheckButton_AutoMixer,
                this.radioCheckButton_AFCMixer,
                this.radioCheckButton_ANSMixer,
                this.radioCheckButton_AECMixer,
                this.radioCheckButton_DAllMixer,
                this.radioCheckButton_Cobranet,
                this.radioCheckButton_Tel,
                this.radioCheckButton_Dante,
                this.radioCheckButton_I2SMixer,
            };
            for (int i = 0; i < optionsList.Count; i++)
            {
                optionsList[i].DesiredValue = (DetailViewType)i;
            }
            this.menuValue.PropertyChanged += new PropertyChangedEventHandler(menuValue_PropertyChanged);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            // The buttons are passed in only after their DesiredValue has been assigned in the
            // loop above.
            NotifyValueBinding.BindingRadio(this.menuValue, optionsList.ToArray());

            // Visibility is applied once here at startup; callers can run ChangeVersion again
            // later to reapply it.
            this.ChangeVersion();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }

        public void ChangeVersion()
        {
            InitManuValueByConfig();

   
            // The handler is removed before the conditional add so repeated calls never stack it.
            // Removing a handler that was never attached is a no-op for C# events.
            TelManager.StatusChanged -= TelManager_StatusChanged;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTel)
            {
                TelManager.StatusChanged += new EventHandler<NetEventArgs>(TelManager_StatusChanged);
            }
            // The Ducker and ANC buttons share the IsHaveDuckSPL flag, so they always appear or
            // hide together.
            this.radioCheckButton_Ducker.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
            this.radioCheckButton_ANC.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
            this.radioCheckButton_AutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            this.radioCheckButton_Speech.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsSpeech;
            this.radioCheckButton_Tel.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTel;
            this.radioCheckButton_AFCMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            this.radioCheckButton_ANSMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            this.radioCheckButton_AECMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            // This button shows if either of the two extension flags is set.
            this.radioCheckButton_DAllMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsEX || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX;
            this.radioCheckButton_Cobranet.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsCobranet;
            this.radioCheckButton_Dante.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            this.radioCheckButton_I2SMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.I2SEx;
            
            
            
            this.radioCheckButton_TransVoice.Visible = false;
        }
        
        private void InitManuValueByConfig()
        {
            // Applies the visibility for each configured input or output group entry.
            foreach (var info in InpOutpGroupConfig.CurrentInOutputGroupConfiginfos)
            {
                this.ChangeManuValue(info.ContainType, info.IsVisible);
            }
        }

        public void ChangeManuValue(Service.ContainerType type, bool isVisible)
        {
            // Reassigns the current menu value before toggling a button. Only Input and Output
            // types change a button; any other ContainerType is ignored.
            this.ShowDetailView(this.CurrentMenuValue);
            if (type == Service.ContainerType.Input)
            {
                this.radioCheckButton_Input.Visible = isVisible;
            }
            else if (type == Service.ContainerType.Output)
            {
                this.radioCheckButton_Output.Visible = isVisible;
            }
        }

        #endregion

        #region Private

        private void menuValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copy and paste are disabled on every menu change, including when no matching view
            // type is found.
            ClipboardOperate.CanCopy = false;
            ClipboardOperate.CanPaste = false;
            // The view class is located by name. For example, InputDetailView becomes
            // "Smart.WinUI.View.InputDetailView". An enum value with no class of that name gives
            // null, and no view is shown.
            string fullName = this.GetType().Namespace + "." + this.menuValue.Value.ToString();

            Type currentType = Assembly.GetExecutingAssembly().GetType(fullName, false);
            if (currentType != null)
            {
                this.ShowView(currentType);
            }
            // These two steps run even when no view was shown.
            this.RevertLastSelectedStatus();
            this.UpdateCurrentInputOutputStatus();
        }

        private void ShowView(Type viewType)
        {
            // Type.EmptyTypes selects the parameterless GetView overload rather than the one
            // taking a name string. The method is static, so it is invoked with a null target.
            MethodInfo generic = typeof(Service.ViewCollection).GetMethod("GetView", Type.EmptyTypes);
            MethodInfo realMethod = generic.MakeGenericMethod(viewType);

            BaseView view = realMethod.Invoke(null, null) as BaseView;
            if (view != null)
            {
                Containers.ViewContainer container = Service.ContainerCollection.GetContainer(Service.ContainerType.Detail);
                // Every view shown this way restores the Input and Output panels and hides the
                // Speech panel.
                this.ChangeBottomMiddleElement(true);

                container.ShowView(view);
            }
        }

        /// <summary>
        /// The Speech panel always takes the opposite visibility of the Input and Output panels.
        /// </summary>
        private void ChangeBottomMiddleElement(bool visable)
        {
            Service.ContainerCollection.GetContainer(Service.ContainerType.Input).Panel.Visible = visable;
            Service.ContainerCollection.GetContainer(Service.ContainerType.Output).Panel.Visible = visable;
            Service.ContainerCollection.GetContainer(Service.ContainerType.Speech).Panel.Visible = !visable;
        }

        private void RevertLastSelectedStatus()
        {
            // Entering a channel detail view while another selection group is active restores the
            // last selection for that detail group.
            if (this.menuValue.Value == DetailViewType.InputDetailView)
            {
                if (SelectedBinding.CurrentGroupName != "Inputs")
                {
                    SelectedBinding.RevertLastSelectedGroup("InputDetail");
                }
            }
            else if (this.menuValue.Value == DetailViewType.OutputDetailView)
            {
                if (SelectedBinding.CurrentGroupName != "Outputs")
                {
                    SelectedBinding.RevertLastSelectedGroup("OutputDetail");
                }
            }
        }

        /// <summary>
        /// 右侧为非单个输入输出通道窗口时，需要将当前IOView的状态清空。
        /// 右侧为单个输入输出通道窗口时，需要将当前IOView的状态设为正确。
        /// </summary>
        private void UpdateCurrentInputOutputStatus()
        {
            // Nothing is synced unless the Detail container now holds a channel detail view. The
            // IO views' current markers are updated only for keys that exist.
            IChanDetailView detailView = Service.ContainerCollection.GetContainer(Service.ContainerType.Detail).View as IChanDetailView;
            if (detailView != null)
            {
                bool isInputDetailView = this.menuValue.Value == DetailViewType.InputDetailView;
                bool isOutputDetailView = this.menuValue.Value == DetailViewType.OutputDetailView;
                if (Service.CurrentIOView.CurrentView.ContainsKey("Inputs"))
                {
                    Service.CurrentIOView.CurrentView["Inputs"].IsShowCurrent = isInputDetailView;
                }
                if (Service.CurrentIOView.CurrentView.ContainsKey("Outputs"))
                {
                    Service.CurrentIOView.CurrentView["Outputs"].IsShowCurrent = isOutputDetailView;
                }

                if (isInputDetailView)
                {
                    // If an input view is already marked current, its channel number drives the
                    // detail view. Otherwise the link runs the other way: with ChanNumber 3, the
                    // view named "InputView3" is marked current.
                    BaseView[] views = InputCollectionView.InputViewList.Where(info => info.IsCurrent).ToArray();
                    if (views.Length > 0 && views[0] is InputView)
                    {
                        detailView.ChanNumber = ((views[0] as InputView).InpViewData.ChanNumber);
                    }
                    else
                    {
                        InputView inpView = Service.ViewCollection.GetView<InputView>("InputView" + detailView.ChanNumber.ToString());
                        inpView.IsCurrent = true;
                    }
                }
                else if (isOutputDetailView)
                {
                    // Mirrors the input branch using the output views and the "OutputView" name
                    // prefix.
                    BaseView[] views = OutputCollectionView.OutputViewList.Where(info => info.IsCurrent).ToArray();
                    if (views.Length > 0 && views[0] is OutputView)
                    {
                        detailView.ChanNumber = ((views[0] as OutputView).OutpViewData.ChanNumber);
                    }
                    else
                    {
                        OutputView outView = Service.ViewCollection.GetView<OutputView>("OutputView" + detailView.ChanNumber.ToString());
                        outView.IsCurrent = true;
                    }
                }
            }
        }
        #endregion

        #region 按钮左右两边切换动作

        public void ShowDetailView(DetailViewType type)
        {
            this.menuValue.Value = type;
        }

        /// <summary>
        /// The menu value is set first so the detail view for the new type is in the container,
        /// when the change runs the handler, before ChanNumber is assigned to it.
        /// </summary>
        public void ShowDetailView(DetailViewType type, int chanNum)
        {
            this.ShowDetailView(type);
            IChanDetailView detailView = Service.ContainerCollection.GetContainer(Service.ContainerType.Detail).View as IChanDetailView;
            if (detailView != null)
            {
                detailView.ChanNumber = chanNum;
            }
        }

        #endregion

        #region Tel 闪烁提示

        private void TelManager_StatusChanged(object sender, NetEventArgs e)
        {
            // A ringing phone forces the menu to the Tel detail view and starts blinking. The
            // timer interval is 500 ms, so a full on-off blink takes 1 second. Any other status
            // stops the blinking and restores the normal image.
            if (TelManager.CurrentTel.Status == TelStatus.Ring)
            {
                this.menuValue.Value = DetailViewType.TelDetailView;
                this.timer_Ring.Enabled = true;
            }
            else
            {
                this.timer_Ring.Enabled = false;
                this.radioCheckButton_Tel.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            }
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            this.radioCheckButton_TransVoice.Visible = false;
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Logoff stops the blinking, restores the Tel image, hides TransVoice, returns to
            // MainView and shows the Input and Output panels again.
            this.timer_Ring.Enabled = false;
            this.radioCheckButton_Tel.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_TransVoice.Visible = false;
            this.ShowDetailView(DetailViewType.MainView);
            this.ChangeBottomMiddleElement(true);
        }

        private bool Isflicker
        {
            get { return isflicker; }
            set
            {
                // The image is reassigned only when the state actually changes, so setting the
                // same value twice does nothing.
                if (this.isflicker != value)
                {
                    isflicker = value;
                    if (isflicker)
                    {
                        this.radioCheckButton_Tel.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_OffByRing;
                    }
                    else
                    {
                        this.radioCheckButton_Tel.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
                    }
                }
            }
        }

        private bool isflicker;
        private void timer_Ring_Tick(object sender, EventArgs e)
        {
            // Each tick flips the image only while a current phone exists and is still ringing.
            if (TelManager.CurrentTel != null && TelManager.CurrentTel.Status == TelStatus.Ring)
            {
                this.Isflicker = !this.Isflicker;
            }
        }
        #endregion


    }
}
