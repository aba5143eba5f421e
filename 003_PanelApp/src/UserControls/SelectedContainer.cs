/*
 * A WinForms container holds at most one child that implements ICommandSource. At runtime it
 * becomes a configuration surface where clicks toggle a red selection border. Loading turns config
 * mode on outside the designer. Any change of config mode clears the selection and hides
 * ControlBase children while config mode is on, and OnPaint draws those children itself through
 * PaintIts. The control's Region follows its size as an ellipse or a rectangle, and the border is
 * drawn in the same shape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Smart.Basic.Command;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;

namespace PanelApp.UserControls
{
    [Designer(typeof(ParentControlDesigner))]
    public partial class SelectedContainer : UserControl
    {
        private bool isConfigMode, isSelected, isRoundRegion;
        /// <summary>
        /// The pen width of 2 also sets how far OnPaint insets the border rectangle.
        /// </summary>
        private Pen selectedBorderPen = new Pen(Color.Red, 2.0f);

        public event EventHandler IsSelectedChanged;

        public SelectedContainer()
        {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.Selectable, true);
            DoubleBuffered = true;
            // ResizeRedraw makes every resize repaint the whole control, so the border and the
            // painted child follow the new size.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }

        public bool IsConfigMode
        {
            get { return isConfigMode; }
            set
            {
                if (isConfigMode != value)
                {
                    isConfigMode = value;
                    // The selection is cleared first, which may raise IsSelectedChanged, and then
                    // the control repaints.
                    OnIsDesignerModeChanged();
                    Invalidate();
                }
            }
        }

        void OnIsDesignerModeChanged()
        {
            IsSelected = false;
            foreach (Control control in this.Controls)
            {
                // Only ControlBase children are hidden or shown; other children keep their
                // visibility.
                if (control is ControlBase)
                    control.Visible = IsConfigMode == false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            MultiDpi.ChangeDpi(this);
            // In the designer, config mode stays off; at runtime the control always starts in
            // config mode.
            if (DesignMode == false)
            {
                IsConfigMode = true;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (IsConfigMode)
            {
                // Each click flips the selection, but only in config mode; otherwise clicks leave
                // it unchanged.
                IsSelected = !IsSelected;
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    Invalidate();
                    // The event fires only on a real change, after the field is set and a repaint
                    // is queued.
                    if (IsSelectedChanged != null)
                        IsSelectedChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool IsRoundRegion
        {
            get { return isRoundRegion; }
            set
            {
                if (value != isRoundRegion)
                {
                    isRoundRegion = value;
                    UpdateRegion();
                }
            }
        }

        void UpdateRegion()
        {
            // The shape is built from the current size; at 86x35, the round region is an ellipse
            // inscribed in 86x35.
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            if (IsRoundRegion)
            {
                GraphicsPath gp = new GraphicsPath();
                gp.AddEllipse(rect);
                Region = new Region(gp);
            }
            else
            {
                Region = new Region(rect);
            }
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draw Inner Control
            if (this.Controls.Count > 0)
            {
                ControlBase controlUI;
                foreach (Control control in this.Controls)
                {
                    controlUI = control as ControlBase;
                    if (controlUI != null)
                    {
                        // The container's own Graphics and the child's bounds in container
                        // coordinates are passed, so the child draws onto the container's surface.
                        controlUI.PaintIts(new PaintEventArgs(e.Graphics, new Rectangle(controlUI.Location, controlUI.Size)));
                    }
                }
            }

            // Draw Select Border
            if (this.DesignMode || (IsConfigMode && isSelected))
            {
                int halfPenWidth = (int)selectedBorderPen.Width;
                // With a pen width of 2 and a size of 86x35, the border rectangle is (1, 1, 82,
                // 31).
                Rectangle realRect = new Rectangle(halfPenWidth / 2, halfPenWidth / 2, Width - halfPenWidth * 2, Height - halfPenWidth * 2);

                if (IsRoundRegion)
                {
                    e.Graphics.DrawEllipse(selectedBorderPen, realRect);
                }
                else
                {
                    e.Graphics.DrawRectangle(selectedBorderPen, realRect);
                }
            }
        }

        public ICommandSource InnerControl
        {
            get
            {
                // Only the first child is considered; null comes back when there are no children.
                if (this.Controls.Count > 0)
                    return this.Controls[0] as ICommandSource;
                return null;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // A second child, or any child that isn't an ICommandSource, is removed as soon as it
            // is added, so at most one ICommandSource child remains.
            if (this.Controls.Count > 1 || !(e.Control is ICommandSource))
            {
                this.Controls.Remove(e.Control);
                return;
            }
            this.Invalidate();
        }
    }
}
