/*
 * Follows a panel update through PanelManager's static events. Progress events turn msg_num out of
 * msg_totalnum into a percentage for the bar and the label. The result event picks a message,
 * unhooks both handlers, shows the message and sets DialogResult, which closes the modal dialog.
 * OnFormClosing refuses a user close until that has happened.
 */
using PanelApp.Properties;
using Smart.Basic;
using Smart.Basic.Shingle;
using Smart.Common.Lib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static ZenriLor.Protocal;

namespace PanelApp.Forms
{
    /// <summary>
    /// 面板升级进度窗口: 跟随 PanelManager.UpdatePanelImageing 显示进度, 收到 UpdatePanelImaged 后提示结果并关闭.
    /// </summary>
    public class PanelUpdateForm : Form
    {
        public PanelUpdateForm()
        {
            InitializeComponent();
            // Bound before ShowDialog; network results reach the UI thread through BeginInvoke, so none is missed.
            PanelManager.UpdatePanelImageing += PanelManager_UpdatePanelImageing;
            PanelManager.UpdatePanelImaged += PanelManager_UpdatePanelImaged;
        }

        private void PanelUpdateForm_Load(object sender, EventArgs e)
        {
            Multilanguage.ChangeLanguage(this);
            MultiDpi.ChangeDpi(this);
            // Set after the language and DPI passes, so the label starts as the localized text
            // plus 0%.
            this.label_Tip.Text = Resources.Tip_UpdatePaneling + " 0%";
        }

        private void PanelManager_UpdatePanelImageing(object sender, NetEventArgs e)
        {
            tagNetMsg obj = (tagNetMsg)e.obj;
            // A zero total would make the integer division below throw, so such an event is
            // skipped and the bar keeps its value.
            if (obj.msg_totalnum == 0)
            {
                return;
            }
            // Capped at 100, the bar's default maximum; for example 3 of 8 gives 300 / 8 = 37.
            int speed = Math.Min(100, obj.msg_num * 100 / obj.msg_totalnum);
            this.progressBar_Update.Value = speed;
            this.label_Tip.Text = Resources.Tip_UpdatePaneling + " " + speed + "%";
        }

        private void PanelManager_UpdatePanelImaged(object sender, NetEventArgs e)
        {
            string tip;
            if (e.Result == strCode.NET_SERVER_SUCCESS)
            {
                this.progressBar_Update.Value = 100;
                tip = Resources.Tip_UpdatePanelSuccess;
            }
            else if (e.Result == strCode.NET_PACKAGE_COUNT_ERROR)
            {
                // A package-count error is shown with the time-out text.
                tip = Resources.Tip_UpdatePanelTimeOut;
            }
            else
            {
                tip = Resources.Tip_UpdatePanelFailed;
            }
            this.label_Tip.Text = tip;
            // Unhooked before the message is shown, so no later progress or result event reaches
            // this form while it waits to close.
            UnBindEvent();
            MsgBoxEx.OK(tip);
            // Set only after the message call returns: OK for success and Abort for every other
            // result.
            this.DialogResult = e.Result == strCode.NET_SERVER_SUCCESS ? DialogResult.OK : DialogResult.Abort;
        }

        private void UnBindEvent()
        {
            PanelManager.UpdatePanelImageing -= PanelManager_UpdatePanelImageing;
            PanelManager.UpdatePanelImaged -= PanelManager_UpdatePanelImaged;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The dialog has no close box; it stays until the update result arrives.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                return;
            }
            // Also reached when the form closes for another reason before any result arrives, so
            // the handlers are removed on every close that goes through.
            UnBindEvent();
            base.OnFormClosing(e);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.progressBar_Update = new System.Windows.Forms.ProgressBar();
            this.label_Tip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar_Update
            // 
            this.progressBar_Update.Location = new System.Drawing.Point(12, 44);
            this.progressBar_Update.Name = "progressBar_Update";
            this.progressBar_Update.Size = new System.Drawing.Size(360, 23);
            this.progressBar_Update.TabIndex = 0;
            // 
            // label_Tip
            // 
            this.label_Tip.Location = new System.Drawing.Point(12, 12);
            this.label_Tip.Name = "label_Tip";
            this.label_Tip.Size = new System.Drawing.Size(360, 23);
            this.label_Tip.TabIndex = 1;
            this.label_Tip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 82);
            this.ControlBox = false;
            this.Controls.Add(this.label_Tip);
            this.Controls.Add(this.progressBar_Update);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PanelUpdateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "面板升级";
            this.Load += new System.EventHandler(this.PanelUpdateForm_Load);
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private ProgressBar progressBar_Update;
        private Label label_Tip;

        #endregion
    }
}
