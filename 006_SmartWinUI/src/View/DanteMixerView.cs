/*
 * Builds the Dante receive page from the current local device config. Init writes the device name
 * into the text box and adds one line per receive channel; each line holds a mark button and a
 * router control bound to that channel. A static reference to the live instance lets the static
 * SelectAll, ClearAll and Invert entry points change the marks without holding a view. The
 * constructor and Init both set this reference, and ViewDispose clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Dante 页面主体：本机 Dante 设备名和每个接收通道一行（行标记 + DanteReciverRouterControl：
    /// 路由来源设备、来源通道、通道名）。路由改动由 DanteReciverRouterControl 发到设备，
    /// 设备的本机/远端数据到达时（DanteManager.GetLocalDevice / GetReciveRouterDevice）各行自己刷新。
    /// 右键菜单（ContextMenuService）的全选、全清、反选作用于行标记。
    /// </summary>
    [ToolboxItem(false)]
    public class DanteMixerView : BaseView
    {
        /// <summary>
        /// 当前显示的视图（右键菜单的静态入口作用于它）
        /// </summary>
        private static DanteMixerView current;

        private System.ComponentModel.IContainer components;
        private Label label_DeviceName;
        private MyTextBox myTextBox_DeviceName;
        private FlowLayoutPanel flowLayoutPanel_Rx;

        /// <summary>
        /// Marks are kept in row order, so mark i belongs to receive channel i, and SetMarks walks
        /// this list.
        /// </summary>
        private readonly List<CheckedButton> rowMarks = new List<CheckedButton>();
        private readonly List<DanteReciverRouterControl> rows = new List<DanteReciverRouterControl>();

        public DanteMixerView()
        {
            InitializeComponent();
            current = this;
        }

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
            this.label_DeviceName = new Label();
            this.myTextBox_DeviceName = new MyTextBox();
            this.flowLayoutPanel_Rx = new FlowLayoutPanel();
            this.SuspendLayout();
            this.label_DeviceName.AutoSize = true;
            this.label_DeviceName.ForeColor = Color.White;
            this.label_DeviceName.Location = new Point(10, 10);
            this.label_DeviceName.Name = "label_DeviceName";
            this.label_DeviceName.Text = "Dante";
            this.myTextBox_DeviceName.Location = new Point(80, 6);
            this.myTextBox_DeviceName.Name = "myTextBox_DeviceName";
            this.myTextBox_DeviceName.Size = new Size(160, 22);
            this.myTextBox_DeviceName.IsNumberText = false;
            this.flowLayoutPanel_Rx.Location = new Point(10, 36);
            this.flowLayoutPanel_Rx.Name = "flowLayoutPanel_Rx";
            this.flowLayoutPanel_Rx.Size = new Size(440, 320);
            this.flowLayoutPanel_Rx.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel_Rx.WrapContents = false;
            this.flowLayoutPanel_Rx.AutoScroll = true;
            this.flowLayoutPanel_Rx.BackColor = Color.Transparent;
            this.Controls.Add(this.label_DeviceName);
            this.Controls.Add(this.myTextBox_DeviceName);
            this.Controls.Add(this.flowLayoutPanel_Rx);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.Name = "DanteMixerView";
            this.Size = new Size(470, 365);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 每个本机接收通道一行
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The RxList count decides how many rows are built; an empty list leaves the panel
            // empty.
            LocalDevice local = DanteManager.CurrentDanteConfig.Local;
            myTextBox_DeviceName.Value = local.Name;
            // Layout is suspended while the lines are added and resumed once at the end, with a
            // single layout pass.
            flowLayoutPanel_Rx.SuspendLayout();
            for (int i = 0; i < local.RxList.Count; i++)
            {
                Panel line = new Panel();
                line.Margin = new Padding(0, 2, 0, 2);
                line.Size = new Size(420, 15);
                CheckedButton mark = new CheckedButton();
                mark.Name = "checkedButton_Mark" + i;
                mark.Location = new Point(0, 1);
                mark.Size = new Size(14, 13);
                mark.CheckedBackPic = Resources.Button_Chan_On;
                mark.UnCheckedBackPic = Resources.Button_MatrixMixer_Off;
                DanteReciverRouterControl row = new DanteReciverRouterControl();
                row.Name = "danteReciverRouterControl" + i;
                row.Location = new Point(20, 1);
                // RxNum is 1-based for display, so the first RxList entry shows as "1".
                row.RxNum = (i + 1).ToString();
                // Each row gets its own new NotifyValue wrapping the RxChannel object taken from
                // the config list.
                row.RxChan = new NotifyValue<RxChannel>() { Value = local.RxList[i] };
                line.Controls.Add(mark);
                line.Controls.Add(row);
                rowMarks.Add(mark);
                rows.Add(row);
                flowLayoutPanel_Rx.Controls.Add(line);
            }
            flowLayoutPanel_Rx.ResumeLayout(true);
            // Init reassigns current so the menu actions target this view, even if another
            // instance was constructed after it.
            current = this;
        }

        /// <summary>
        /// 标记所有行
        /// </summary>
        public static void SelectAll()
        {
            SetMarks(mark => true);
        }

        /// <summary>
        /// 清除所有行标记
        /// </summary>
        public static void ClearAll()
        {
            SetMarks(mark => false);
        }

        /// <summary>
        /// 反选行标记
        /// </summary>
        public static void Invert()
        {
            SetMarks(mark => !mark);
        }

        /// <summary>
        /// Applies change to each mark's current state, so Invert turns a checked mark off and an
        /// unchecked one on. Nothing happens when no view is live, for example after ViewDispose
        /// has cleared the reference.
        /// </summary>
        private static void SetMarks(Func<bool, bool> change)
        {
            if (current == null)
            {
                return;
            }
            foreach (CheckedButton mark in current.rowMarks)
            {
                mark.Checked = change(mark.Checked);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The static reference is cleared only if it still points here, so disposing an older
            // instance does not detach the menu from a newer one.
            if (current == this)
            {
                current = null;
            }
            this.Dispose();
        }
    }
}
