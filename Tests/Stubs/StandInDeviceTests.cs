using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using DeviceStub;
using Xunit;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Tests.StubsTests
{
    /// <summary>
    /// What the jobs rest on, through ZenriLor's own client side against the stand-in device on a
    /// loopback address of this part: search and login, and the panel configuration that an upload
    /// leaves on the device and a download brings back unchanged.
    /// </summary>
    [CollectionDefinition("Stubs network", DisableParallelization = true)]
    public class StubsNetworkCollection
    {
        // ZenriLor's core (UDP sockets, receive queue, Protocal.DevicePort) is process-wide: these
        // tests run alone, not beside another part's device fixture.
    }

    [Collection("Stubs network")]
    public class StandInDeviceTests : IDisposable
    {
        private static readonly IPAddress DeviceIP = IPAddress.Parse("127.0.18.2");
        private readonly StandInDevice device = new StandInDevice();
        private readonly Queue<CorePackData> queue = new Queue<CorePackData>();
        private readonly object locker = new object();

        public StandInDeviceTests()
        {
            device.Start(DeviceIP);
            Assert.True(Interface.Start(IPAddress.Any, queue, locker));
        }

        public void Dispose()
        {
            Interface.Stop();
            device.Stop();
        }

        private CorePackData WaitFor(eInfoType type, Func<CorePackData, bool> match = null)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < end)
            {
                lock (queue)
                {
                    while (queue.Count > 0)
                    {
                        CorePackData d = queue.Dequeue();
                        if (d.messageType == type && (match == null || match(d)))
                            return d;
                    }
                }
                Thread.Sleep(20);
            }
            throw new TimeoutException(type.ToString());
        }

        [Fact]
        public void SearchFindsTheDeviceAndLoginRefusesAWrongPassword()
        {
            Interface.SearchDevInfo(new IPEndPoint(DeviceIP, StandInDevice.DeviceSearchPort));
            CorePackData found = WaitFor(eInfoType.SearchRet);
            SubDevice.AudDev info = (SubDevice.AudDev)found.objData;
            Assert.Equal(DeviceIP, info.netcfginfo.IP);
            Assert.Equal(new ushort[] { 8, 8 }, info.AudioProc.Take(2).ToArray());

            Interface.LoginOnDev(DeviceIP, "admin", "wrong");
            Assert.Equal(strCode.USERNAME_OR_PSW_ERROR, WaitFor(eInfoType.LOGIN).result);

            Interface.LoginOnDev(DeviceIP, "admin", "admin");
            CorePackData ok = WaitFor(eInfoType.LOGIN);
            Assert.Equal(strCode.OK_LOGIN, ok.result);
            Assert.Equal(SubDevice.eUserType.USERTYPE_SUPERVISOR, ((SubDevice.tagUserInfo)ok.objData).UserType);
        }

        private Topo_S.topomatStruct_t Download()
        {
            Assert.True(Interface.DownloadTopoMat(DeviceIP, 0xFF, 0xFF, ""));
            CorePackData done = WaitFor(eInfoType.PPTDOWNLOADFILE, d => d.result != strCode.Continue);
            Assert.Equal(strCode.OK, done.result);
            return (Topo_S.topomatStruct_t)done.objData;
        }

        [Fact]
        public void ParameterSetIsReadBackWithTheScene()
        {
            Topo_S.AudProcr_t input = Download().TopoFileData.VertexArray.First(v => v.PType == tagProcerType.TYPE_INPUT_CTRL);

            Assert.True(Interface.SetVertex(DeviceIP, 0, new ParmControl.cmd_data(input.PIndex, (uint)ParmControl.eInputCtlPara.IN_ChanGain, new[] { -1234 })));
            Thread.Sleep(200);

            Topo_S.AudProcr_t back = Download().TopoFileData.VertexArray.First(v => v.PIndex == input.PIndex);
            Assert.Equal(-1234, ((Topo_S.InputCtrl_t)DataPack.ToStruct(back.ProcrAttr, typeof(Topo_S.InputCtrl_t))).ChanGain);
        }

        [Fact]
        public void PanelConfigurationUploadedComesBackUnchanged()
        {
            Panel_Scene_t[] scenes = new Panel_Scene_t[0];
            Panel_Cfg_t cfg = new Panel_Cfg_t(scenes) { Model = new uint[] { 1, 2, 3, 4 } };
            byte[] sent = cfg.ToBytes();
            Assert.True(Protocal.SetPanelConfig(DeviceIP, cfg));
            Assert.Equal(strCode.SUCCESS, WaitFor(eInfoType.Pan_Cfg_Demand_Reply, d => d.result != strCode.EXECUTE).result);

            Assert.True(Protocal.GetPanelConfig(DeviceIP));
            CorePackData back = WaitFor(eInfoType.Pan_Cfg_Upload_Reply, d => d.result != strCode.EXECUTE);
            Assert.Equal(strCode.SUCCESS, back.result);
            Assert.Equal(sent, ((Panel_Cfg_t)back.objData).ToBytes());
        }
    }
}
