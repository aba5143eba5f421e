/*
 * Acts as a container view that hosts the input ANS mixer view and supplies it with view data.
 * Init looks up the child view in ViewCollection, adds it, and assigns data from ViewDataService;
 * ChangeVersion repeats that data lookup after the base version switch.
 */
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// ANS混音器详细视图界面
    /// </summary>
    public class ANSMixerDetailView : BaseCollectionView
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
            // components is created empty in InitializeComponent, so nothing is disposed through
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.None;
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ANSMixerDetailView()
        {
            InitializeComponent();
        }


        /// <summary>
        ///  初始化
        /// </summary>
        public override void Init()
        {
            //子视图的访问必须放在初始化中执行。
            var inANSMixerView = ViewCollection.GetView<InANSMixerView>();
            AddView(inANSMixerView);
            // Data is assigned after AddView; ChangeVersion repeats this same lookup.
            inANSMixerView.ANSMixerViewData = ViewDataService.GetViewData<InANSMixerViewData>();
        }


        /// <summary>
        /// 切换版本
        /// </summary>
        public override void ChangeVersion()
        {
            // The base switch runs first, so the data fetched next is what ViewDataService returns
            // after it.
            base.ChangeVersion();
            var inANSMixerView = ViewCollection.GetView<InANSMixerView>();
            inANSMixerView.ANSMixerViewData = ViewDataService.GetViewData<InANSMixerViewData>();
        }
    }
}
