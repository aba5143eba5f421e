using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI.Configuration;
using Smart.WinUI.Lib;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;
using Xunit;

namespace Smart.Tests.WinUITests
{
    /// <summary>
    /// The channel strips, the input/output detail pages and the digital output mixer against the
    /// stand-in device (ShellFixture, 127.0.14.2): a click in the view changes the parameter and the
    /// device's copy of the block; a channel's settings paste onto another channel.
    /// </summary>
    [Collection("WinUI shell")]
    public class ChannelsTests
    {
        private readonly ShellFixture fixture;

        public ChannelsTests(ShellFixture fixture)
        {
            this.fixture = fixture;
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private void LogIn()
        {
            if (DevManager.ConnState)
            {
                return;
            }
            DevManager.SearchDevice();
            Assert.True(ShellFixture.Pump(() =>
            {
                DevManager.Refresh(BasicConfig.TopoKey, false);
                return DevManager.AvableDevices.Any(d => d.IP.Equals(ShellFixture.StubAddress));
            }, 5000), "the search does not list the stand-in");
            DevManager.LoginOn(DevManager.AvableDevices.First(d => d.IP.Equals(ShellFixture.StubAddress)), "admin", "admin");
            Assert.True(ShellFixture.Pump(() => DevManager.ConnState, 5000), "login failed");
            // the program reads the device's parameters right after the login; let that finish
            ShellFixture.Pump(() => false, 2000);
        }

        /// <summary>
        /// The stand-in's copy of a block (its parameter bytes), found by the block's compile index.
        /// </summary>
        private byte[] DeviceBlock(BaseParam param)
        {
            return fixture.Stub.State.Current.TopoFileData.VertexArray.First(v => v.PIndex == param.CompileIndex).ProcrAttr.ToArray();
        }

        private void AssertReachesDevice(BaseParam param, Action change, string what)
        {
            byte[] before = DeviceBlock(param);
            change();
            Assert.True(ShellFixture.Pump(() => !DeviceBlock(param).SequenceEqual(before), 5000), what + " did not reach the device");
        }

        private static BaseView OpenDetail(DetailViewType page, int chan)
        {
            ViewCollection.GetView<MenuView>().ShowDetailView(page, chan);
            Application.DoEvents();
            return ContainerCollection.GetContainer(ContainerType.Detail).View;
        }

        [Fact]
        public void InputStripAndDetail_ChangesReachTheDevice_AndAChannelPastesOntoAnother()
        {
            LogIn();
            try
            {
                List<InputView> strips = InputCollectionView.InputViewList.OfType<InputView>().ToList();
                InputView strip0 = strips[0], strip1 = strips[1];
                Inputter input0 = strip0.InpViewData.InpParam;

                // the input detail page opened for channel 0: compressor bypass
                InputDetailView detail = Assert.IsType<InputDetailView>(OpenDetail(DetailViewType.InputDetailView, 0));
                CompressView compress = detail.Views.OfType<CompressView>().Single();
                Compress comp0 = compress.CompViewData.ComParam;
                Assert.Same(VertexCollectionManager.CurrentVertex.DspParamDic["Compress"][ViewDataService.GetInputChan(0)], comp0);
                AssertReachesDevice(comp0, () => Click(Field<CheckedButton>(compress, "checkedButton_ByPass")), "compressor bypass");

                // copy channel 0, paste onto channel 1 (as the strips' context menu does)
                comp0.CThresHold.Value = comp0.CThresHold.Value == -100 ? -200 : -100;
                strip0.InpViewData.ChanGain.Value = strip0.InpViewData.ChanGain.Value == -1200 ? -1000 : -1200;
                InputViewData data1 = strip1.InpViewData;
                Compress comp1 = ViewDataService.GetViewData<CompressViewData>(data1.ChanNumber).ComParam;
                Assert.NotEqual(comp0.CThresHold.Value, comp1.CThresHold.Value);

                strip0.CanSelected = true;
                strip1.CanSelected = true;
                strip0.IsSelected = true;
                ClipboardOperate.Copy();
                strip0.IsSelected = false;
                strip1.IsSelected = true;
                AssertReachesDevice(comp1, ClipboardOperate.Paste, "paste of the compressor");
                Assert.Equal(comp0.CThresHold.Value, comp1.CThresHold.Value);
                Assert.Equal(strip0.InpViewData.ChanGain.Value, data1.ChanGain.Value);
                strip1.IsSelected = false;

                // mute button of the strip
                bool mute = input0.Mute.Value;
                AssertReachesDevice(input0, () => Click(Field<RadioCheckButton>(strip0, "radioCheckButton_M")), "strip mute");
                Assert.NotEqual(mute, input0.Mute.Value);
            }
            finally
            {
                OpenDetail(DetailViewType.MainView, 0);
            }
        }

        /// <summary>
        /// The output matrix of a model with ducker and SPL: with the SPL output routed into AFC, ANS
        /// or AEC, switching that block on takes the inputs routed into SPL out of the mix and keeps
        /// those routed into ANS (only ANS itself takes them out).
        /// </summary>
        [Fact]
        public void OutputMatrix_SplRoutedIntoAfcAnsOrAec_SwitchingItOnTakesTheSplInputsOut()
        {
            VersionModuleInfo module = BasicConfig.ModuleInfo;
            try
            {
                BasicConfig.ModuleInfo = BasicConfig.ModuleConfig.VersionCfgs.First(v => v.VersionName == "SMART AVA 8x8");
                OutputDetailView detail = Assert.IsType<OutputDetailView>(OpenDetail(DetailViewType.OutputDetailView, 1));
                AllMixerViewData data = detail.Views.OfType<AllMixerView>().Single().AllMixerData;
                int router = data.InANCrouter.Value;
                data.InANCrouter.Value = 0;            // SPL routed
                data.InANCMixerValues[0].Value = true; // input 1 into SPL
                data.InANSMixerValues[1].Value = true; // input 2 into ANS
                foreach (Tuple<NotifyValue<bool>, NotifyValue<bool>> block in new[] { Tuple.Create(data.AFCValue, data.InAFCMixerValues[17]),
                    Tuple.Create(data.ANSValue, data.InANSMixerValues[17]), Tuple.Create(data.AECValue, data.InLocalAECMixerValues[17]) })
                {
                    data.MixerValues[0].Value = true;
                    data.MixerValues[1].Value = true;
                    block.Item2.Value = true; // SPL output into the block
                    block.Item1.Value = true; // the block switched on in the matrix
                    Assert.False(data.MixerValues[0].Value);
                    Assert.Equal(block.Item1 != data.ANSValue, data.MixerValues[1].Value);
                    block.Item1.Value = false;
                    block.Item2.Value = false;
                }
                data.InANSMixerValues[1].Value = false;
                data.InANCMixerValues[0].Value = false;
                data.InANCrouter.Value = router;
            }
            finally
            {
                OpenDetail(DetailViewType.MainView, 0);
                BasicConfig.ModuleInfo = module;
            }
        }

        /// <summary>
        /// The strips' layout file as the program writes it after a group with channels was hidden:
        /// the group stays hidden when the file is read again.
        /// </summary>
        [Fact]
        public void StripLayout_HiddenGroupWithChannels_StaysHiddenWhenRead()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<ArrayOfInpOutpGroupConfigInfo><InpOutpGroupConfigInfo Version=\"8x8\"><ChanView ContainType=\"Input\" IsVisible=\"true\">"
                    + "<Detail Index=\"8\" ChanOrGroupName=\"Group1\" ChanViewType=\"InputGroup\" ChanGroupType=\"Group\" IsVisible=\"false\" ChanIndex=\"1,3\" ID=\"16\" />"
                    + "</ChanView></InpOutpGroupConfigInfo></ArrayOfInpOutpGroupConfigInfo>");
                ChanViewDetail group = ConfigFile.ReadConfig<List<InpOutpGroupConfigInfo>>(file)[0].ChanViewList[0].ChanViewDetailList[0];
                Assert.Equal(new[] { 1, 3 }, group.ChanIndex);
                Assert.False(group.IsVisible);

