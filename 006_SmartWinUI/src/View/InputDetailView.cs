/*
 * Stacks the input source, EQ, expander, compressor and AGC views into one detail page for a
 * single input channel. Init takes the five views from ViewCollection, adds them, links their
 * selection under "InputDetail" and loads channel 0's data. After that, changing ChanNumber
 * reloads each view's data from ViewDataService for the new channel.
 */
namespace Smart.WinUI.View {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Smart.Common.Lib;
    using Smart.WinUI.Service;

    /// <summary>
    /// 输入通道详细界面：输入源、参量均衡、扩展器、压缩器、自动增益(菜单按DetailViewType.InputDetailView打开)
    /// </summary>
    [ToolboxItem(false)]
    public class InputDetailView : BaseCollectionView, IChanDetailView
    {
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Defaults to 0, which is the channel Init loads.
        /// </summary>
        private int chanNumber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.None;
        }

        public InputDetailView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // Layout is suspended while the five views are added and bound, so the page is laid
            // out once at ResumeLayout.
            this.SuspendLayout();

            List<BaseView> views = new List<BaseView>();
            views.Add(ViewCollection.GetView<InputSourceView>());
            views.Add(ViewCollection.GetView<EQView>());
            views.Add(ViewCollection.GetView<ExpanderView>());
            views.Add(ViewCollection.GetView<CompressView>());
            views.Add(ViewCollection.GetView<AGCView>());

            this.AddView(views.ToArray());

            // Casting the BaseView[] to ISelectedable[] depends on BaseView implementing
            // ISelectedable. If it does not, the array cast throws InvalidCastException at run
            // time.
            SelectedBinding.Binding("InputDetail", (ISelectedable[])views.ToArray());

            // chanNumber starts at 0, so channel 0's data is loaded here.
            ChanNumberChanged();

            this.ResumeLayout(false);
        }

        public int ChanNumber
        {
            get
            {
                return chanNumber;
            }
            set
            {
                // Assigning the current value again does nothing, so the views are not reloaded
                // for the same channel.
                if (chanNumber != value)
                {
                    chanNumber = value;

                    ChanNumberChanged();
                }
            }
        }

        private void ChanNumberChanged()
        {
            // The detail page's ChanNumber goes unchanged to ViewDataService for each of the five
            // data types. That way all five views always show the same channel.
            ViewCollection.GetView<InputSourceView>().InputSViewData = ViewDataService.GetViewData<InputSourceViewData>(ChanNumber);
            ViewCollection.GetView<EQView>().EQViewData = ViewDataService.GetViewData<EQViewData>(ChanNumber);
            ViewCollection.GetView<ExpanderView>().ExpViewData = ViewDataService.GetViewData<ExpanderViewData>(ChanNumber);
            ViewCollection.GetView<CompressView>().CompViewData = ViewDataService.GetViewData<CompressViewData>(ChanNumber);
            ViewCollection.GetView<AGCView>().AgcViewData = ViewDataService.GetViewData<AGCViewData>(ChanNumber);
        }
    }
}
