using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using Smart.WinUI.View;
using Xunit;
using Xunit.Abstractions;

namespace Smart.Tests.WinUI
{
    [Collection("WinUI shell")]
    public class ChannelsScratch
    {
        private readonly ShellFixture fx; private readonly ITestOutputHelper o;
        public ChannelsScratch(ShellFixture f, ITestOutputHelper o) { fx = f; this.o = o; }
        static void Click(Control c) { typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }); }
        static T F<T>(object owner, string name) { return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner); }
        static void Shot(string name) { ShellFixture.Pump(() => false, 1500); var p = System.Diagnostics.Process.Start("import", "-window root /tmp/ch/" + name + ".png"); p.WaitForExit(); }
        [Fact]
        public void Scratch()
        {
            fx.MainForm.WindowState = FormWindowState.Maximized;
            DevManager.SearchDevice();
            ShellFixture.Pump(() => { DevManager.Refresh(Smart.Basic.Configuration.BasicConfig.TopoKey, false); return DevManager.AvableDevices.Any(d => d.IP.Equals(ShellFixture.StubAddress)); }, 5000);
            if (!DevManager.ConnState) DevManager.LoginOn(DevManager.AvableDevices.First(d => d.IP.Equals(ShellFixture.StubAddress)), "admin", "admin");
            Assert.True(ShellFixture.Pump(() => DevManager.ConnState, 5000));
            InputView strip0 = InputCollectionView.InputViewList.OfType<InputView>().First();
            Click(F<RadioCheckButton>(strip0, "radioCheckButton_M"));
            F<LevelTrackBar>(strip0, "levelTrackBar_Gain").Value.Value = -1500;
            ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.InputDetailView, 0); Application.DoEvents();
            var det = (BaseCollectionView)ContainerCollection.GetContainer(ContainerType.Detail).View;
            CompressView comp = det.Views.OfType<CompressView>().Single();
            Click(F<CheckedButton>(comp, "checkedButton_ByPass"));
            EQView eq = det.Views.OfType<EQView>().Single();
            F<TurnKnob>(eq, "turnKnob_Freq1").Value.Value = 200;
            eq.EQViewData.EqParam.EQFilter[1].Gain.Value = 600;
            AGCView agc = det.Views.OfType<AGCView>().Single();
            Click(F<CheckedButton>(agc, "checkedButton_ByPass"));
            Shot("online-input");
            var block = fx.Stub.State.Current.TopoFileData.VertexArray.First(v => v.PIndex == strip0.InpViewData.InpParam.CompileIndex).ProcrAttr.ToArray();
            o.WriteLine("device input block: " + BitConverter.ToString(block.Take(64).ToArray()));
            ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.OutputDetailView, 0); Application.DoEvents();
            det = (BaseCollectionView)ContainerCollection.GetContainer(ContainerType.Detail).View;
            VoiceBoxManagerView2 vb = det.Views.OfType<VoiceBoxManagerView2>().Single();
            Click(F<MonoFilterSimpleComboControl>(vb, "monoFilter_High").checkedButton_ByPass);
            F<MyTextBox>(vb, "myTextBox_Delay").Value.Value = (ushort)25;
            Click(F<CheckedButton>(vb, "checkedButton_Invert"));
            LimiterView lim = det.Views.OfType<LimiterView>().Single();
            F<TurnKnob>(lim, "turnKnob_Threshold").Value.Value = -1200;
            AllMixerView mix = det.Views.OfType<AllMixerView>().Single();
            Click(F<System.Collections.Generic.List<CheckedButton>>(mix, "checkButtonAPList")[2]);
            Shot("online-output");
            ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.DAllMixerDetailView, 0); Application.DoEvents();
            Shot("online-digital");
            ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.MainView);
        }
    }
}
