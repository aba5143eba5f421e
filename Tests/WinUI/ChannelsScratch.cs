using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.DspParams;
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
        byte[] Block(BaseParam p) { return fx.Stub.State.Current.TopoFileData.VertexArray.First(v => v.PIndex == p.CompileIndex).ProcrAttr.ToArray(); }
        void Check(string what, BaseParam p, Action a)
        {
            byte[] b = Block(p);
            try { a(); } catch (Exception e) { o.WriteLine(what + " THREW " + e.GetType().Name + " " + e.Message + " " + e.StackTrace.Split('\n')[0]); return; }
            bool ok = ShellFixture.Pump(() => !Block(p).SequenceEqual(b), 3000);
            o.WriteLine(what + (ok ? " -> device changed" : " -> NO DEVICE CHANGE"));
        }
        [Fact]
        public void Scratch()
        {
            DevManager.SearchDevice();
            ShellFixture.Pump(() => { DevManager.Refresh(Smart.Basic.Configuration.BasicConfig.TopoKey, false); return DevManager.AvableDevices.Any(d => d.IP.Equals(ShellFixture.StubAddress)); }, 5000);
            if (!DevManager.ConnState) DevManager.LoginOn(DevManager.AvableDevices.First(d => d.IP.Equals(ShellFixture.StubAddress)), "admin", "admin");
            Assert.True(ShellFixture.Pump(() => DevManager.ConnState, 5000));
            var dic = VertexCollectionManager.CurrentVertex.DspParamDic;
            o.WriteLine("keys: " + string.Join(",", dic.Keys));
            InputView strip0 = InputCollectionView.InputViewList.OfType<InputView>().First();
            Check("fader", strip0.InpViewData.InpParam, () => { var t = F<LevelTrackBar>(strip0, "levelTrackBar_Gain"); t.Value.Value = -1500; });
            var meter = strip0.InpViewData.MeterValue; float m0 = meter.Value;
            o.WriteLine("meter moves: " + ShellFixture.Pump(() => meter.Value != m0, 3000) + " " + m0 + "->" + meter.Value);
            ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.InputDetailView, 0); Application.DoEvents();
            var det = (BaseCollectionView)ContainerCollection.GetContainer(ContainerType.Detail).View;
            EQView eq = det.Views.OfType<EQView>().Single();
            var f0 = eq.EQViewData.EqParam.EQFilter[0]; o.WriteLine("peq f0 " + f0.Freq.Value + " " + f0.Freq.Min + ".." + f0.Freq.Max + " same=" + ReferenceEquals(F<TurnKnob>(eq, "turnKnob_Freq0").Value, f0.Freq) + " info=" + eq.EQViewData.EqParam.CompileFiledList.Count + " filtercompile " + f0.CompileFiledList.Count);
            Check("peq band freq", eq.EQViewData.EqParam, () => f0.Freq.Value = 2000); o.WriteLine("f0 now " + f0.Freq.Value);
            var all0 = fx.Stub.State.Current.TopoFileData.VertexArray.Select(v => v.ProcrAttr.ToArray()).ToList();
            f0.Gain.Value = 300; ShellFixture.Pump(() => false, 1500);
            var all1 = fx.Stub.State.Current.TopoFileData.VertexArray.Select(v => v.ProcrAttr.ToArray()).ToList();
            for (int i = 0; i < all0.Count; i++) if (!all0[i].SequenceEqual(all1[i])) o.WriteLine("changed vertex " + i + " PIndex " + fx.Stub.State.Current.TopoFileData.VertexArray[i].PIndex);
            o.WriteLine("eq CompileIndex " + eq.EQViewData.EqParam.CompileIndex + " f0 " + f0.CompileIndex + " ptype"); o.WriteLine("g0 now " + f0.Gain.Value);
            AGCView agc = det.Views.OfType<AGCView>().Single();
            Check("agc bypass", agc.AgcViewData.AgcParam, () => Click(F<CheckedButton>(agc, "checkedButton_ByPass")));
            o.WriteLine("agc thr " + agc.AgcViewData.AgcParam.Threshold.Value + " " + agc.AgcViewData.AgcParam.Threshold.Min + ".." + agc.AgcViewData.AgcParam.Threshold.Max);
            Check("agc threshold", agc.AgcViewData.AgcParam, () => F<TurnKnob>(agc, "turnKnob_ThresHold").Value.Value = -2000); o.WriteLine("agc thr now " + agc.AgcViewData.AgcParam.Threshold.Value);
            var ag = agc.AgcViewData.AgcParam; o.WriteLine("agc ratio " + ag.Ratio.Value + " " + ag.Ratio.Min + ".." + ag.Ratio.Max + " target " + ag.TargetLevel.Value + " " + ag.TargetLevel.Min + ".." + ag.TargetLevel.Max);
            Check("agc target", ag, () => F<TurnKnob>(agc, "turnKnob_TargetLevel").Value.Value = ag.TargetLevel.Value == -1000 ? -1100 : -1000);
            Check("agc thr2", ag, () => ag.Threshold.Value = -2500); o.WriteLine("agc thr now " + ag.Threshold.Value);
            foreach (var info in eq.EQViewData.EqParam.CompileFiledList) o.WriteLine("eqinfo " + info);
            ExpanderView exp = det.Views.OfType<ExpanderView>().Single();
            Check("expander bypass", exp.ExpViewData.ExpParam, () => Click(F<CheckedButton>(exp, "checkedButton_ByPass")));
            InputSourceView src = det.Views.OfType<InputSourceView>().Single();
            Check("source phantom", src.InputSViewData.InpParam, () => Click(F<CheckedButton>(src, "checkedButton_Phant")));
            Check("source invert", src.InputSViewData.InpParam, () => Click(F<CheckedButton>(src, "checkedButton_Invert")));
            ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.OutputDetailView, 0); Application.DoEvents();
            det = (BaseCollectionView)ContainerCollection.GetContainer(ContainerType.Detail).View;
            VoiceBoxManagerView2 vb = det.Views.OfType<VoiceBoxManagerView2>().Single();
            var vd = vb.VoiceBoxViewData;
            Check("crossover high bypass", vd.XoverParam, () => Click(F<MonoFilterSimpleComboControl>(vb, "monoFilter_High").checkedButton_ByPass));
            Check("crossover freq", vd.XoverParam, () => vd.XoverParam.HighCorner.Freq.Value = 200);
            Check("out peq", vd.PeqParam, () => Click(F<FilterControl>(vb, "filterControl_Peq").checkedButton_ByPass));
            Check("out gain", vd.GainParam, () => F<TurnKnob>(vb, "turnKnob_Gain").Value.Value = -600);
            Check("delay", vd.DelayParam, () => F<MyTextBox>(vb, "myTextBox_Delay").Value.Value = (ushort)12);
            Check("invert", vd.InverterParam, () => Click(F<CheckedButton>(vb, "checkedButton_Invert")));
            LimiterView lim = det.Views.OfType<LimiterView>().Single();
            Check("limiter threshold", lim.LimViewData.LimParam, () => F<TurnKnob>(lim, "turnKnob_Threshold").Value.Value = -1200);
            var os = det.Views.OfType<OutputSensitivityView>().SingleOrDefault();
            o.WriteLine("outsens view: " + (os != null));
            if (dic.ContainsKey("OUTPEQ31"))
            {
                var v3 = ViewCollection.GetView<VoiceBoxManagerView3>();
                v3.VoiceBoxViewData = ViewDataService.GetViewData<VoiceBoxManagerViewData3>(0);
                var g = v3.VoiceBoxViewData.GEqParam; o.WriteLine("geq " + g.GEQGain.Count + " val " + g.GEQGain[0].Value + " " + g.GEQGain[0].Min + ".." + g.GEQGain[0].Max + " compile " + g.CompileFiledList.Count);
                Check("geq band", g, () => g.GEQGain[0].Value = 300); o.WriteLine("geq now " + g.GEQGain[0].Value);
            }
            else o.WriteLine("no OUTPEQ31");
            // reset
            Check("compress reset", ViewDataService.GetViewData<CompressViewData>(0).ComParam, () => { var c = ViewDataService.GetViewData<CompressViewData>(0); c.ComParam.CThresHold.Value = -50; });
            var cv = ViewDataService.GetViewData<CompressViewData>(0);
            cv.Reset(); o.WriteLine("reset threshold " + cv.ComParam.CThresHold.Value + " backup " + ViewDataService.GetBackUpViewData<CompressViewData>(0).ComParam.CThresHold.Value);
            ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.MainView);
        }
    }
}
