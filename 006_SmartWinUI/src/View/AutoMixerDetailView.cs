/*
 * Auto-mixer page that hosts one AutoMixerView in its collection panel and gives it the
 * AutoMixerViewData from ViewDataService, both on first Init and after a version change.
 */
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 自动混音页面
    /// </summary>
    [ToolboxItem(false)]
    public class AutoMixerDetailView : BaseCollectionView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 释放内存
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup: the component container is released only on explicit
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public AutoMixerDetailView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化：加入子视图并给它数据
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The child view comes from ViewCollection and its data from ViewDataService; AddView
            // ignores a view that is already in the panel.
            AutoMixerView view = ViewCollection.GetView<AutoMixerView>();
            AddView(view);
            view.AutoMixViewData = ViewDataService.GetViewData<AutoMixerViewData>();
        }

        /// <summary>
        /// 切换版本：子视图已加入，只重新取数据
        /// </summary>
        public override void ChangeVersion()
        {
            base.ChangeVersion();
            // The view is fetched again but not re-added, because Init already placed it in the
            // panel. Only its data is replaced with what ViewDataService now returns.
            AutoMixerView view = ViewCollection.GetView<AutoMixerView>();
            view.AutoMixViewData = ViewDataService.GetViewData<AutoMixerViewData>();
        }
    }
}
