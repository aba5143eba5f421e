/*
 * Hosts the local and remote AEC mixer views taken from the shared view collection and gives each
 * one its data object from ViewDataService. Init adds both views and assigns their data;
 * ChangeVersion only assigns fresh data again.
 */
namespace Smart.WinUI.View
{
    using Smart.WinUI.Service;

    using System.ComponentModel;


    /// <summary>
    /// AEC混音细节区域
    /// </summary>
    [ToolboxItem(false)]
    public partial class AECMixerDetailView : BaseCollectionView
    {

        #region << Constructors >>
        /// <summary>
        /// 构造函数
        /// </summary>
        public AECMixerDetailView()
        {
            InitializeComponent();
        }
        #endregion

        #region << Public methods >>
        /// <summary>
        /// 初始化视图
        /// </summary>
        public override void Init()
        {
            SuspendLayout();
            // Layout is suspended and panel updates are turned off while both views are added,
            // then both are turned back on at the end.
            pageFlowLayoutPanel.IsAllowUpdate = false;
            //添加 控
            LocalAECMixerView view = ViewCollection.GetView<LocalAECMixerView>();
            this.AddView(view);
            // The data is assigned after the view has been added to this collection view.
            view.LocalAECMixerData = ViewDataService.GetViewData<LocalAECMixerViewData>();

            RemoteAECMixerView view2 = ViewCollection.GetView<RemoteAECMixerView>();
            this.AddView(view2);
            view2.RemoteAECMixerData = ViewDataService.GetViewData<RemoteAECMixerViewData>();
            pageFlowLayoutPanel.IsAllowUpdate=true;
            ResumeLayout(false);
        }
        /// <summary>
        /// 改变版本
        /// </summary>
        public override void ChangeVersion()
        {
            // The base version change runs first; the two views are then fetched again and given
            // new data without being added a second time.
            base.ChangeVersion();
             LocalAECMixerView view = ViewCollection.GetView<LocalAECMixerView>();
            view.LocalAECMixerData = ViewDataService.GetViewData<LocalAECMixerViewData>();

            RemoteAECMixerView view2 = ViewCollection.GetView<RemoteAECMixerView>();
            view2.RemoteAECMixerData = ViewDataService.GetViewData<RemoteAECMixerViewData>();
        }
        #endregion
    }
}
