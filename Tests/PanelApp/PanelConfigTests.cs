using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DeviceStub;
using PanelApp.Configuration;
using PanelApp.Forms;
using PanelApp.FuncNodeProcess;
using PanelApp.Service;
using PanelApp.View;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Configuration;
using Smart.Basic.Shingle;
using Xunit;
using ZenriLor;

namespace Smart.Tests.PanelAppTests
{
    /// <summary>
    /// A4-A6 and A9 as PanelManagerForm joins them: the stand-in panel is searched, a TP4 view is put
    /// on it, a key is bound through FuncProcessService; the configuration is uploaded to the panel
    /// (with its target list) and downloaded back, saved to a file and opened again, each time byte
    /// for byte unchanged; in run mode a key press changes the DSP.
    /// </summary>
    [CollectionDefinition("PanelApp device", DisableParallelization = true)]
    public class PanelAppDeviceCollection { }

    [Collection("PanelApp device")]
    public class PanelConfigTests : IDisposable
    {
        private static readonly IPAddress StubAddress = IPAddress.Parse("127.0.13.2");
        private readonly StandInDevice stub = new StandInDevice();
        private readonly Form form = new Form();
        private readonly string file = Path.Combine(Path.GetTempPath(), "panelapp-test-" + Guid.NewGuid() + ".dat");

