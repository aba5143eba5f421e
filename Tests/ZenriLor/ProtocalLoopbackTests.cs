using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using ZenriLor;

namespace Smart.Tests.ZenriLorTests
{
    /// <summary>
    /// The protocol core is process-wide (one socket, one queue, the device port), so these tests
    /// run alone, not beside other parts' tests in the same run.
    /// </summary>
    [CollectionDefinition("ZenriLor loopback", DisableParallelization = true)]
    public class LoopbackCollection : ICollectionFixture<LoopbackFixture>
    {
    }

    /// <summary>
    /// Starts the protocol core once (Interface.Start) with its own queue and locker, and a minimal
    /// device on 127.0.11.1 that reads requests with Protocal.tagNetMsg.TryParse and answers with
    /// BuildMsg/ToBytes.
    /// </summary>
    public sealed class LoopbackFixture : IDisposable
    {
        /// <summary>
        /// The device gets its own address, so tests can look it up by IP in the core's device
        /// table, and every reply is stamped with it.
        /// </summary>
        public static readonly IPAddress DeviceIP = IPAddress.Parse("127.0.11.1");
        public readonly Queue<Protocal.CorePackData> Queue = new Queue<Protocal.CorePackData>();
        public readonly object Locker = new object();
        public readonly UdpClient Device;
        /// <summary>
        /// Read when the field is initialised, before the constructor overwrites DevicePort, so
        /// Dispose can restore the value for the rest of the process.
        /// </summary>
        private readonly int savedPort = Protocal.DevicePort;

        public LoopbackFixture()
        {
            // Port 0 lets the OS pick a free port. The 5 s receive timeout makes Receive throw
            // instead of hanging when the core never sends.
            Device = new UdpClient(new IPEndPoint(DeviceIP, 0));
            Device.Client.ReceiveTimeout = 5000;
            Protocal.DevicePort = ((IPEndPoint)Device.Client.LocalEndPoint).Port;
            Assert.True(Interface.Start(IPAddress.Any, Queue, Locker));
        }

        /// <summary>
        /// Next request of the given type that reaches the device (keep-alives are skipped).
        /// </summary>
        public Protocal.tagNetMsg Receive(Protocal.eInfoType type, out IPEndPoint from)
        {
            // Skips datagrams of other types. Each Receive is bounded by the socket timeout, so a
            // missing request fails the test with a SocketException.
            while (true)
            {
                IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0);
                byte[] buf = Device.Receive(ref ep);
                Protocal.tagNetMsg msg;
                // Every datagram that reaches the device must parse, including the ones skipped
                // below.
                Assert.True(Protocal.tagNetMsg.TryParse(buf, buf.Length, out msg));
                if (msg.msg_type == (byte)type)
                {
                    from = ep;
                    return msg;
                }
            }
        }

        public void Reply(IPEndPoint to, Protocal.tagNetMsg msg)
        {
            msg.msg_src = (uint)DeviceIP.Address;
            byte[] b = msg.ToBytes();
            Device.Send(b, b.Length, to);
        }

        /// <summary>
        /// Waits for the next queued item of the given type, the way NetMessageDisPacther does
        /// (Monitor.Wait on the locker, then drain the queue under lock(queue)).
        /// </summary>
        public Protocal.CorePackData WaitFor(Protocal.eInfoType type, Func<Protocal.CorePackData, bool> match = null)
        {
            // One five-second budget covers the whole wait, however many items are scanned and
            // dropped.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < end)
            {
                lock (Queue)
                {
                    // Items that are not the wanted type, or that fail the match filter, are
                    // dequeued and discarded rather than put back.
                    while (Queue.Count > 0)
                    {
                        Protocal.CorePackData d = Queue.Dequeue();
                        if (d.messageType == type && (match == null || match(d)))
                            return d;
                    }
                }
                lock (Locker)
                {
                    // A Pulse sent while the queue was being scanned is not seen by this Wait. The
                    // 200 ms cap makes the loop check the queue again anyway.
                    Monitor.Wait(Locker, 200);
                }
            }
            throw new TimeoutException("no " + type + " in the queue");
        }

