/*
 * Page container for Dante. Init runs the base setup and then adds DanteMixerView from
 * ViewCollection. Unlike the ducker page, it hands over no view data, because the child's Init
 * reads the local device config itself.
 */
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Dante 页面：本机接收通道的路由
    /// </summary>
    [ToolboxItem(false)]
    public class DanteDetailView : BaseCollectionView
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
            // The designer container is released only on an explicit dispose; the base class then
            // releases the rest.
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
        public DanteDetailView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化：加入子视图（子视图自己跟随设备登录取数据）
        /// </summary>
        public override void Init()
        {
            base.Init();
            AddView(ViewCollection.GetView<DanteMixerView>());
        }
    }
}
