/*
 * Binds one shared ushort value to both a text box and a knob, draws a yellow frame, and hides the
 * panel once focus leaves it from the text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Smart.WinUI;
using Smart.Common;
using Smart.Basic;
using System.Drawing.Drawing2D;

namespace Smart.WinUI.UserControls.Component
{
   public partial class PitchControl : UserControl
   {
       #region 成员变量

       public NotifyValue<ushort> pitchParam;

       #endregion

       #region 构造函数
       public PitchControl()
       {
           InitializeComponent();
       }
       private void Init()
       {
       }
       #endregion

       #region 属性设置
       /// <summary>
       /// Write-only: passing the same value object to both child controls lets the knob and the
       /// text box work on one shared value.
       /// </summary>
       public Smart.Basic.NotifyValue<ushort> PitchParam
       {
           set
           {
               pitchParam = value;

               this.myTextBox_param.Value = pitchParam;
               this.turnKnob_param.Value = pitchParam;
           }
       }
       #endregion

       #region 自定义事件处理
       private void myTextBox_param_Leave(object sender, EventArgs e)
       {
           // Leave also fires when focus moves to the knob or the buttons inside this control, so
           // the panel hides only when focus has left it entirely.
           if (!this.ContainsFocus)
               this.Hide();
       }
       #endregion

       #region 重载事件
       protected override void OnPaint(PaintEventArgs e)
       {
           base.OnPaint(e);

           // At the default 88x101 size, this draws from (0,0) to (85,98).
           e.Graphics.DrawRectangle(Pens.Yellow, 0, 0, this.Width - 3, this.Height - 3 );
       }
       #endregion
   }
}
