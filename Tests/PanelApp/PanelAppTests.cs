using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DeviceStub;
using PanelApp.Configuration;
using PanelApp.FuncNodeProcess;
using PanelApp.Service;
using PanelApp.View;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Configuration;
using Smart.Basic.Shingle;
using Xunit;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Tests.PanelApp
{
    /// <summary>
    /// PanelApp's start (a UI form with NetMessageDisPacther started on it, as Program.Main does) and
    /// the stand-in device, which plays the DSP and the wall panel, on a loopback address of this part.
    /// </summary>
    public sealed class PanelFixture : IDisposable
    {
        public static readonly IPAddress StandInIP = IPAddress.Parse("127.0.13.2");
        public const int Timeout = 5000;

        public StandInDevice Device { get; private set; }
        public Form Form { get; private set; }
        public LogicDevice Dsp { get; private set; }
        public WallPanel Panel { get; private set; }

        public PanelFixture()
        {
            Environment.SetEnvironmentVariable("SMART_DEVICE_SEARCH", StandInIP.ToString());
            Environment.SetEnvironmentVariable("SMART_PANEL_SEARCH", StandInIP.ToString());
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // BasicConfig and PanelAppConfig read their files beside the exe (Application.StartupPath),
            // which under the test host is the host's folder: give them the files shipped beside the tests.
            const BindingFlags all = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            object config = Activator.CreateInstance(typeof(BasicConfig), true);
            typeof(BasicConfig).GetProperty("moduleConfig", all).SetValue(config, ConfigFile.ReadConfig<ModuleConfig>(Path.Combine(dir, "ModuleConfig.xml")));
            typeof(BasicConfig).GetProperty("dspConfigs", all).SetValue(config, ConfigFile.ReadConfig<List<DspConfig>>(Path.Combine(dir, "DspConfig.xml")));
            typeof(BasicConfig).GetField("instanc", all).SetValue(null, config);
            string funcCfg = Path.Combine(Application.StartupPath, "VertexFuncConfig.xml");
            if (!File.Exists(funcCfg))
                File.Copy(Path.Combine(dir, "VertexFuncConfig.xml"), funcCfg);
            string topo = VertexCollectionManager.DefaultTopoPath;
            if (!File.Exists(topo))
                File.Copy(Path.Combine(dir, "topo", Path.GetFileName(topo.Replace('\\', '/'))), topo);

            Device = new StandInDevice();
            Device.State.LoadTopology(Path.Combine(dir, "topo", "Smart4402V6.dat"));
            Device.Start(StandInIP);

            ManualResetEventSlim shown = new ManualResetEventSlim();
            Thread ui = new Thread(() =>
            {
                Form = new Form { ShowInTaskbar = false };
                Form.Shown += (s, e) => { NetMessageDisPacther.Instance.Start(Form); shown.Set(); };
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.Wait(20000), "UI form did not start");

            // The search, as PanelManagerForm's start and DevSearchForm do it.
            for (int i = 0; i < 25 && (Dsp == null || Panel == null); i++)
            {
                OnUI(() => { DevManager.SearchDevice(); PanelManager.SearchPanel(); });
                Thread.Sleep(200);
                OnUI(() =>
                {
                    DevManager.Refresh(BasicConfig.TopoKey, false);
                    Dsp = DevManager.AvableDevices.FirstOrDefault(d => d.IP.Equals(StandInIP));
                    WallPanel found = PanelManager.SearchPanelList.FirstOrDefault(p => p.PanelRepInfo.IP.Equals(StandInIP));
                    if (found != null && Panel == null)
                        Panel = new WallPanel { PanelRepInfo = found.PanelRepInfo, IsAllocate = true };
                });
            }
            Assert.NotNull(Dsp);
            Assert.NotNull(Panel);
        }

        public T OnUI<T>(Func<T> f) { return (T)Form.Invoke(f); }
        public void OnUI(Action a) { Form.Invoke(a); }

        public void Dispose()
        {
            try { OnUI(() => { NetMessageDisPacther.Instance.Stop(); Form.Close(); }); } catch (Exception) { }
            Device.Stop();
        }
    }

    public class PanelAppTests : IClassFixture<PanelFixture>
    {
        private readonly PanelFixture fx;
        public PanelAppTests(PanelFixture fixture) { fx = fixture; }

        private static string Xml(object o)
        {
            StringWriter w = new StringWriter();
            new XmlSerializer(o.GetType()).Serialize(w, o);
            return w.ToString();
        }

        private static IEnumerable<TreeNode> All(IEnumerable<TreeNode> nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes.Cast<TreeNode>())) yield return c;
            }
        }

        /// <summary>
        /// The panel as PanelManagerForm sets it up: view bound to the panel, the DSP linked as target 1,
        /// a preset and key A selected, and "Input 1 / Mute on" of the function tree bound to the key.
        /// </summary>
        private ICommandHost BindMuteOnToKey(WallPanel wp)
        {
            PanelView_RC_TP4 view = new PanelView_RC_TP4();
            view.Panel = wp;
            PanelManager.CurrentPanel = wp;
            wp.TargetDevs[0].Device = fx.Dsp;
            wp.CurrentTargetDev = wp.TargetDevs[0];
            if (wp.ConfigList.Count == 0)
                wp.ConfigList.Add(new PanelConfig { Name = "P1" });
            wp.CurrentConfig = wp.ConfigList[0];
            wp.CurrentControl = wp.ControlList.First(c => c.Host.ControlType == ControlType.Push);

            DeviceVertexFunc func = new DeviceVertexFunc();
            TreeNode node = All(func.InitFuncNodes(wp.TargetDevs[0]))
                .First(n => n.Tag is VertexFuncConfig cfg && cfg.Name == "Mute_On" && cfg.DspConfigName == "InputSource");
            Assert.True(func.ProcessFunc(node));
            return wp.CurrentControl.Host;
        }

        [Fact]
        public void Binding_SavedToFile_OpensAgainUnchanged()
        {
            string file = Path.Combine(Path.GetTempPath(), "panelapp-test-" + Guid.NewGuid() + ".dat");
            try
            {
                fx.OnUI(() =>
                {
                    WallPanel wp = fx.Panel;
                    ICommandHost host = BindMuteOnToKey(wp);
                    ICommand cmd = Assert.Single(host.Commands);
                    NotifySetParam param = Assert.IsType<SetCommand<NotifySetParam>>(cmd).Param;
                    Assert.Equal("InputSource", param.Info.Param.Name);
                    Assert.Equal(true, ((object[])param.Values)[0]);

                    // Save as toolStripMenuItem_Save_Click does, then open as toolStripMenuItem_Open_Click does.
                    wp.SaveCurrentConfig();
                    PanelManager.UpdateTarget(wp);
                    Panel_Cfg_t saved = wp.BuildStruct();
                    ConfigFile.SaveConfig(new PanelConfigFile { Info = wp.PanelRepInfo, Config = saved }, file);

                    wp.ConfigList[0].HostList.Clear();
                    PanelConfigFile opened = ConfigFile.ReadConfig<PanelConfigFile>(file);
                    Assert.Equal(wp.PanelRepInfo.Type, opened.Info.Type);
                    PanelManager.AnalyzeTarget(wp, opened.Info.TargetCfg);
                    ResolvePanelCfgService.FillConfig(wp, opened.Config);

                    Assert.Equal(Xml(saved), Xml(wp.BuildStruct()));
                    ICommandHost reopened = wp.ConfigList[0].HostList.First(h => h.ControlID == host.ControlID);
                    Assert.Equal(cmd.ToString(), Assert.Single(reopened.Commands).ToString());
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Upload_ThenDownload_GivesTheSameConfig()
        {
            Panel_Cfg_t uploaded = default(Panel_Cfg_t);
            NetEventArgs setResult = null, getResult = null;
            EventHandler<NetEventArgs> onSet = (s, e) => setResult = e;
            EventHandler<NetEventArgs> onGet = (s, e) => getResult = e;
            PanelManager.SetPanelConfiged += onSet;
            PanelManager.GetPanelConfiged += onGet;
            try
            {
                fx.OnUI(() =>
                {
                    BindMuteOnToKey(fx.Panel);
                    fx.Panel.SaveCurrentConfig();
                    uploaded = fx.Panel.BuildStruct();
                    PanelManager.SetPanelConfig(fx.Panel);
                });
                for (int i = 0; i < 50 && setResult == null; i++) Thread.Sleep(100);
                Assert.NotNull(setResult);
                Assert.Equal(strCode.NET_SERVER_SUCCESS, setResult.Result);

                fx.OnUI(() => PanelManager.GetPanelConfig(fx.Panel));
                for (int i = 0; i < 50 && getResult == null; i++) Thread.Sleep(100);
                Assert.NotNull(getResult);
                Assert.Equal(strCode.NET_SERVER_SUCCESS, getResult.Result);
                Assert.Equal(Xml(uploaded), Xml((Panel_Cfg_t)getResult.obj));
            }
            finally
            {
                PanelManager.SetPanelConfiged -= onSet;
                PanelManager.GetPanelConfiged -= onGet;
            }
        }
    }
}
