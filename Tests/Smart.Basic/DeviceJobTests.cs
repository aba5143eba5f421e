using System;
using System.Linq;
using System.Threading;
using Smart.Basic;
using Smart.Basic.DspParams;
using Xunit;
using static ZenriLor.Protocal;

namespace Smart.Tests.BasicTests
{
    /// <summary>
    /// Device jobs through Smart.Basic's own managers and the program's dispatcher, against the
    /// stand-in device on loopback.
    /// </summary>
    [Collection("device")]
    public class DeviceJobTests
    {
        private readonly DeviceFixture fx;

        public DeviceJobTests(DeviceFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Waits for one raising of a static manager event after the action ran on the UI thread.
        /// </summary>
        private NetEventArgs WaitFor(Action<EventHandler<NetEventArgs>> subscribe, Action<EventHandler<NetEventArgs>> unsubscribe, Action action)
        {
            NetEventArgs got = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                EventHandler<NetEventArgs> h = (s, e) => { got = e; done.Set(); };
                subscribe(h);
                try
                {
                    fx.OnUI(action);
                    done.Wait(DeviceFixture.Timeout);
                }
                finally
                {
                    unsubscribe(h);
                }
            }
            return got;
        }

        [Fact]
        public void Search_FindsTheDeviceOnLoopback()
        {
            LogicDevice dev = fx.FindDevice();

            Assert.NotNull(dev);
            Assert.Equal("SMART 8x8 TC", dev.ModuleInfo.VersionName);
            Assert.True(dev.IsInSubNet);
        }

        [Fact]
        public void Login_WrongPasswordIsRefused_RightPasswordLogsIn()
        {
            if (fx.OnUI(() => DevManager.ConnState))
            {
                fx.OnUI(() => DevManager.LoginOff());
                DeviceFixture.WaitUntil(() => !fx.OnUI(() => DevManager.ConnState));
            }
            LogicDevice dev = fx.FindDevice();
            Assert.NotNull(dev);

            NetEventArgs refused = WaitFor(h => DevManager.DeviceLoginTimeOut += h, h => DevManager.DeviceLoginTimeOut -= h,
                () => DevManager.LoginOn(dev, "admin", "wrong"));
            Assert.NotNull(refused);
            Assert.Equal(strCode.USERNAME_OR_PSW_ERROR, refused.Result);
            Assert.False(fx.OnUI(() => DevManager.ConnState));

            fx.OnUI(() => DevManager.LoginOn(dev, "admin", "admin"));
            Assert.True(DeviceFixture.WaitUntil(() => fx.OnUI(() => DevManager.ConnState && DevManager.CurrentDevice.IP.Equals(DeviceFixture.DeviceIP))));
        }

        [Fact]
        public void NotifyValueChange_IsSentToTheDevice()
        {
            fx.EnsureLoggedIn();
            Inputter input = fx.OnUI(() => (Inputter)VertexCollectionManager.CurrentVertex.DspParamDic["InputSource"][2]);
            Func<byte[]> deviceBlock = () => fx.Device.State.Current.TopoFileData.VertexArray.First(v => v.PIndex == input.CompileIndex).ProcrAttr.ToArray();
            byte[] before = deviceBlock();
            bool mute = fx.OnUI(() => input.Mute.Value);

            fx.OnUI(() => input.Mute.Value = !mute);

            byte[] after = before;
            for (int i = 0; i < 50 && after.SequenceEqual(before); i++)
            {
                Thread.Sleep(100);
                after = deviceBlock();
            }
            Assert.False(after.SequenceEqual(before), "the device's block did not change");
        }

        /// <summary>
        /// The channel names the device's topology carries come into the vertex without the NUL
        /// padding of their fixed name buffers.
        /// </summary>
        [Fact]
        public void TopologyLoad_ChannelNamesHaveNoPadding()
        {
            fx.EnsureLoggedIn();
            string[] names = fx.OnUI(() => VertexCollectionManager.CurrentVertex.DspParamDic["InputSource"].Select(p => ((Inputter)p).Alias.Value)
                .Concat(VertexCollectionManager.CurrentVertex.DspParamDic["Output"].Select(p => ((Outputter)p).Alias.Value)).ToArray());

            Assert.All(names, n => Assert.DoesNotContain("\0", n));
        }

        /// <summary>
        /// An AGC block read from the device keeps its target level when that lies below the
        /// threshold the block held before.
        /// </summary>
        [Fact]
        public void AgcLoad_KeepsATargetBelowThePreviousThreshold()
        {
            AGC agc = new AGC();
            agc.FillParams(new ZenriLor.Topo_S.AGC_t { AttackTime = 10, DecayTime = 100, TargetLevel = -3000, ThreshHold = -4000, Ratio = 100 });

            Assert.Equal(-3000, agc.TargetLevel.Value);
            Assert.Equal(-4000, agc.Threshold.Value);
        }

