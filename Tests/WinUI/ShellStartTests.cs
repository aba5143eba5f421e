using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.View;
using Xunit;

namespace Smart.Tests.WinUI
{
    /// <summary>
    /// The program's start as Program.Run does it after the selection dialog: main window,
    /// dispatcher, parameter backup, then the window is shown.
    /// </summary>
    [Collection("WinUI shell")]
    public class ShellStartTests
    {
        [Fact]
        public void Start_ShowsMainWindowWithItsViewsAndSwitchesLanguage()
        {
            MainForm form = new MainForm();
            NetMessageDisPacther.Instance.Start(form);
            try
            {
                ParamResetService.Init();
                form.Show();
                Application.DoEvents();

                Assert.Equal("MainForm", form.Name);
                Assert.IsType<MenuView>(ContainerCollection.GetContainer(ContainerType.Menu).View);
                Assert.IsType<MainView>(ContainerCollection.GetContainer(ContainerType.Detail).View);
                Assert.IsType<InputCollectionView>(ContainerCollection.GetContainer(ContainerType.Input).View);
                Assert.IsType<OutputCollectionView>(ContainerCollection.GetContainer(ContainerType.Output).View);
                // one strip per channel of the chosen model
                Assert.Equal((int)BasicConfig.ModuleInfo.InChnnNum, InputCollectionView.InputViewList.OfType<InputView>().Count());
                Assert.Equal((int)BasicConfig.ModuleInfo.OutChnnNum, OutputCollectionView.OutputViewList.OfType<OutputView>().Count());
                // every view's Reset reads this backup
                Assert.Equal(VertexCollectionManager.CurrentVertex.DspParamDic.Count, ParamResetService.DspParamBackupDic.Count);

                // the menu opens a detail page in the detail container
                ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.OutputDetailView);
                Assert.IsType<OutputDetailView>(ContainerCollection.GetContainer(ContainerType.Detail).View);
                ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.MainView);

                string saved = Smart.WinUI.Configuration.SmartConfig.SysConfig.Language;
                try
                {
                    form.ChangeLanguage("en-US");
                    Assert.Equal("Device", form.MainMenuStrip.Items[0].Text);
                    form.ChangeLanguage("zh-CN");
                    Assert.Equal("设备", form.MainMenuStrip.Items[0].Text);
                    Assert.Equal("zh-CN", Smart.WinUI.Configuration.SmartConfig.SysConfig.Language);
                }
                finally
                {
                    form.ChangeLanguage(saved);
                }
            }
            finally
            {
                form.Close();
                NetMessageDisPacther.Instance.Stop();
            }
        }
    }
}
