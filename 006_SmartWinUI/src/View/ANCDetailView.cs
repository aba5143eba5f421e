/*
 * Page that hosts one ANCView from ViewCollection and feeds it ANCViewData from ViewDataService.
 * Init adds the view and then sets its data, while ChangeVersion only replaces the data on the
 * view Init already added.
 */
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 环境噪声补偿(ANC)页面
    /// </summary>
    [ToolboxItem(false)]
    public class ANCDetailView : BaseCollectionView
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
        public ANCDetailView()
        {
            // Only the container is created; the child view arrives in Init.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化：加入子视图并给它数据
        /// </summary>
        public override void Init()
        {
            base.Init();
            ANCView view = ViewCollection.GetView<ANCView>();
            AddView(view);
            view.AncViewData = ViewDataService.GetViewData<ANCViewData>();
        }

        /// <summary>
        /// 切换版本：子视图已加入，只重新取数据
        /// </summary>
        public override void ChangeVersion()
        {
            base.ChangeVersion();
            ANCView view = ViewCollection.GetView<ANCView>();
            // The view is looked up again and only its AncViewData is replaced.
            view.AncViewData = ViewDataService.GetViewData<ANCViewData>();
        }
    }
}
