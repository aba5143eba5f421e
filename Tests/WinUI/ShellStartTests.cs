using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.View;
using Xunit;

namespace Smart.Tests.WinUITests
{
    /// <summary>
    /// The main window after the program's start (ShellFixture): its containers hold their views,
    /// the menu swaps detail pages and the language switch changes the texts.
    /// </summary>
    [Collection("WinUI shell")]
    public class ShellStartTests
    {
        private readonly ShellFixture fixture;

        public ShellStartTests(ShellFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void Start_ShowsMainWindowWithItsViewsAndSwitchesLanguage()
        {
            MainForm form = fixture.MainForm;
            {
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
        }

        /// <summary>
        /// The branding profile form opens with the first profile selected, so copy works at once;
        /// deleting the copy, last in the list, leaves the others listed by name, the first selected and shown.
        /// </summary>
        [Fact]
        public void ProfileForm_CopiesAndDeletesTheLastWithoutAClickFirst()
        {
            using (ConfigManagerForm form = new ConfigManagerForm())
            {
                form.Show();
                ListBox list = (ListBox)form.Controls["listBox_CofnigList"];
                Control buttons = form.Controls["groupBox_handle"];
                int count = list.Items.Count;
                Assert.Equal(0, list.SelectedIndex);
                ((Button)buttons.Controls["button_copy"]).PerformClick();
                Assert.Equal(count + 1, list.Items.Count);
                list.SelectedIndex = count;
                ((Button)buttons.Controls["button_delete"]).PerformClick();
                Assert.Equal(count, list.Items.Count);
                Assert.Equal("Default", list.GetItemText(list.SelectedItem));
                Assert.Equal("Default", form.Controls["textBox_SettingName"].Text);
            }
        }
    }
}
