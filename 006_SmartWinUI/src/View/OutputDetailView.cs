/*
 * Builds the output channel detail panel from views picked by the module's topology type, then
 * points each view at data for the current channel. Init gathers a mixer view, one of two
 * speaker-manager views, a limiter view and, for some topology types, a sensitivity view. It adds
 * them to the panel and registers them under the "OutputDetail" selection key. Both Init and the
 * ChanNumber setter call ChanNumberChanged, which fetches each view's data for the current channel
 * from ViewDataService.
 */
namespace Smart.WinUI.View {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Smart.Common.Lib;
    using Smart.Basic.Configuration;
    using Smart.WinUI.Service;

    /// <summary>
    /// 输出检测详细界面
    /// </summary>
    [ToolboxItem(false)]
    public class OutputDetailView : BaseCollectionView, IChanDetailView
    {
        private IContainer components;

        /// <summary>
        /// Starts at 0, so Init binds channel 0 data until ChanNumber is set.
        /// </summary>
        private int chanNumber;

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
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.None;
        }

        public OutputDetailView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.SuspendLayout();

            List<BaseView> views = new List<BaseView>();

            // The list order is the order used for both AddView and the selection binding.
            views.Add(ViewCollection.GetView<AllMixerView>());
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)//在两联排内拓扑时修改成这个
            {
                views.Add(ViewCollection.GetView<VoiceBoxManagerView3>());
            }
            else
            {
                views.Add(ViewCollection.GetView<VoiceBoxManagerView2>());
            }
            views.Add(ViewCollection.GetView<LimiterView>());
            // The sensitivity view is added only when the topology type matches none of the listed
            // values; for example, type 6 leaves it out.
            if (BasicConfig.ModuleInfo.TopoType != 6 && BasicConfig.ModuleInfo.TopoType != 18 && BasicConfig.ModuleInfo.TopoType != 19 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 15 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 8) //八出猪混合单输出卡的模式，不能有输出灵敏度界面
            {
                views.Add(ViewCollection.GetView<OutputSensitivityView>());
            }

            this.AddView(views.ToArray());

            // ToArray returns a BaseView[], so this cast succeeds only if BaseView itself
            // implements ISelectedable.
            SelectedBinding.Binding("OutputDetail", (ISelectedable[])views.ToArray());

            // Binds data for the current channel before layout resumes.
            ChanNumberChanged();

            this.ResumeLayout(false);
        }

        public int ChanNumber
        {
            get
            {
                return chanNumber;
            }
            set
            {
                // Assigning the same number again does not fetch the data a second time.
                if (chanNumber != value)
                {
                    chanNumber = value;

                    ChanNumberChanged();
                }
            }
        }

        private void ChanNumberChanged()
        {
            AllMixerView smView = ViewCollection.GetView<AllMixerView>();
            smView.AllMixerData = ViewDataService.GetViewData<AllMixerViewData>(ChanNumber);
            // Sensitivity data is assigned only when the type matches none of 6, 18, 14, 15 or 8.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 15 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 8)
            {
                OutputSensitivityView outsenview = ViewCollection.GetView<OutputSensitivityView>();
                outsenview.OutSenViewData = ViewDataService.GetViewData<OutputSensitivityViewData>(ChanNumber);
            }

            // Uses the same type-2 test as Init, so it fetches the speaker-manager view class that
            // Init added.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)//在两联排内拓扑时修改成这个
            {
                VoiceBoxManagerView3 voiceBoxView = ViewCollection.GetView<VoiceBoxManagerView3>();
                voiceBoxView.IsChangeAll = true;
                voiceBoxView.VoiceBoxViewData = ViewDataService.GetViewData<VoiceBoxManagerViewData3>(ChanNumber);
            }
            else
            {
                VoiceBoxManagerView2 voiceBoxView = ViewCollection.GetView<VoiceBoxManagerView2>();
                voiceBoxView.IsChangeAll = true;
                voiceBoxView.VoiceBoxViewData = ViewDataService.GetViewData<VoiceBoxManagerViewData>(ChanNumber);
            }
            LimiterView limView = ViewCollection.GetView<LimiterView>();
            limView.LimViewData = ViewDataService.GetViewData<LimiterViewData>(ChanNumber);
        }
    }
}
