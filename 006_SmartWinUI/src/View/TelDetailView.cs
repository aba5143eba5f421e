/*
 * A container page that holds the two telephone sub-views. InitializeComponent only creates an
 * empty component container. Init asks ViewCollection for the TelView and PhoneView instances and
 * adds them.
 */
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 电话页面：TelView（拨号、接听、拒接、挂机、DTMF、电话簿、通话记录）和 PhoneView（同样的话机，
    /// 另有自动接听/自动挂机，并把按键发给中控命令窗口）
    /// </summary>
    [ToolboxItem(false)]
    public class TelDetailView : BaseCollectionView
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
            // The container is disposed only on an explicit Dispose call; when disposing is false,
            // only the base class runs.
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
        public TelDetailView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化：加入子视图（子视图自己跟随设备登录取数据）
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The sub-views are added only after base.Init, TelView first and then PhoneView.
            AddView(ViewCollection.GetView<TelView>());
            AddView(ViewCollection.GetView<PhoneView>());
        }
    }
}
