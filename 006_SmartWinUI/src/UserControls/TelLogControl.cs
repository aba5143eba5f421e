/*
 * Shows one log row as three checked buttons (detail, date and time) that share one checked state
 * and context menu, and raises UDoubleClick when any of them is double-clicked.
 */
using System;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls {
  /// <summary>
  /// 通讯记录
  /// </summary>
  public partial class TelLogControl : Smart.WinUI.View.BaseView {

    /// <summary>
    ///初始化
    /// </summary>
    public TelLogControl() {
      InitializeComponent();
      this.Init();
      // ChangeLanguage sets tooltips on buttons that InitializeComponent creates, so it must run
      // after that call.
      this.ChangeLanguage();
    }

    private void checkedButton_LogDetail_DoubleClick(object sender, EventArgs e) {
      if (UDoubleClick != null)
        UDoubleClick(sender, e);
    }

    /// <summary>
    /// 销毁控件
    /// </summary>
    public override void ViewDispose() {
      // A new delegate on the same method and target removes the handler attached in
      // InitializeComponent.
      checkedButton_LogDate.DoubleClick -= new System.EventHandler(this.checkedButton_LogDetail_DoubleClick);
      checkedButton_LogDetail.DoubleClick -= new System.EventHandler(this.checkedButton_LogDetail_DoubleClick);
      checkedButton_LogTimeDetail.DoubleClick -= new System.EventHandler(this.checkedButton_LogDetail_DoubleClick);
      contextMenu = null;
      textTimevalue = null;
      textDate = null;
      this.Dispose();
    }
  }
}
