/*
 * Keeps a host panel and two labels in step with the current panel held by the static
 * PanelManager. On each current-panel change, the labels are refilled and a view type matching the
 * panel's type is built and put into the host panel. The shown view's selection events are then
 * relayed back to that panel. Events hook up in the constructor, and a placeholder panel is shown
 * until a real one is current.
 */
namespace PanelApp.UserControls
{
    using ZenriLor;
    using Smart.Basic;
    using Smart.Basic.Shingle;
    using Smart.WinUI.UserControls;
    using PanelApp.View;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Subscribes to static PanelManager events and never unsubscribes, so an instance stays
    /// reachable for as long as those events hold it.
    /// </summary>
    public class PanelInfoBinding
    {
        private Label label_PanelIP;
        private Label label_PanelName;
        private UPanel panel_PanelView;

        public PanelInfoBinding(Label IPLabel, Label nameLabel, UPanel panelView)
        {
            this.label_PanelIP = IPLabel;
            this.label_PanelName = nameLabel;
            this.panel_PanelView = panelView;
            this.Init();
        }

        private void Init()
        {
            // PanelManager_SetPanelSysInfoed refreshes only the labels; the view is rebuilt only
            // when the current panel changes.
            PanelManager.CurrentPanelChanged += new EventHandler(this.PanelManager_CurrentPanelChanged);
            PanelManager.SetPanelSysInfoed += new EventHandler<NetEventArgs>(this.PanelManager_SetPanelSysInfoed);
            // A placeholder panel with a zero IP, so that the host shows a layout before any panel
            // is current.
            Panel_Sys_t panel_sys = new Panel_Sys_t {
                IP = new byte[4],
                Mask = new byte[] { 0xff, 0xff, 0xff, 0 },
                Name = "TestPanel".ToByteArray(0x20)
            };
            WallPanel panel = new WallPanel {
                PanelRepInfo = new Panel_RepInfo_t { 
                    Type = PanelType.PT_RT_TP4,
                    SysCfg = panel_sys
                }
            };
            this.PanelView = this.GetPanelView(panel);
            // Called directly with a null sender to sync the UI with whatever panel is already
            // current. If none is, the host is disabled and the labels cleared, but the
            // placeholder view stays visible.
            this.PanelManager_CurrentPanelChanged(null, EventArgs.Empty);
        }

        private void PanelManager_CurrentPanelChanged(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel != null)
            {
                this.panel_PanelView.Enabled = true;
                this.label_PanelIP.Text = PanelManager.CurrentPanel.PanelRepInfo.IP.ToString();
                this.label_PanelName.Text = PanelManager.CurrentPanel.PanelRepInfo.SysCfg.Name.ToUTF8String();
                // The new view is put in place before LoadConfig runs.
                this.PanelView = this.GetPanelView(PanelManager.CurrentPanel);
                PanelManager.CurrentPanel.LoadConfig(PanelManager.CurrentPanel.CurrentConfig);
            }
            else
            {
                this.panel_PanelView.Enabled = false;
                this.label_PanelIP.Text = "";
                this.label_PanelName.Text = "";
            }
            // Clears any selection on the view, whether it was just built or kept as the
            // placeholder.
            if (this.PanelView.CurrentSelected != null)
            {
                this.PanelView.CurrentSelected.IsSelected = false;
            }
        }

        private void PanelManager_SetPanelSysInfoed(object sender, NetEventArgs e)
        {
            if (PanelManager.CurrentPanel != null)
            {
                this.label_PanelIP.Text = PanelManager.CurrentPanel.PanelRepInfo.IP.ToString();
                this.label_PanelName.Text = PanelManager.CurrentPanel.PanelRepInfo.SysCfg.Name.ToUTF8String();
            }
        }

        public PanelBase PanelView
        {
            get
            {
                if (this.panel_PanelView.Controls.Count > 0)
                {
                    // Only the first child is read; if it is not a PanelBase, the result is null.
                    return (this.panel_PanelView.Controls[0] as PanelBase);
                }
                return null;
            }
            set
            {
                // Unbinding has to come before Controls.Clear, since the getter finds the old view
                // through Controls[0]; once the host is cleared it returns null, and the old
                // handler would stay attached.
                this.UnBindPanelView();
                this.panel_PanelView.SuspendLayout();
                this.panel_PanelView.Controls.Clear();
                this.panel_PanelView.AutoScaleMode = AutoScaleMode.Dpi;
                value.AutoScaleMode = AutoScaleMode.Dpi;
                this.panel_PanelView.Controls.Add(value);
                if (value != null)
                {
                    // Centres the view in the host's client area, e.g. a 400x300 view in an
                    // 800x600 area lands at (200,150); a view larger than the host gets negative
                    // coordinates.
                    value.Location = new Point((this.panel_PanelView.ClientSize.Width - value.Width) / 2, (this.panel_PanelView.ClientSize.Height - value.Height) / 2);
                }
                this.panel_PanelView.ResumeLayout();
                // Runs after Add so that the getter returns the new view.
                this.BindPanelView();
            }
        }

        private void UnBindPanelView()
        {
            if (this.PanelView != null)
            {
                this.PanelView.CurrentSelectedChanged -= new EventHandler(this.view_CurrentSelectedChanged);
            }
        }

        private void BindPanelView()
        {
            if (this.PanelView != null)
            {
                this.PanelView.CurrentSelectedChanged += new EventHandler(this.view_CurrentSelectedChanged);
            }
        }

        /// <summary>
        /// Copies the view's selected control onto the current panel; when the selection becomes
        /// null, the panel's current configuration is saved.
        /// </summary>
        private void view_CurrentSelectedChanged(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel != null)
            {
                PanelManager.CurrentPanel.CurrentControl = this.PanelView.CurerntControl;
                if (this.PanelView.CurerntControl == null)
                {
                    PanelManager.CurrentPanel.SaveCurrentConfig();
                }
            }
        }

        /// <summary>
        /// Maps the panel's type to a matching view class and attaches the panel to it; any other
        /// type throws.
        /// </summary>
        private PanelBase GetPanelView(WallPanel wp)
        {
            PanelBase view;
            switch (wp.PanelRepInfo.Type)
            {
                case PanelType.PT_RT_VOL:
                    view = new PanelView_RC_VOL();
                    break;

                case PanelType.PT_RT_TP4:
                    view = new PanelView_RC_TP4();
                    break;

                case PanelType.PT_RT_PS:
                    view = new PanelView_RC_PS();
                    break;

                case PanelType.PT_RT_MIX:
                    view = new PanelView_RC_MIX();
                    break;

                case PanelType.PT_RT_MEX4:
                    view = new PanelView_RC_MEX4();
                    break;

                case PanelType.PT_RC_Dev:
                    view = new PanelView_RC_Dev();
                    break;

                default:
                    throw new Exception("未定义的面板类型.");
            }
            view.Panel = wp;
            return view;
        }
    }
}
