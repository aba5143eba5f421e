/*
 * A collection view that hosts the speech panel. Init takes the SpeechView from ViewCollection,
 * attaches the SpeechViewData from ViewDataService and adds it to this collection. ChangeVersion
 * reloads the view data into the same view without adding it again.
 */
using Smart.Basic;
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenriLor;

namespace Smart.WinUI.View
{
	[System.ComponentModel.ToolboxItem(false)]
	public class SpeechDetailView : BaseCollectionView
	{
		private System.ComponentModel.IContainer components;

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
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}

		public SpeechDetailView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 初始化话筒面板控件
		/// </summary>
		public override void Init()
		{
			base.Init();
            #region 话筒核心初始化
            SpeechView view = ViewCollection.GetView<SpeechView>();
            view.SpeechViewData = ViewDataService.GetViewData<SpeechViewData>();
            AddView(view);
            #endregion
        }

        public override void ChangeVersion()
        {
            base.ChangeVersion();
            // Only the data is swapped here, because Init has already added the view.
            SpeechView view = ViewCollection.GetView<SpeechView>();
            view.SpeechViewData = ViewDataService.GetViewData<SpeechViewData>();
        }
	}
}
