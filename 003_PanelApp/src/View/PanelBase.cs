/*
 * Hosts a panel whose controls each sit inside a SelectedContainer, and switches it between
 * configuration and simulation. On load, or when Panel is assigned, the control tree is walked to
 * collect every container that holds an inner control. That list then drives single selection,
 * filling the WallPanel's control list, pushing config mode to each container and wiring
 * simulation events. BeingRunMode saves and builds the panel configuration, binds knob, key and
 * parameter-display handlers and starts SimulationControl; EndRunMode unbinds them, stops the
 * simulation and resets the displays. SelectedContainerList must already exist before IsConfigMode
 * or either run-mode method is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PanelApp.UserControls;
using Smart.Basic.Command;
using Smart.Basic.Shingle;
using Smart.Common.Lib;
using ZenriLor;
using Smart.WinUI.UserControls;

namespace PanelApp.View
{
    /// <summary>
    /// 面板的基类.
    /// 面板的构成原则: 面板上任何控件, 必需包含在 SelectedContainer. 
    /// </summary>
    [ToolboxItem(false)]
    public class PanelBase : UserControl, IPanelView
    {
        /// <summary>
        /// Starts true, but only this field holds it; the containers receive a mode only when the
        /// IsConfigMode setter runs.
        /// </summary>
        private bool isConfigMode = true;
        private SelectedContainer currentSelected;
        /// <summary>
        /// 当前选中的控件 SelectedContainer. 
        /// 每次更改后, 面板都会激发其 <see cref="CurrentSelectedChanged"/> 事件.
        /// </summary>
        public SelectedContainer CurrentSelected
        {
            get { return this.currentSelected; }
            set
            {
                // Assigning the same container again, or null while already null, raises no
                // CurrentSelectedChanged event.
                if (this.currentSelected != value)
                {
                    this.currentSelected = value;
                    if (this.CurrentSelectedChanged != null)
                        this.CurrentSelectedChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// 激发 <see cref="CurrentSelected"/> 的值发生了改变.
        /// </summary>
        public event EventHandler CurrentSelectedChanged;

        /// <summary>
        /// 面板上所有包含控件的 SelectedContainer.
        /// </summary>
        protected List<SelectedContainer> SelectedContainerList;
        /// <summary>
        /// 标志是否正在改变选中的其它 SelectedContainer.
        /// </summary>
        private bool isChangeOtherSelecting = false;

        private System.ComponentModel.IContainer components = null;

        public PanelBase()
        {
            // Double buffering with user painting is switched on before the designer code runs, so
            // the panel and its background image redraw without flicker on resize.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            this.InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // DPI scaling runs on every load, in the designer as well as at run time.
            MultiDpi.ChangeDpi(this);

            // The container list is built only at run time, so opening the panel in the designer
            // subscribes no selection handlers.
            if (!this.DesignMode)
            {
                this.InitContainerList();
            }
        }

        /// <summary>
        /// 用给定的面板配置信息, 初始化面板.
        /// </summary>
        protected void InitPanel()
        {
            // The control list is cleared first, so assigning another panel refills it rather than
            // appending duplicates; the list is filled in the order the tree walk found the
            // containers.
            Panel.ControlList.Clear();
            this.InitContainerList();

            ICommandSource comSource;
            foreach (SelectedContainer sc in this.SelectedContainerList)
            {
                comSource = sc.InnerControl;
                if (comSource != null)
                {
                    this.Panel.ControlList.Add(comSource);
                }
            }
        }
        /// <summary>
        /// 初始化 <see cref="SelectedContainerList"/>. 
        /// </summary>
        private void InitContainerList()
        {
            // Only the first call builds the list; later calls, from OnLoad or InitPanel, reuse
            // it, so containers added to the form afterwards are never registered.
            if (this.SelectedContainerList == null)
            {
                this.SelectedContainerList = new List<SelectedContainer>();
                this.InitSelectedContainer(this);
            }
        }
        /// <summary>
        /// Recursion stops at the first container that has an inner control, so containers nested
        /// inside it are not registered; a container with no inner control is searched like any
        /// other parent.
        /// </summary>
        private void InitSelectedContainer(Control control)
        {
            SelectedContainer sc = control as SelectedContainer;
            if (sc != null && sc.InnerControl != null)
            {
                this.SelectedContainerList.Add(sc);
                // The list is built once, so each container gets this handler only once.
                sc.IsSelectedChanged += new EventHandler(sc_IsSelectedChanged);
            }
            else if (control.Controls.Count > 0)
            {
                foreach (Control subC in control.Controls)
                {
                    this.InitSelectedContainer(subC);
                }
            }
        }
        /// <summary>
        /// 当每个 SelectedContainer 的选中状态发生改变后, 都要激发此事件.
        /// </summary>
        private void sc_IsSelectedChanged(object sender, EventArgs e)
        {
            SelectedContainer selected = sender as SelectedContainer;
            // A sender that is not a SelectedContainer is treated as a deselection.
            bool isSelected = selected != null && selected.IsSelected;

            // 不在改变其它 SelectedContainer 时, 才更改 CurrentSelected 的引用.
            if (!this.isChangeOtherSelecting)
                this.CurrentSelected = isSelected ? selected : null;

            this.isChangeOtherSelecting = true;
            // Deselecting a container only clears CurrentSelected; the other containers are left
            // as they are.
            if (isSelected)
            {
                this.SelectedContainerList.ForEach(sc =>
                {
                    sc.IsSelected = sc == selected;
                });
            }
            this.isChangeOtherSelecting = false;
        }

        private WallPanel panel;
        /// <summary>
        /// 本面板对应的 <see cref="Smart.Basic.Shingle.WallPanel"/> 对象.  
        /// </summary>
        public WallPanel Panel
        {
            get { return this.panel; }
            set
            {
                if (this.panel != value)
                {
                    this.panel = value;
                    // Assigning a different WallPanel rebuilds its control list from this panel's
                    // containers.
                    this.InitPanel();
                }
            }
        }

        /// <summary>
        /// 获取 CurrentSelected.InnerControl. 
        /// 如果CurrentSelected为null, 则返回null. 
        /// </summary>
        public ICommandSource CurerntControl
        {
            get { return this.CurrentSelected != null ? this.CurrentSelected.InnerControl : null; }
            set
            {
                // The assigned value is not stored; assigning only raises CurrentChanged, and the
                // getter keeps following CurrentSelected.
                if (this.CurrentChanged != null)
                    this.CurrentChanged(this, new EventArgs());
            }
        }
        public event EventHandler CurrentChanged;

        /// <summary>
        /// 是不是配置模式. 
        /// </summary>
        public bool IsConfigMode
        {
            get { return this.isConfigMode; }
            set
            {
                this.isConfigMode = value;
                // Requires SelectedContainerList to be built, because every registered container
                // is given the same mode.
                this.SelectedContainerList.ForEach(s => s.IsConfigMode = value);
            }
        }
        public void BeingRunMode()
        {
            // Without a WallPanel nothing happens and the panel stays in configuration mode.
            if (this.panel != null)
            {
                this.IsConfigMode = false;

                // The current settings are saved before BuildStruct, so the structure handed to
                // BeginSimulation is built after they are stored.
                this.Panel.SaveCurrentConfig();
                ZenriLor.Panel_Cfg_t panelCfgStruct = this.Panel.BuildStruct();

                // 更新控件.
                PanelManager.UpdateTarget(this.panel);
                // Handlers are bound before BeginSimulation is called, so they are in place when
                // the simulation starts.
                this.BindSimulationEvent();

                SimulationControl.BeginSimulation(this.Panel.PanelRepInfo, panelCfgStruct);
            }
        }
        public void EndRunMode()
        {
            // There is no panel check here; removing handlers that were never added is harmless
            // for C# events.
            this.IsConfigMode = true;
            this.UnBindSimulationEvent();
            SimulationControl.EndSimulation();
            this.ClearSimulationStatus();
        }
        /// <summary>
        /// 清除仿真状态.
        /// </summary>
        private void ClearSimulationStatus()
        {
            // Each inner control is reset by its runtime type, and the first matching type wins;
            // controls of other types keep whatever state the simulation left.
            foreach (SelectedContainer sc in this.SelectedContainerList)
            {
                if (sc.InnerControl is Smart.WinUI.UserControls.InstructLamp)
                {
                    (sc.InnerControl as Smart.WinUI.UserControls.InstructLamp).CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else if (sc.InnerControl is LevelDisplay)
                {
                    (sc.InnerControl as LevelDisplay).CurrentValue = 0;
                }
                else if (sc.InnerControl is Smart.Common.UserControls.RoundLevelDisplay)
                {
                    (sc.InnerControl as Smart.Common.UserControls.RoundLevelDisplay).CurrentValue = 0;
                }
                else if (sc.InnerControl is Smart.Common.UserControls.LoopKnob)
                {
                    (sc.InnerControl as Smart.Common.UserControls.LoopKnob).CurrentAngle = 0;
                }
            }
        }
        /// <summary>
        /// 绑定仿真事件.
        /// </summary>
        private void BindSimulationEvent()
        {
            // 接收打印参数事件..
            SimulationControl.ParamDispalyed += new EventHandler<DisplayControlValueEventArgs>(this.SimulationControl_ParamDispalyed);

            ControlBase cBase;
            NormalButton key;
            Smart.Common.UserControls.LoopKnob knob;
            foreach (SelectedContainer sc in this.SelectedContainerList)
            {
                cBase = sc.InnerControl as ControlBase;
                if (cBase != null)
                {
                    // The branch is chosen by the host's ControlType, not by the runtime type, and
                    // the cast that follows relies on the two agreeing.
                    switch (cBase.Host.ControlType)
                    {
                        case ControlType.Normal_Key:
                            key = cBase as NormalButton;
                            key.CheckedChanged += new EventHandler(key_CheckedChanged);
                            break;
                        case ControlType.Knob:
                            knob = cBase as Smart.Common.UserControls.LoopKnob;
                            knob.AngleChanged += new EventHandler<Smart.Common.UserControls.AngleChangeEventArgs>(this.knob_AngleChanged);
                            break;
                        // Other control types get no simulation handler.
                        default: continue;
                    }
                }
            }
        }
        /// <summary>
        /// 当旋钮角度改变时, 执行仿真计算.
        /// </summary>
        private void knob_AngleChanged(object sender, Smart.Common.UserControls.AngleChangeEventArgs e)
        {
            // The knob's ControlID and the number of marks it moved are passed on to the
            // simulation.
            SimulationControl.KnobControl((sender as ControlBase).ControlID, e.ChangeMarkNum);
        }
        /// <summary>
        /// 当 Button 单击时(checked 设置为true), 执行仿真计算.. 
        /// </summary>
        private void key_CheckedChanged(object sender, EventArgs e)
        {
            NormalButton key = sender as NormalButton;
            // Only a change to checked reaches the simulation; unchecking a key sends nothing.
            if (key.Checked)
            {
                SimulationControl.KeyControl(key.ControlID);
            }
        }
        /// <summary>
        /// 取消绑定仿真事件.
        /// </summary>
        private void UnBindSimulationEvent()
        {
            // 接收打印参数事件..
            SimulationControl.ParamDispalyed -= new EventHandler<DisplayControlValueEventArgs>(this.SimulationControl_ParamDispalyed);

            ControlBase cBase;
            NormalButton key;
            Smart.Common.UserControls.LoopKnob knob;
            foreach (SelectedContainer sc in this.SelectedContainerList)
            {
                cBase = sc.InnerControl as ControlBase;
                if (cBase != null)
                {
                    switch (cBase.Host.ControlType)
                    {
                        case ControlType.Normal_Key:
                            key = cBase as NormalButton;
                            // Removal works with a new delegate instance because delegates compare
                            // equal by target and method.
                            key.CheckedChanged -= new EventHandler(key_CheckedChanged);
                            break;
                        case ControlType.Knob:
                            knob = cBase as Smart.Common.UserControls.LoopKnob;
                            knob.AngleChanged -= new EventHandler<Smart.Common.UserControls.AngleChangeEventArgs>(this.knob_AngleChanged);
                            break;
                        default: continue;
                    }
                }
            }
        }
        /// <summary>
        /// 接收C核打印参数.
        /// </summary>
        private void SimulationControl_ParamDispalyed(object sender, DisplayControlValueEventArgs e)
        {
            // Parameters whose ID matches no registered control are ignored.
            ControlBase cBase = this.GetControlByID(e.ID);
            if (cBase != null)  // 控件存在.
            {
                switch (cBase.Host.ControlType)
                {
                    case ControlType.Level_Display:
                        
                        // RoundLevelDisplay is tested before LevelDisplay. If e.Value is a
                        // floating value, the int cast truncates it, so 42.9 is shown as 42.
                        if(cBase is Smart.Common.UserControls.RoundLevelDisplay)
                        {
                            Smart.Common.UserControls.RoundLevelDisplay rcLevelDisplay = cBase as Smart.Common.UserControls.RoundLevelDisplay;
                            rcLevelDisplay.CurrentValue = (int)e.Value;
                        }
                        else if (cBase is LevelDisplay)
                        {
                            LevelDisplay levelDisplay = cBase as LevelDisplay;
                            levelDisplay.CurrentValue = (int)e.Value;
                        }
                        else
                        {
                            // The exception propagates out of this handler to whatever raised
                            // ParamDispalyed.
                            throw new Exception("不支持的控件类型. ");
                        }
                        break;
                    case ControlType.RoundKeyBack:
                    case ControlType.RoundKeyFont:
                        Smart.WinUI.UserControls.InstructLamp lamp = cBase as Smart.WinUI.UserControls.InstructLamp;
                        // The LED status value is used directly as the CheckState value, except
                        // for flashing, which leaves the lamp unchanged.
                        LedStatus status = (LedStatus)e.Value;
                        if (status != LedStatus.LIGHT_FLASH) // 闪烁的情况不处理.
                            lamp.CheckState = (CheckState)status;
                        break;
                }
            }
        }
        /// <summary>
        /// 获取指定ID的控件. 如果没有则返回null.
        /// </summary>
        /// <param name="cid"></param>
        /// <returns></returns>
        private ControlBase GetControlByID(ushort cid)
        {
            // A linear search runs for every parameter event; if two controls share an ID, the
            // first in tree order wins.
            foreach (SelectedContainer sc in this.SelectedContainerList)
            {
                if (sc.InnerControl != null && sc.InnerControl.Host.ControlID == cid)
                {
                    return sc.InnerControl as ControlBase;
                }
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 必需 - 不要修改
        /// 此方法的内容由代码编辑器修改.
        /// </summary>        
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PanelBase";

            this.ResumeLayout(false);
        }
    }
}