        /// <summary>
        /// A generator level set through the program is read back unchanged from the device's block.
        /// </summary>
        [Fact]
        public void GenLevelSet_ReadsBackFromTheDevicesBlock()
        {
            fx.EnsureLoggedIn();
            GEN gen = fx.OnUI(() => (GEN)VertexCollectionManager.CurrentVertex.DspParamDic["GEN"][1]);
            int level = fx.OnUI(() => gen.SignalGenAttr.Level.Value) == -1500 ? -1600 : -1500;
            GEN read = new GEN();

            fx.OnUI(() => gen.SignalGenAttr.Level.Value = level);

            Assert.True(DeviceFixture.WaitUntil(() =>
            {
                byte[] block = fx.Device.State.Current.TopoFileData.VertexArray.First(v => v.PIndex == gen.CompileIndex).ProcrAttr.ToArray();
                read.FillParams(ZenriLor.DataPack.ToStruct<ZenriLor.Topo_S.SignalGen_t>(block));
                return read.SignalGenAttr.Level.Value == level;
            }), "read back " + read.SignalGenAttr.Level.Value);
        }

        /// <summary>
        /// A bypassed automixer stays bypassed when cloned or copied while a vertex is current.
        /// </summary>
        [Fact]
        public void AutoMixerCloneAndCopy_KeepBypass()
        {
            fx.EnsureLoggedIn();
            AutoMixer source = new AutoMixer();
            source.Slope.Value = 200;
            source.ChanList[0].Gain.Value = -600;
            source.ByPass.Value = true;

            AutoMixer clone = fx.OnUI(() => (AutoMixer)source.Clone());
            AutoMixer copy = new AutoMixer();
            fx.OnUI(() => copy.SetParamValue(source));

            Assert.True(clone.ByPass.Value, "clone");
            Assert.True(copy.ByPass.Value, "copy");
        }

        /// <summary>
        /// Listeners of a finished topology download read the device's new topology in the vertex.
        /// </summary>
        [Fact]
        public void TopologyDownloadFinished_ListenersSeeTheNewTopology()
        {
            fx.EnsureLoggedIn();
            Inputter input = fx.OnUI(() => (Inputter)VertexCollectionManager.CurrentVertex.DspParamDic["InputSource"][5]);
            bool mute = !fx.OnUI(() => input.Mute.Value);
            fx.Device.State.SetVertex(new ZenriLor.ParmControl.cmd_data((uint)input.CompileIndex, (uint)ZenriLor.ParmControl.eInputCtlPara.IN_Mute, new[] { mute ? 1 : 0 }));
            bool? seen = null;
            EventHandler<NetEventArgs> read = (s, e) => seen = input.Mute.Value;
            PresetManager.TopoDownLoaded += read;
            try
            {
                Assert.NotNull(WaitFor(h => PresetManager.TopoDownLoaded += h, h => PresetManager.TopoDownLoaded -= h,
                    () => PresetManager.currentPresetInfo.Download(255, 255, "")));
            }
            finally
            {
                PresetManager.TopoDownLoaded -= read;
            }
            Assert.Equal(mute, seen);
        }

        /// <summary>
        /// A device report that routes all inputs (input -1) to one output of the all-channel mixer
        /// reaches every input row of that output, the mixer having more inputs than outputs.
        /// </summary>
        [Fact]
        public void AllInputsMixerReport_ReachesEveryInputRow()
        {
            fx.EnsureLoggedIn();
            Mixer all = fx.OnUI(() => (Mixer)VertexCollectionManager.CurrentVertex.DspParamDic["AllMixer"][0]);
            CorePackData report = new CorePackData
            {
                IP = DeviceFixture.DeviceIP,
                result = strCode.Status_Request,
                messageType = eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd,
                objData = new ZenriLor.ParmControl.cmd_data((uint)all.CompileIndex, 3, new[] { 3, -1, 0 })
            };

            fx.OnUI(() => VertexCollectionManager.CurrentVertex.Process(report));

            Assert.All(Enumerable.Range(0, all.MixMatrix.GetLength(0)), i => Assert.True(all.MixMatrix[i, 3].Value, "input " + i));
        }

        /// <summary>
        /// The device's meter reports reach the meter blocks the strips show (InMeter).
        /// </summary>
        [Fact]
        public void MeterReports_ReachTheMeterBlocks()
        {
            fx.EnsureLoggedIn();
            Meter inMeter = fx.OnUI(() => (Meter)VertexCollectionManager.CurrentVertex.DspParamDic["InMeter"][0]);
            float[] start = fx.OnUI(() => inMeter.LevelValue.Select(v => v.Value).ToArray());

            bool changed = false;
            for (int i = 0; i < 50 && !changed; i++)
            {
                Thread.Sleep(100);
                changed = !fx.OnUI(() => inMeter.LevelValue.Select(v => v.Value).ToArray()).SequenceEqual(start);
            }
            Assert.True(changed, "no meter report reached InMeter");
        }

