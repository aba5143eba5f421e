/*
 * Builds a detail page that holds a digital output mixer view followed by a row of DAllMixerView
 * pages, eight normally or sixteen when the module is Dante or NewEX. Init creates and configures
 * the pages, ChangeLanguage refreshes their titles, and ChangeVersion rebinds their data. All
 * three methods fetch the same named views from ViewCollection, so their channel-count checks must
 * stay identical.
 */
namespace Smart.WinUI.View
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;

  using Smart.Basic.Configuration;
  using Smart.Common.Lib;
  using Smart.WinUI.Properties;
  using Smart.WinUI.Service;

  /// <summary>
  /// DAllMixerDetailView
  /// </summary>
  [ToolboxItem(false)]
  public class DAllMixerDetailView : BaseCollectionView
  {
    #region 변수(Variables)

    /// <summary>
    /// 필수 디자이너 변수입니다.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #endregion

    #region 리소스 정리(Resources Disposing)

    /// <summary>
    /// 사용 중인 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on an explicit dispose, not from a finalizer.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region 컴포넌트 디자이너에서 생성한 코드(Component Designer generated code)

    /// <summary>
    /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    }

    #endregion

    /// <summary>
    /// DAllMixerDetailView
    /// </summary>
    public DAllMixerDetailView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// DAllMixerDetailView 초기화
    /// </summary>
    public override void Init()
    {
      base.Init();
      // The output mixer view is added before layout is suspended, so it comes ahead of the mixer
      // pages.
      BaseView view2 = ViewCollection.GetView<DigitalOutputMixerView>();
      this.AddView(view2);
      view2.Title = Resources.DigitalOutputMixerView_text;


      // Layout stays suspended while up to sixteen views are added; it is resumed at the end of
      // Init.
      this.PageFlowLayoutPanelSuspendLayout();
      this.SuspendLayout();

      List<DAllMixerView> dAllMixerViews = new List<DAllMixerView>();

      for (int i = 0; i < 16; i++)
      {
        // Stopping at eight keeps the later loops aligned, since they repeat this same test.
        if (i >= 8 &&
            BasicConfig.ModuleConfig.ModuleInfo.IsDante == false &&
            BasicConfig.ModuleConfig.ModuleInfo.IsNewEX == false)
        {
          break;
        }
        // Views are looked up by name, so ChangeLanguage and ChangeVersion get these same
        // instances back.
        DAllMixerView dAllMixerView = ViewCollection.GetView<DAllMixerView>("DAllMixerView" + i);

        // Data slots are offset by 16: view 0 uses slot 16 and view 15 uses slot 31.
        dAllMixerView.DAllMixerData = ViewDataService.GetViewData<DAllMixerViewData>(i + 16);
        dAllMixerView.ViewType = ViewType.None;
        dAllMixerView.ContainType = ContainerType.Detail;
        dAllMixerView.IsAllowDrop = false;
        // Titles count from 1, so i = 0 is shown as channel 1.
        dAllMixerView.Title = String.Format(Resources.DAllMixerView_EText, i + 1);

        dAllMixerViews.Add(dAllMixerView);
      }

      this.AddView(dAllMixerViews.ToArray());

      // All the mixer pages join the "MiddleDetail" selection group together.
      SelectedBinding.Binding("MiddleDetail", dAllMixerViews.ToArray());

      this.PageFlowLayoutPanelResumeLayout();
      // With false, no layout pass is forced here; it happens on the next normal layout.
      this.ResumeLayout(false);
    }
    
    /// <summary>
    /// 언어 변경
    /// </summary>
    public override void ChangeLanguage()
    {
      base.ChangeLanguage();

      for (int i = 0; i < 16; i++)
      {
        if (i >= 8 &&
            BasicConfig.ModuleConfig.ModuleInfo.IsDante == false &&
            BasicConfig.ModuleConfig.ModuleInfo.IsNewEX == false)
        {
          break;
        }
        DAllMixerView dAllMixerView = ViewCollection.GetView<DAllMixerView>("DAllMixerView" + i);
        // The format string is read again so the title picks up the current language.
        dAllMixerView.Title = String.Format(Resources.DAllMixerView_EText, i + 1);
      }

      DigitalOutputMixerView dOutputMixerView = ViewCollection.GetView<DigitalOutputMixerView>();
      dOutputMixerView.Title = Resources.DigitalOutputMixerView_text;
    }

    /// <summary>
    /// 버전에 따른 변경 처리(채널 수 변경 등 대비)
    /// </summary>
    public override void ChangeVersion()
    {
      base.ChangeVersion();

      for (int i = 0; i < 16; i++)
      {
        if (i >= 8 &&
            BasicConfig.ModuleConfig.ModuleInfo.IsDante == false &&
            BasicConfig.ModuleConfig.ModuleInfo.IsNewEX == false)
        {
          break;
        }
        DAllMixerView dAllMixerView = ViewCollection.GetView<DAllMixerView>("DAllMixerView" + i);
        // The data object is fetched again after a version change and reassigned to the same view.
        dAllMixerView.DAllMixerData = ViewDataService.GetViewData<DAllMixerViewData>(i + 16);
      }
    }

    /// <summary>
    /// 뷰 종료
    /// </summary>
    public override void ViewDispose()
    {
      base.ViewDispose();
    }
  }
}
