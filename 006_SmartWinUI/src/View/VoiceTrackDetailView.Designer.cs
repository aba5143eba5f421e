using System.ComponentModel;
using System.Drawing;

namespace Smart.WinUI.View
{
    partial class VoiceTrackDetailView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pageFlowLayoutPanel
            // 
            this.pageFlowLayoutPanel.AllowDrop = true;
            this.pageFlowLayoutPanel.IsAutoMargin = false;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            this.pageFlowLayoutPanel.Size = new Size(470, 280);
            // 
            // VoiceTrackDetailView
            // 
            this.BackColor = Color.Transparent;
            this.Name = "InputCollectionView";
            this.Size = new Size(470, 280);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