        public PanelConfigTests()
        {
            // PanelApp reads its data files beside the exe (Application.StartupPath): under the test host
            // that is the host's folder, so the copies beside the tests are put there.
            string from = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string name in new[] { "AppConfig.xml", "VertexFuncConfig.xml", "ModuleConfig.xml", "DspConfig.xml" })
            {
                string target = Path.Combine(Application.StartupPath, name);
                if (File.Exists(Path.Combine(from, name)) && Path.GetFullPath(target) != Path.GetFullPath(Path.Combine(from, name)))
                    File.Copy(Path.Combine(from, name), target, true);
            }
            Environment.SetEnvironmentVariable("SMART_PANEL_SEARCH", StubAddress.ToString());
            Environment.SetEnvironmentVariable("SMART_DEVICE_SEARCH", StubAddress.ToString());
            typeof(PanelManager).GetField("multEndPoint", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(DevManager).GetField("multEndPoint", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            stub.State.LoadTopology(Path.Combine(from, "topo", "Smart4402V6.dat"));
            stub.Start(StubAddress);
            form.ShowInTaskbar = false;
            form.Show();
            NetMessageDisPacther.Instance.Start(form);
            // The function trees hold the parameters of the vertex that Start has just made anew.
            PanelAppConfig.ClearVertexConfigCache();
        }

        public void Dispose()
        {
            NetMessageDisPacther.Instance.Stop();
            stub.Stop();
            form.Dispose();
            File.Delete(file);
        }

        private static bool Pump(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        [Fact]
        public void BoundKey_SavedOpenedUploadedDownloaded_Unchanged()
        {
            WallPanel panel = FindPanelAndDsp();
            PanelManager.CurrentPanel = panel;
            var view = new PanelView_RC_TP4 { Panel = panel };
            panel.ConfigList.Add(new PanelConfig { Name = "Hall" });
            panel.CurrentConfig = panel.ConfigList[0];

            // A4: key A switches the panel to its preset 0 (a key is offered the panel's scenes),
            // lamp A shows the DSP's system mute.
            panel.TargetDevs[0].Panel = panel;
            panel.TargetDevs[1].Device = DevManager.AvableDevices[0];
            panel.CurrentTargetDev = panel.TargetDevs[0];
            panel.CurrentControl = panel.ControlList.First(c => c.Host is CommonHost);
            Assert.True(FuncProcessService.ProcessFunc(new PanelPresetFunc().InitFuncNodes(panel.CurrentTargetDev)[0].Nodes[0]));
            panel.CurrentTargetDev = panel.TargetDevs[1];
            panel.CurrentControl = panel.ControlList.First(c => c.Host is DisplayCommandHost);
            TreeNode root = new TreeNode();
            root.Nodes.AddRange(new DeviceVertexFunc().InitFuncNodes(panel.CurrentTargetDev));
            Assert.True(FuncProcessService.ProcessFunc(FindNode(root.Nodes, "SystemMute_On")));
            panel.SaveCurrentConfig();
            byte[] bound = panel.BuildStruct().ToBytes();

            // A6: upload, then the target list, then download, as the Upload/Download buttons do it.
            NetEventArgs uploaded = null, listed = null, downloaded = null;
            EventHandler<NetEventArgs> onUp = (s, e) => uploaded = e, onList = (s, e) => listed = e, onDown = (s, e) => downloaded = e;
            PanelManager.SetPanelConfiged += onUp;
            PanelManager.SetPanelBindListed += onList;
            PanelManager.GetPanelConfiged += onDown;
            try
            {
                PanelManager.SetPanelConfig(panel);
                Assert.True(Pump(() => uploaded != null, 10000), "upload");
                Assert.Equal(Protocal.strCode.NET_SERVER_SUCCESS, uploaded.Result);
                PanelManager.SetPanelBindList();
                Assert.True(Pump(() => listed != null, 5000), "target list");
                Assert.Equal(Protocal.strCode.NET_SERVER_ERROR_TARGETLIST_MATCH, listed.Result);

                PanelManager.GetPanelConfig(panel);
                Assert.True(Pump(() => downloaded != null, 10000), "download");
                Assert.Equal(Protocal.strCode.NET_SERVER_SUCCESS, downloaded.Result);
                Assert.Equal(bound, ((Panel_Cfg_t)downloaded.obj).ToBytes());
            }
            finally
            {
                PanelManager.SetPanelConfiged -= onUp;
                PanelManager.SetPanelBindListed -= onList;
                PanelManager.GetPanelConfiged -= onDown;
                view.Dispose();
            }

            // A5: save and open, as the Save/Open buttons do it: the key's and the lamp's commands come back on their hosts.
            PanelManager.UpdateTarget(panel);
            ConfigFile.SaveConfig(new PanelConfigFile { Info = panel.PanelRepInfo, Config = panel.BuildStruct() }, file);
            PanelConfigFile opened = ConfigFile.ReadConfig<PanelConfigFile>(file);
            Assert.Equal(panel.PanelRepInfo.Type, opened.Info.Type);
            Assert.Equal(bound, opened.Config.ToBytes());
            ResolvePanelCfgService.FillConfig(panel, opened.Config);
            Assert.Equal(bound, panel.BuildStruct().ToBytes());
        }

        /// <summary>A2: the panel and the DSP are found (DevSearchForm refreshes the list).</summary>
        private WallPanel FindPanelAndDsp()
        {
            PanelManager.SearchPanel();
            DevManager.SearchDevice();
            Assert.True(Pump(() =>
            {
                DevManager.Refresh(BasicConfig.TopoKey, false);
                return PanelManager.SearchPanelList.Count > 0 && DevManager.AvableDevices.Count > 0;
            }, 5000), "search");
            return PanelManager.SearchPanelList[0];
        }

        [Fact]
        public void Search_PanelVersionWithoutDot_IsListed()
        {
            // A2: a panel that reports its software version as "6" is listed as found.
            stub.State.SoftVersion = "6";
            FindPanelAndDsp();
            using (var search = new DevSearchForm())
            {
                search.Show();
                ListView list = (ListView)search.Controls.Find("listView_DevList", true)[0];
                Assert.Equal("6", list.Items.Cast<ListViewItem>().First(i => i.Tag is WallPanel).SubItems[3].Text);
            }
        }

        [Fact]
        public void DefineTarget_AtAddress255_NextDefineStillOpens()
        {
            // A3: Add a target by hand at 127.0.0.255; the next Add starts at the following address.
            string stored = PanelAppConfig.AppConfig.TargetDevDeaultIP;
            try
            {
                using (var define = new TargetDevDefineForm(new TargetDev(), false, null))
                {
                    define.Show();
                    ((RadioButton)define.Controls.Find("radioButton_Device", true)[0]).Checked = true;
                    ((Smart.WinUI.UserControls.IPTextBox)define.Controls.Find("ipTextBox_IP", true)[0]).Value = new byte[] { 127, 0, 0, 255 };
                    ((Button)define.Controls.Find("button_Save", true)[0]).PerformClick();
                }
                Assert.Equal("127.0.0.0", PanelAppConfig.AppConfig.TargetDevDeaultIP);
                using (var next = new TargetDevDefineForm(new TargetDev(), false, null))
                    next.Show();
            }
            finally
            {
                PanelAppConfig.AppConfig.TargetDevDeaultIP = stored;
            }
        }

        [Fact]
        public void OpenedConfig_KeyBoundToMuteOff_KeepsItsFunction()
        {
            // A4-A5: a key gets input 1's Mute_Off; read back from the panel's configuration it is
            // still Mute_Off, not the Mute_On that shares its parameter.
            WallPanel panel = FindPanelAndDsp();
            PanelManager.CurrentPanel = panel;
            using (var view = new PanelView_RC_TP4 { Panel = panel })
            {
                panel.ConfigList.Add(new PanelConfig { Name = "Hall" });
                panel.CurrentConfig = panel.ConfigList[0];
                panel.TargetDevs[0].Device = DevManager.AvableDevices[0];
                panel.CurrentTargetDev = panel.TargetDevs[0];
                panel.CurrentControl = panel.ControlList.First(c => c.Host is CommonHost);
                TreeNode root = new TreeNode();
                root.Nodes.AddRange(new DeviceVertexFunc().InitFuncNodes(panel.CurrentTargetDev));
                Assert.True(FuncProcessService.ProcessFunc(FindNode(root.Nodes, "Mute_Off")));
                string bound = ((CommonHost)panel.CurrentControl.Host).Commands[0].ToString();
                panel.SaveCurrentConfig();
                ResolvePanelCfgService.FillConfig(panel, panel.BuildStruct());
                Assert.Equal(bound, panel.CurrentConfig.HostList.First(h => h.Commands.Count > 0).Commands[0].ToString());
            }
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string name)
        {
            foreach (TreeNode node in nodes)
            {
                VertexFuncConfig cfg = node.Tag as VertexFuncConfig;
                TreeNode found = cfg != null && cfg.Name == name ? node : FindNode(node.Nodes, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void RunMode_KeyBoundToInputMute_ChangesTheDsp()
        {
            // A2-A4: the DSP takes the panel's first slot, a key gets the first input's Mute_On from
            // the function tree and is linked (关联) to its lamp.
            WallPanel panel = FindPanelAndDsp();
            PanelManager.CurrentPanel = panel;
            var view = new PanelView_RC_TP4 { Panel = panel };
            panel.ConfigList.Add(new PanelConfig { Name = "Hall" });
            panel.CurrentConfig = panel.ConfigList[0];
            panel.TargetDevs[0].Device = DevManager.AvableDevices[0];
            panel.CurrentTargetDev = panel.TargetDevs[0];
            ICommandSource key = panel.ControlList.First(c => c.Host is CommonHost);
            ICommandSource lamp = panel.ControlList.First(c => c.Host == key.Host.LinkHost);
            panel.CurrentControl = key;
            TreeNode root = new TreeNode();
            root.Nodes.AddRange(new DeviceVertexFunc().InitFuncNodes(panel.CurrentTargetDev));
            Assert.True(FuncProcessService.ProcessFunc(FindNode(root.Nodes, "Mute_On")));
            MethodInfo link = typeof(FuncProcessService).Assembly.GetType("PanelApp.Service.LinkCommandService").GetMethod("LinkCommand");
            Assert.True((bool)link.Invoke(null, new object[] { key, ((CommonHost)key.Host).Commands[0], LedStatus.Blue, LedStatus.Red }));

            // A9: Link starts run mode; a press is sent once the DSP has answered the login, and the
            // lamp, polling the same mute, lights in its on colour.
            Func<string> blocks = () => string.Join(",", stub.State.Current.TopoFileData.VertexArray.SelectMany(v => v.ProcrAttr));
            string before = blocks();
            object lampState = null;
            EventHandler<DisplayControlValueEventArgs> shown = (s, e) => { if (e.ID == lamp.Host.ControlID) lampState = e.Value; };
            SimulationControl.ParamDispalyed += shown;
            view.BeingRunMode();
            try
            {
                Assert.True(Pump(() =>
                {
                    SimulationControl.KeyControl(key.Host.ControlID);
                    System.Threading.Thread.Sleep(200);
                    return blocks() != before;
                }, 5000), "the key press did not reach the DSP");
                Assert.True(Pump(() => LedStatus.Blue.Equals(lampState), 5000), "the lamp did not light");
            }
            finally
            {
                SimulationControl.ParamDispalyed -= shown;
                view.EndRunMode();
                view.Dispose();
            }
        }

        [Fact]
        public void RunMode_SceneSwitchKey_ThenAKeyOfTheNewScene_SendsItsCommand()
        {
            // The DSP in the first slot, the panel itself in the second (both on the stand-in's
            // address); in preset 1 a key switches the panel to preset 2, where another key mutes input 1.
            WallPanel panel = FindPanelAndDsp();
            PanelManager.CurrentPanel = panel;
            var view = new PanelView_RC_TP4 { Panel = panel };
            panel.ConfigList.Add(new PanelConfig { Name = "Hall" });
            panel.ConfigList.Add(new PanelConfig { Name = "Stage" });
            panel.CurrentConfig = panel.ConfigList[0];
            panel.TargetDevs[0].Device = DevManager.AvableDevices[0];
            panel.TargetDevs[1].Panel = panel;
            ICommandSource[] keys = panel.ControlList.Where(c => c.Host is CommonHost).Take(2).ToArray();
            panel.CurrentTargetDev = panel.TargetDevs[1];
            panel.CurrentControl = keys[0];
            Assert.True(FuncProcessService.ProcessFunc(new PanelPresetFunc().InitFuncNodes(panel.CurrentTargetDev)[0].Nodes[1]));
            panel.CurrentConfig = panel.ConfigList[1];
            panel.CurrentTargetDev = panel.TargetDevs[0];
            panel.CurrentControl = keys[1];
            TreeNode root = new TreeNode();
            root.Nodes.AddRange(new DeviceVertexFunc().InitFuncNodes(panel.CurrentTargetDev));
            Assert.True(FuncProcessService.ProcessFunc(FindNode(root.Nodes, "Mute_On")));
            panel.CurrentConfig = panel.ConfigList[0];

            Func<string> blocks = () => string.Join(",", stub.State.Current.TopoFileData.VertexArray.SelectMany(v => v.ProcrAttr));
            string before = blocks();
            view.BeingRunMode();
            try
            {
                SimulationControl.KeyControl(keys[0].Host.ControlID);
                Assert.True(Pump(() =>
                {
                    SimulationControl.KeyControl(keys[1].Host.ControlID);
                    System.Threading.Thread.Sleep(200);
                    return blocks() != before;
                }, 5000), "the key of preset 2 did not reach the DSP");
            }
            finally
            {
                view.EndRunMode();
                view.Dispose();
            }
        }
    }
}