                // once in use (the layout attaches its handlers), a group that gets channels again shows
                group.ChanIndexChanged += (sender, e) => { };
                group.ChanIndexstr = "";
                group.ChanIndexstr = "2";
                Assert.True(group.IsVisible);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OutputMatrixAndDigitalMixer_CrosspointsReachTheDevice()
        {
            LogIn();
            VersionModuleInfo module = BasicConfig.ModuleInfo;
            try
            {
                // output detail for output 1: the first input's crosspoint in the output matrix
                OutputDetailView detail = Assert.IsType<OutputDetailView>(OpenDetail(DetailViewType.OutputDetailView, 1));
                AllMixerView allMixer = detail.Views.OfType<AllMixerView>().Single();
                AllMixerViewData data = allMixer.AllMixerData;
                BaseParam matrix = VertexCollectionManager.CurrentVertex.DspParamDic["AllMixer"][0];
                bool before = data.MixerValues[0].Value;
                Assert.Same(((Mixer)matrix).MixMatrix[0, ViewDataService.GetOutputChan(1)], data.MixerValues[0]);
                AssertReachesDevice(matrix, () => Click(Field<List<CheckedButton>>(allMixer, "checkButtonAPList")[0]), "output matrix crosspoint");
                Assert.NotEqual(before, data.MixerValues[0].Value);

                // the digital output (cascade) mixer of the NEWEX model (the selection dialog's EX):
                // 16 panels over the 32-output all-channel mixer; first panel, first input
                BasicConfig.ModuleInfo = BasicConfig.ModuleConfig.VersionCfgs.First(v => v.VersionName == "SMART 8x8 NEWEX");
                DAllMixerDetailView digital = Assert.IsType<DAllMixerDetailView>(OpenDetail(DetailViewType.DAllMixerDetailView, 0));
                Assert.Equal(16, digital.Views.OfType<DAllMixerView>().Count());
                DAllMixerView panel = digital.Views.OfType<DAllMixerView>().First();
                DAllMixerViewData dData = panel.DAllMixerData;
                before = dData.MixerValues[0].Value;
                AssertReachesDevice(matrix, () => Click(Field<List<CheckedButton>>(panel, "checkButtonAPList")[0]), "digital output mixer crosspoint");
                Assert.NotEqual(before, dData.MixerValues[0].Value);

                // the cascade settings read from the device unlock the page's device-type box
                ExtendDevManager.ExtendDevParam.GetExtendDevInfo();
                Assert.True(ShellFixture.Pump(() => ExtendDevManager.ExtendParam.IsDevEnable.Value, 5000), "no cascade settings from the device");
                Assert.True(Field<ComboFormBox>(ViewCollection.GetView<DigitalOutputMixerView>(), "comboFormBox_DevType").Controls[0].Enabled);
            }
            finally
            {
                OpenDetail(DetailViewType.MainView, 0);
                BasicConfig.ModuleInfo = module;
            }
        }
    }
}
