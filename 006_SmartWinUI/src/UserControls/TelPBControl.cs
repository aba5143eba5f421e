/*
 * Shows one phone-book entry as a name button and a number button side by side. Each property
 * writes its value into the buttons only when the value changes. PBChecked keeps both halves
 * selected together, and a double-click on either half is passed on as UDoubleClick. ViewDispose
 * detaches the handlers and clears the stored state.
 */
using System;
using System.Windows.Forms;
namespace Smart.WinUI.UserControls
{
    public partial class TelPBControl : Smart.WinUI.View.BaseView
    {
        public event EventHandler UDoubleClick;
        public System.Windows.Forms.ContextMenuStrip contextMenu = new ContextMenuStrip();
        public int ID { get; set; }

        private string pBName = "";
        public string PBName
        {
            get
            {
                return pBName;
            }
            set
            {
                // An unchanged value is not written again, so setting "A" twice assigns MyText
                // only once.
                if (pBName != value)
                {
                    pBName = value;
                    checkedButton_PBName.MyText = pBName;
                }
            }
        }
        private string pBnum = "";
        public string PBnum
        {
            get
            {
                return pBnum;
            }
            set
            {
                if (pBnum != value)
                {
                    pBnum = value;
                    checkedButton_PBNum.MyText = pBnum;
                }
            }
        }
        private bool pbchecked = false;
        /// <summary>
        /// Gets or sets a value indicating whether [checked].
        /// </summary>
        /// <value><c>true</c> if [checked]; otherwise, <c>false</c>.</value>
        public bool PBChecked
        {
            get
            {
                return pbchecked;
            }
            set
            {
                if (pbchecked != value)
                {
                    pbchecked = value;
                    // Both halves get the same state, so the entry appears selected as a whole.
                    checkedButton_PBNum.Checked = pbchecked;
                    checkedButton_PBName.Checked = pbchecked;
                }
            } 
        }

        public ContextMenuStrip CheckContextMenu
        {
            // The field starts as a new strip that no button holds. The buttons get a menu only
            // after a different strip is assigned through this setter, and writing the public
            // field directly does not reach them.
            get { return contextMenu; }
            set
            {
                if (contextMenu != value)
                {
                    contextMenu = value;
                    this.checkedButton_PBNum.ContextMenuStrip = contextMenu;
                    this.checkedButton_PBName.ContextMenuStrip = contextMenu;
                    this.checkedButton_PB.ContextMenuStrip = contextMenu;
                    this.ContextMenuStrip = contextMenu;
                }
            }
        }

        public TelPBControl()
        {
            InitializeComponent();
            Init();
            // ChangeLanguage is public, so it can be called again later to refresh the tooltips.
            ChangeLanguage();
        }

        public void ChangeLanguage()
        {
            toolTip1.SetToolTip(this.checkedButton_PBName, Smart.WinUI.Properties.Resources.TelView_Contact);
            toolTip1.SetToolTip(this.checkedButton_PBNum, Smart.WinUI.Properties.Resources.InitForm_TEL);
        }

        private void checkedButton_PBName_DoubleClick(object sender, EventArgs e)
        {
            if (UDoubleClick != null)
            {
                // The sender passed on is the inner button that was clicked, not this control.
                UDoubleClick.Invoke(sender, e);
            }
        }

        public override void ViewDispose()
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in InitializeComponent.
            this.checkedButton_PBNum.DoubleClick -= new EventHandler(this.checkedButton_PBName_DoubleClick);
            this.checkedButton_PBName.DoubleClick -= new EventHandler(this.checkedButton_PBName_DoubleClick);
            contextMenu = null;
            // After this, PBnum and PBName return null instead of an empty string.
            pBnum = null;
            pBName = null;
            base.Dispose();
        }
    }
}