        /// <summary>
        /// A wireless-mic set as the input source view sends it (225: receiver 2's channel) comes back
        /// in the device's report to the vertex the view reads.
        /// </summary>
        [Fact]
        public void WirelessMicSet_ComesBackToTheVertex()
        {
            fx.EnsureLoggedIn();
            byte ch = (byte)(DateTime.Now.Second + 10);
            fx.OnUI(() => DevManager.SetWirelessSi(new ZenriLor.SubDevice.WirelessMic_SetData_t(225, ch)));
            Assert.True(DeviceFixture.WaitUntil(() => fx.OnUI(() => VertexCollectionManager.CurrentVertex.WirelessMic.Ch2) == ch));
        }

        /// <summary>
        /// Telephone: dialling and hanging up move the current line's state through TelManager.
        /// </summary>
        [Fact]
        public void Telephone_DialAndHangUp_ChangeTheLineState()
        {
            fx.EnsureLoggedIn();

            NetEventArgs dialled = WaitFor(h => TelManager.StatusChanged += h, h => TelManager.StatusChanged -= h,
                () => TelManager.CurrentTel.Dial("12345"));
            Assert.NotNull(dialled);
            Assert.Equal(TelStatus.Connect, fx.OnUI(() => TelManager.CurrentTel.Status));

            NetEventArgs hungUp = WaitFor(h => TelManager.StatusChanged += h, h => TelManager.StatusChanged -= h,
                () => TelManager.CurrentTel.HangUp());
            Assert.NotNull(hungUp);
            Assert.Equal(TelStatus.Free, fx.OnUI(() => TelManager.CurrentTel.Status));
        }

        /// <summary>
        /// Telephone: a call coming in rings through TelManager with the caller's number, and answering it
        /// connects the line.
        /// </summary>
        [Fact]
        public void Telephone_IncomingCallRings_AnswerConnects()
        {
            fx.EnsureLoggedIn();

            NetEventArgs rang = WaitFor(h => TelManager.Ringed += h, h => TelManager.Ringed -= h, () => fx.Device.Ring("5551234"));
            Assert.Equal("5551234", rang?.obj);
            Assert.Equal(TelStatus.Ring, fx.OnUI(() => TelManager.CurrentTel.Status));

            Assert.NotNull(WaitFor(h => TelManager.StatusChanged += h, h => TelManager.StatusChanged -= h, () => TelManager.CurrentTel.Accept()));
            Assert.Equal(TelStatus.Connect, fx.OnUI(() => TelManager.CurrentTel.Status));
            Assert.Equal(DeviceStub.PhoneLine.Connect, fx.Device.State.Phone(0).Status);
            Assert.NotNull(WaitFor(h => TelManager.StatusChanged += h, h => TelManager.StatusChanged -= h, () => TelManager.CurrentTel.HangUp()));
        }

        /// <summary>
        /// Each device reply reaches the DevManager event of its own request (TCP client, licence,
        /// network settings), not a neighbour's.
        /// </summary>
        [Fact]
        public void Replies_ReachTheirManagersEvents()
        {
            fx.EnsureLoggedIn();
            int tcp = 0, licence = 0, netcfg = 0;
            EventHandler<NetEventArgs> onTcp = (s, e) => tcp++, onLicence = (s, e) => licence++, onNet = (s, e) => netcfg++;
            DevManager.GetLicenced += onLicence;
            DevManager.GetNetCfged += onNet;
            try
            {
                NetEventArgs e = WaitFor(h => DevManager.GetTCPClient += h, h => DevManager.GetTCPClient -= h, () => DevManager.GetTCPClientInfo());
                Assert.NotNull(e);
                Assert.IsType<TCPInfo>(e.obj);
                Assert.Equal(0, licence + netcfg);

                e = WaitFor(h => DevManager.GetLicenced += h, h => DevManager.GetLicenced -= h, () => DevManager.GetLicenceInfo());
                Assert.NotNull(e);
                Assert.IsType<LicenceInfo>(e.obj);

                e = WaitFor(h => DevManager.GetNetCfged += h, h => DevManager.GetNetCfged -= h, () => DevManager.GetNetConfig());
                Assert.NotNull(e);
                Assert.IsType<NetCfgInfo>(e.obj);
            }
            finally
            {
                DevManager.GetLicenced -= onLicence;
                DevManager.GetNetCfged -= onNet;
            }
        }
    }
}
