using System;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls {
  partial class TelLogControl {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.checkedButton_LogDetail = new Smart.WinUI.UserControls.CheckedButton();
      this.checkedButton_LogTimeDetail = new Smart.WinUI.UserControls.CheckedButton();
      this.checkedButton_LogDate = new Smart.WinUI.UserControls.CheckedButton();
      this.checkedButton1 = new Smart.WinUI.UserControls.CheckedButton();
      this.checkedButton_LogTime = new Smart.WinUI.UserControls.CheckedButton();
      this.checkedButton_Log = new Smart.WinUI.UserControls.CheckedButton();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.SuspendLayout();
      // 
      // checkedButton_LogDetail
      // 
      this.checkedButton_LogDetail.BackColor = System.Drawing.Color.Transparent;
      this.checkedButton_LogDetail.Checked = false;
      this.checkedButton_LogDetail.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbCheck_Back_left;
      this.checkedButton_LogDetail.CheckText = null;
      this.checkedButton_LogDetail.ControlID = ((ushort)(0));
      this.checkedButton_LogDetail.FocusBorderColor = System.Drawing.Color.Black;
      this.checkedButton_LogDetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.checkedButton_LogDetail.ForeColor = System.Drawing.Color.White;
      this.checkedButton_LogDetail.ImageLeftRightSpiltWidth = 5;
      this.checkedButton_LogDetail.IsAutoSpiltStretchGB = true;
      this.checkedButton_LogDetail.IsExternalPaint = false;
      this.checkedButton_LogDetail.IsSetp = false;
      this.checkedButton_LogDetail.LinkControlID = ((ushort)(0));
      this.checkedButton_LogDetail.Location = new System.Drawing.Point(0, 0);
      this.checkedButton_LogDetail.Margin = new System.Windows.Forms.Padding(0);
      this.checkedButton_LogDetail.Name = "checkedButton_LogDetail";
      this.checkedButton_LogDetail.Size = new System.Drawing.Size(116, 26);
      this.checkedButton_LogDetail.TabIndex = 0;
      this.checkedButton_LogDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.checkedButton_LogDetail.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back_left;
      this.checkedButton_LogDetail.UnCheckText = null;
      this.checkedButton_LogDetail.UnEnablePic = null;
      this.checkedButton_LogDetail.DoubleClick += new System.EventHandler(this.checkedButton_LogDetail_DoubleClick);
      // 
      // checkedButton_LogTimeDetail
      // 
      this.checkedButton_LogTimeDetail.BackColor = System.Drawing.Color.Transparent;
      this.checkedButton_LogTimeDetail.Checked = false;
      this.checkedButton_LogTimeDetail.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbCheck_Back_right;
      this.checkedButton_LogTimeDetail.CheckText = null;
      this.checkedButton_LogTimeDetail.ControlID = ((ushort)(0));
      this.checkedButton_LogTimeDetail.FocusBorderColor = System.Drawing.Color.Black;
      this.checkedButton_LogTimeDetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.checkedButton_LogTimeDetail.ForeColor = System.Drawing.Color.White;
      this.checkedButton_LogTimeDetail.ImageLeftRightSpiltWidth = 5;
      this.checkedButton_LogTimeDetail.IsAutoSpiltStretchGB = true;
      this.checkedButton_LogTimeDetail.IsExternalPaint = false;
      this.checkedButton_LogTimeDetail.IsSetp = false;
      this.checkedButton_LogTimeDetail.LinkControlID = ((ushort)(0));
      this.checkedButton_LogTimeDetail.Location = new System.Drawing.Point(242, 0);
      this.checkedButton_LogTimeDetail.Margin = new System.Windows.Forms.Padding(0);
      this.checkedButton_LogTimeDetail.Name = "checkedButton_LogTimeDetail";
      this.checkedButton_LogTimeDetail.Size = new System.Drawing.Size(60, 26);
      this.checkedButton_LogTimeDetail.TabIndex = 2;
      this.checkedButton_LogTimeDetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkedButton_LogTimeDetail.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back_Right;
      this.checkedButton_LogTimeDetail.UnCheckText = null;
      this.checkedButton_LogTimeDetail.UnEnablePic = null;
      this.checkedButton_LogTimeDetail.DoubleClick += new System.EventHandler(this.checkedButton_LogDetail_DoubleClick);
      // 
      // checkedButton_LogDate
      // 
      this.checkedButton_LogDate.BackColor = System.Drawing.Color.Transparent;
      this.checkedButton_LogDate.Checked = false;
      this.checkedButton_LogDate.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbCheck_Back_right;
      this.checkedButton_LogDate.CheckText = null;
      this.checkedButton_LogDate.ControlID = ((ushort)(0));
      this.checkedButton_LogDate.FocusBorderColor = System.Drawing.Color.Black;
      this.checkedButton_LogDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.checkedButton_LogDate.ForeColor = System.Drawing.Color.White;
      this.checkedButton_LogDate.ImageLeftRightSpiltWidth = 5;
      this.checkedButton_LogDate.IsAutoSpiltStretchGB = true;
      this.checkedButton_LogDate.IsExternalPaint = false;
      this.checkedButton_LogDate.IsSetp = false;
      this.checkedButton_LogDate.LinkControlID = ((ushort)(0));
      this.checkedButton_LogDate.Location = new System.Drawing.Point(116, 0);
      this.checkedButton_LogDate.Margin = new System.Windows.Forms.Padding(0);
      this.checkedButton_LogDate.Name = "checkedButton_LogDate";
      this.checkedButton_LogDate.Size = new System.Drawing.Size(126, 26);
      this.checkedButton_LogDate.TabIndex = 3;
      this.checkedButton_LogDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.checkedButton_LogDate.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back_Right;
      this.checkedButton_LogDate.UnCheckText = null;
      this.checkedButton_LogDate.UnEnablePic = null;
      this.checkedButton_LogDate.DoubleClick += new System.EventHandler(this.checkedButton_LogDetail_DoubleClick);
      // 
      // checkedButton1
      // 
      this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
      this.checkedButton1.Checked = false;
      this.checkedButton1.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbCheck_Back_right;
      this.checkedButton1.CheckText = null;
      this.checkedButton1.ControlID = ((ushort)(0));
      this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
      this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 8F);
      this.checkedButton1.ForeColor = System.Drawing.Color.White;
      this.checkedButton1.ImageLeftRightSpiltWidth = 5;
      this.checkedButton1.IsAutoSpiltStretchGB = true;
      this.checkedButton1.IsExternalPaint = false;
      this.checkedButton1.IsSetp = false;
      this.checkedButton1.LinkControlID = ((ushort)(0));
      this.checkedButton1.Location = new System.Drawing.Point(100, 0);
      this.checkedButton1.Margin = new System.Windows.Forms.Padding(0);
      this.checkedButton1.Name = "checkedButton1";
      this.checkedButton1.Size = new System.Drawing.Size(105, 21);
      this.checkedButton1.TabIndex = 3;
      this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.checkedButton1.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back_Right;
      this.checkedButton1.UnCheckText = null;
      this.checkedButton1.UnEnablePic = null;
      // 
      // checkedButton_LogTime
      // 
      this.checkedButton_LogTime.BackColor = System.Drawing.Color.Transparent;
      this.checkedButton_LogTime.Checked = false;
      this.checkedButton_LogTime.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbCheck_Back_right;
      this.checkedButton_LogTime.CheckText = null;
      this.checkedButton_LogTime.ControlID = ((ushort)(0));
      this.checkedButton_LogTime.FocusBorderColor = System.Drawing.Color.Black;
      this.checkedButton_LogTime.Font = new System.Drawing.Font("微软雅黑", 8F);
      this.checkedButton_LogTime.ForeColor = System.Drawing.Color.White;
      this.checkedButton_LogTime.ImageLeftRightSpiltWidth = 5;
      this.checkedButton_LogTime.IsAutoSpiltStretchGB = true;
      this.checkedButton_LogTime.IsExternalPaint = false;
      this.checkedButton_LogTime.IsSetp = false;
      this.checkedButton_LogTime.LinkControlID = ((ushort)(0));
      this.checkedButton_LogTime.Location = new System.Drawing.Point(205, 0);
      this.checkedButton_LogTime.Margin = new System.Windows.Forms.Padding(0);
      this.checkedButton_LogTime.Name = "checkedButton_LogTime";
      this.checkedButton_LogTime.Size = new System.Drawing.Size(52, 21);
      this.checkedButton_LogTime.TabIndex = 2;
      this.checkedButton_LogTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkedButton_LogTime.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back_Right;
      this.checkedButton_LogTime.UnCheckText = null;
      this.checkedButton_LogTime.UnEnablePic = null;
      // 
      // checkedButton_Log
      // 
      this.checkedButton_Log.BackColor = System.Drawing.Color.Transparent;
      this.checkedButton_Log.Checked = false;
      this.checkedButton_Log.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbCheck_Back_left;
      this.checkedButton_Log.CheckText = null;
      this.checkedButton_Log.ControlID = ((ushort)(0));
      this.checkedButton_Log.FocusBorderColor = System.Drawing.Color.Black;
      this.checkedButton_Log.Font = new System.Drawing.Font("微软雅黑", 8F);
      this.checkedButton_Log.ForeColor = System.Drawing.Color.White;
      this.checkedButton_Log.ImageLeftRightSpiltWidth = 5;
      this.checkedButton_Log.IsAutoSpiltStretchGB = true;
      this.checkedButton_Log.IsExternalPaint = false;
      this.checkedButton_Log.IsSetp = false;
      this.checkedButton_Log.LinkControlID = ((ushort)(0));
      this.checkedButton_Log.Location = new System.Drawing.Point(0, 0);
      this.checkedButton_Log.Margin = new System.Windows.Forms.Padding(0);
      this.checkedButton_Log.Name = "checkedButton_Log";
      this.checkedButton_Log.Size = new System.Drawing.Size(100, 21);
      this.checkedButton_Log.TabIndex = 0;
      this.checkedButton_Log.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.checkedButton_Log.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back_left;
      this.checkedButton_Log.UnCheckText = null;
      this.checkedButton_Log.UnEnablePic = null;
      // 
      // TelLogControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.checkedButton_LogDate);
      this.Controls.Add(this.checkedButton_LogTimeDetail);
      this.Controls.Add(this.checkedButton_LogDetail);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "TelLogControl";
      this.Size = new System.Drawing.Size(303, 26);
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// 双击事件
    /// </summary>
    public event EventHandler UDoubleClick;

    /// <summary>
    /// 通讯记录 选中类型
    /// </summary>
    public bool LogChecked {
      get {
        return this.logchecked;
      }
      set {
        if (logchecked != value) {
          logchecked = value;
          checkedButton_LogDetail.Checked = logchecked;
          checkedButton_LogTimeDetail.Checked = logchecked;
          checkedButton_LogDate.Checked = logchecked;
        }
      }
    }

    /// <summary>
    /// 编号
    /// </summary>
    public int ID { get; set; }
    private CheckedButton checkedButton_LogDetail;
    private CheckedButton checkedButton_LogTimeDetail;
    private CheckedButton checkedButton_LogDate;
    private CheckedButton checkedButton1;
    private CheckedButton checkedButton_LogTime;
    private CheckedButton checkedButton_Log;
    private System.Windows.Forms.ToolTip toolTip1;
    private bool logchecked = false;

    /// <summary>
    /// 记录详细
    /// </summary>
    public string TextLogValue {
      get {
        return textvalue;
      }
      set {
        if (textvalue != value) {
          textvalue = value;
          this.checkedButton_LogDetail.MyText = textvalue;
        }
      }
    }

    /// <summary>
    /// 通讯时间 年月日
    /// </summary>
    public string TextLogDateValue {
      get {
        return textDate;
      }
      set {
        if (textDate != value) {
          textDate = value;
          this.checkedButton_LogDate.MyText = textDate;
        }
      }
    }

    /// <summary>
    /// 通讯 小时与分钟
    /// </summary>
    public string TextLogTimeValue {
      get {
        return textTimevalue;
      }
      set {
        if (textTimevalue != value) {
          textTimevalue = value;
          this.checkedButton_LogTimeDetail.MyText = textTimevalue;
        }
      }
    }

    private string textvalue = "";
    private string textDate = "";
    private string textTimevalue = "";

    /// <summary>
    /// 右键菜单
    /// </summary>
    public System.Windows.Forms.ContextMenuStrip CheckContextMenu {
      get { return this.contextMenu; }
      set {
        if (contextMenu != value) {
          contextMenu = value;
          this.checkedButton_LogTimeDetail.ContextMenuStrip = contextMenu;
          checkedButton_LogDetail.ContextMenuStrip = contextMenu;
          checkedButton_LogDate.ContextMenuStrip = contextMenu;
        }
      }
    }
    /// <summary>
    /// 右键菜单内容
    /// </summary>
    public System.Windows.Forms.ContextMenuStrip contextMenu = new System.Windows.Forms.ContextMenuStrip();

    /// <summary>
    /// 语言切换
    /// </summary>
    public void ChangeLanguage() {
      this.toolTip1.SetToolTip(this.checkedButton_LogDetail, Properties.Resources.TelView_Contact + "\\" + Properties.Resources.InitForm_TEL);
      this.toolTip1.SetToolTip(this.checkedButton_LogTimeDetail, Properties.Resources.PhoneView_LogTime);
      this.toolTip1.SetToolTip(this.checkedButton_LogDate, Properties.Resources.TelView_StartTime);
    }
  }
}