        public void Dispose()
        {
            // The core is stopped before its peer socket closes. The saved port is put back last.
            Interface.Stop();
            Device.Close();
            Protocal.DevicePort = savedPort;
        }
    }

    /// <summary>
    /// Puts this class in the non-parallel collection, so its tests share one fixture and run one
    /// at a time.
    /// </summary>
    [Collection("ZenriLor loopback")]
    public class ProtocalLoopbackTests
    {
        private readonly LoopbackFixture f;

        public ProtocalLoopbackTests(LoopbackFixture fixture)
        {
            f = fixture;
        }

        private void FindDevice()
        {
            // The search goes straight to the device's address and port, not as a broadcast.
            Assert.True(Interface.SearchDevInfo(new IPEndPoint(LoopbackFixture.DeviceIP, Protocal.DevicePort)));
            IPEndPoint pc;
            Protocal.tagNetMsg req = f.Receive(Protocal.eInfoType.Search, out pc);
            SubDevice.AudDev dev = new SubDevice.AudDev()
            {
                MainCtrlAlias = "Stand-in",
                MCSoftVer = "V1.0",
                netcfginfo = new Protocal.NetCfgInfo(Encoding.ASCII.GetBytes("127.0.11.1"), Encoding.ASCII.GetBytes("255.0.0.0"), null),
                AudioProc = new ushort[] { 8, 4 },
                TopoKey = 0x1234,
                DevMode = new SubDevice.DevMode() { IsHaveAEC = true, TopoType = 6 },
            };
            // The answer goes back to the endpoint the request came from, which is the core's own
            // socket.
            f.Reply(pc, Protocal.BuildMsg(Protocal.eInfoType.SearchRet, 0, dev));
            // Waiting for the queued SearchRet means the core has handled the answer before the
            // caller reads the device table.
            f.WaitFor(Protocal.eInfoType.SearchRet);
        }

        [Fact]
        public void Search_reply_fills_device_table_and_queue()
        {
            FindDevice();
            SubDevice.devinfo info;
            Assert.True(Interface.GetDevInfo(LoopbackFixture.DeviceIP, out info));
            Assert.Equal("Stand-in", info.MainCtrlInfo.MainCtrlAlias);
            // The reply carried the IP as ASCII bytes, but the table must hold it as an IPAddress.
            Assert.Equal(LoopbackFixture.DeviceIP, info.MainCtrlInfo.netcfginfo.IP);
            Assert.Equal(8, info.MainCtrlInfo.AudioProc[0]);
            Assert.True(info.MainCtrlInfo.DevMode.IsHaveAEC);
            Assert.Equal(6, info.MainCtrlInfo.DevMode.TopoType);
            Assert.True(Interface.IsDevOnLine(LoopbackFixture.DeviceIP));
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // 0x1234 is the TopoKey sent in the search answer; the device must appear in the list
            // asked for with that key.
            Assert.True(Interface.GetDevInfoList(ref list, 0x1234));
            Assert.Contains(info, list.Cast<SubDevice.devinfo>());
        }

        [Fact]
        public void Login_request_carries_credentials_and_reply_has_user()
        {
            // The call only has to send. The device's answer is checked later through the queue.
            Assert.True(Interface.LoginOnDev(LoopbackFixture.DeviceIP, "admin", "secret"));
            IPEndPoint pc;
            Protocal.tagNetMsg req = f.Receive(Protocal.eInfoType.LOGIN, out pc);
            SubDevice.tagUserInfo user = DataPack.ToStruct<SubDevice.tagUserInfo>(req.msg_data);
            Assert.Equal("admin", user.Name);
            // The password travels in a fixed-size byte field, so trailing NULs are trimmed before
            // comparing.
            Assert.Equal("secret", Encoding.UTF8.GetString(user.Password).TrimEnd('\0'));

            user.UserType = SubDevice.eUserType.USERTYPE_ADMINISTROTOR;
            // The echoed user has a raised user type. The queued object must show that type,
            // proving it was decoded from the reply and not copied from the request.
            f.Reply(pc, Protocal.BuildMsg(Protocal.eInfoType.LOGIN, 0, user, 0, Protocal.strCode.OK_LOGIN));
            Protocal.CorePackData d = f.WaitFor(Protocal.eInfoType.LOGIN);
            Assert.Equal(Protocal.strCode.OK_LOGIN, d.result);
            Assert.Equal(LoopbackFixture.DeviceIP, d.IP);
            SubDevice.tagUserInfo got = Assert.IsType<SubDevice.tagUserInfo>(d.objData);
            Assert.Equal(SubDevice.eUserType.USERTYPE_ADMINISTROTOR, got.UserType);
            Assert.Equal("admin", got.Name);
        }

        [Fact]
        public void Vertex_set_leaves_as_cmd_data_and_report_comes_back()
        {
            // Arguments are index 7, item 2 and two values, as the asserts on the echoed struct
            // below confirm.
            ParmControl.cmd_data cmd = new ParmControl.cmd_data(7, 2, new int[] { -120, 5 });
            Assert.True(Interface.SetVertex(LoopbackFixture.DeviceIP, 0x1234, cmd));
            IPEndPoint pc;
            Protocal.tagNetMsg req = f.Receive(Protocal.eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd, out pc);
            // The topology key given to SetVertex travels in the msg_ack header field.
            Assert.Equal(0x1234u, req.msg_ack);
            ParmControl.cmd_data sent = DataPack.ToStruct<ParmControl.cmd_data>(req.msg_data);
            Assert.Equal(new int[] { -120, 5 }, sent.value);

            // The device echoes the same command with Status_Request, and the core must queue it
            // as a cmd_data object.
            f.Reply(pc, Protocal.BuildMsg(Protocal.eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd, 0, sent, 0, Protocal.strCode.Status_Request));
            Protocal.CorePackData d = f.WaitFor(Protocal.eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd);
            Assert.Equal(Protocal.strCode.Status_Request, d.result);
            ParmControl.cmd_data back = Assert.IsType<ParmControl.cmd_data>(d.objData);
            Assert.Equal(7u, back.index);
            Assert.Equal(2u, back.item);
            Assert.Equal(new int[] { -120, 5 }, back.value);
        }

        [Fact]
        public void Connect_by_ip_without_answer_reports_timeout()
        {
            // Nothing listens on this loopback address, so the connect request gets no answer.
            IPAddress silent = IPAddress.Parse("127.0.11.9");
            Assert.True(Interface.GetSpecialDevInfo(silent));
            // Filtering on IP skips DEVICE_LIST items for the fixture's device. The timeout report
            // must arrive within WaitFor's five seconds.
            Protocal.CorePackData d = f.WaitFor(Protocal.eInfoType.DEVICE_LIST, x => silent.Equals(x.IP));
            Assert.Equal(Protocal.strCode.E_CommucationTimeOut, d.result);
            SubDevice.devinfo info;
            // A device that never answered must not be added to the table.
            Assert.False(Interface.GetDevInfo(silent, out info));
        }

        [Fact]
        public void Topology_download_is_chunked_with_progress_then_the_whole_struct()
        {
            Topo_S.topomatStruct_t topo = new Topo_S.topomatStruct_t(0x1234, Encoding.ASCII.GetBytes("Scene1"), 0, 2500);
            for (int i = 0; i < topo.MatFileData.pMatData.Length; i++)
                topo.MatFileData.pMatData[i] = (byte)i;
            byte[] all = topo.ToBytes();
            // Ceiling division. If all.Length were 2600 and CHUNK_SIZE 1024, total would be (2600
            // + 1023) / 1024 = 3.
            int total = (all.Length + Protocal.CHUNK_SIZE - 1) / Protocal.CHUNK_SIZE;
            Assert.True(total >= 3);

            Assert.True(Interface.DownloadTopoMat(LoopbackFixture.DeviceIP, 0, 1, ""));
            for (int k = 1; k <= total; k++)
            {
                IPEndPoint pc;
                Protocal.tagNetMsg req = f.Receive(Protocal.eInfoType.PPTDOWNLOADFILE, out pc);
                // The core asks for chunks one at a time, numbered from 1, and each request
                // repeats preset 1.
                Assert.Equal(k, req.msg_num);
                Assert.Equal(1u, DataPack.ToStruct<Protocal.TopoCmd_t>(req.msg_data).Preset);
                int off = (k - 1) * Protocal.CHUNK_SIZE;
                byte[] chunk = all.Skip(off).Take(Protocal.CHUNK_SIZE).ToArray();
                // Each reply carries its chunk number, the chunk count and the full byte length in
                // msg_buflen.
                Protocal.tagNetMsg rep = Protocal.BuildMsg(Protocal.eInfoType.PPTDOWNLOADFILE, 0, chunk, 1, Protocal.strCode.Continue);
                rep.msg_num = (ushort)k;
                rep.msg_totalnum = (ushort)total;
                rep.msg_buflen = (uint)all.Length;
                f.Reply(pc, rep);
                // After every chunk but the last, the core queues a Continue item holding the
                // chunk's header. After the last chunk it queues only the finished struct.
                if (k < total)
                {
                    Protocal.CorePackData p = f.WaitFor(Protocal.eInfoType.PPTDOWNLOADFILE);
                    Assert.Equal(Protocal.strCode.Continue, p.result);
                    Protocal.tagNetMsg progress = Assert.IsType<Protocal.tagNetMsg>(p.objData);
                    Assert.Equal(k, progress.msg_num);
                    Assert.Equal(total, progress.msg_totalnum);
                }
            }
            Protocal.CorePackData done = f.WaitFor(Protocal.eInfoType.PPTDOWNLOADFILE);
            Assert.Equal(Protocal.strCode.Success, done.result);
            // Only the low four bits of msg_tag are checked.
            Assert.Equal(1, done.msg_tag & 0x0F);
            Topo_S.topomatStruct_t got = Assert.IsType<Topo_S.topomatStruct_t>(done.objData);
            Assert.Equal(0x1234u, got.Topokey);
            // Byte-for-byte equality shows the chunks were joined in order and nothing was lost.
            Assert.Equal(all, got.ToBytes());
        }
    }
}
