// Stand-in for the DSP device and the wall panel – NOT the real hardware.
// Binds its own loopback address on the device/panel port (1177) and the two search ports
// (1178 device search, 1179 panel search), decodes each request with ZenriLor.Protocal's
// tagNetMsg and answers with ZenriLor's structures. Usable in-process: new StandInDevice().Start(ip).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ZenriLor;
using static ZenriLor.Protocal;

namespace DeviceStub
{
    /// <summary>
    /// The stand-in device: sockets, receive threads and the periodic reports. What it answers is in
    /// StandInDevice.Handlers.cs, what it keeps is in DeviceState.
    /// </summary>
    public partial class StandInDevice
    {
        public const int DevicePort = 1177;
        public const int DeviceSearchPort = 1178;
        public const int PanelSearchPort = 1179;

        /// <summary>
        /// Interval of the meter/status reports sent to the logged-in program.
        /// </summary>
        public int ReportIntervalMs = 200;

        public IPAddress Address { get; private set; }

        public DeviceState State { get; private set; }

        /// <summary>
        /// Optional trace of the requests handled (the exe writes it to the console).
        /// </summary>
        public Action<string> Log;

        private readonly List<Socket> sockets = new List<Socket>();
        private readonly List<Thread> threads = new List<Thread>();
        private Timer reportTimer;
        private volatile bool running;
        private readonly object sync = new object();

        /// <summary>
        /// Where the reports go: the program that logged in last (null when nobody is logged in).
        /// </summary>
        private IPEndPoint client;
        private Socket clientSocket;

        public StandInDevice()
        {
            State = new DeviceState();
        }

        /// <summary>
        /// Binds address:1177/1178/1179 (ReuseAddress, so a program on 0.0.0.0 of the same ports
        /// can run beside it) and starts answering.
        /// </summary>
        public void Start(IPAddress address)
        {
            if (running)
                throw new InvalidOperationException("already started");
            Address = address;
            State.SetAddress(address);
            if (!State.HasTopology)
                State.LoadTopology(null);
            running = true;
            foreach (int port in new[] { DevicePort, DeviceSearchPort, PanelSearchPort })
            {
                Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                s.Bind(new IPEndPoint(address, port));
                sockets.Add(s);
                Thread t = new Thread(() => ReceiveLoop(s)) { IsBackground = true, Name = "stand-in " + port };
                threads.Add(t);
                t.Start();
            }
            reportTimer = new Timer(_ => SendReports(), null, ReportIntervalMs, ReportIntervalMs);
        }

        public void Stop()
        {
            if (!running)
                return;
            running = false;
            reportTimer.Dispose();
            foreach (Socket s in sockets)
                s.Close();
            foreach (Thread t in threads)
                t.Join(1000);
            sockets.Clear();
            threads.Clear();
            client = null;
        }

        private void ReceiveLoop(Socket s)
        {
            byte[] buf = new byte[65536];
            while (running)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try
                {
                    n = s.ReceiveFrom(buf, ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                tagNetMsg msg;
                if (!tagNetMsg.TryParse(buf, n, out msg))
                    continue;
                try
                {
                    lock (sync)
                    {
                        Handle(s, msg, (IPEndPoint)from);
                    }
                }
                catch (Exception ex)
                {
                    Trace("error on {0}: {1}", (eInfoType)msg.msg_type, ex);
                }
            }
        }

        /// <summary>
        /// Sends one message from socket s to the endpoint; msg_src is the stand-in's own address,
        /// which the program takes as the device's IP.
        /// </summary>
        private void Send(Socket s, IPEndPoint to, eInfoType type, byte sub, object payload, ushort tag = 0, strCode result = strCode.OK, uint ack = 0)
        {
            tagNetMsg msg = BuildMsg(type, sub, payload, tag, result);
            msg.msg_src = (uint)Address.Address;
            msg.msg_ack = ack;
            SendMsg(s, to, msg);
        }

        private void SendMsg(Socket s, IPEndPoint to, tagNetMsg msg)
        {
            msg.msg_src = (uint)Address.Address;
            msg.msg_ver = PROTOCAL_VERSION;
            if (msg.msg_data != null)
                msg.msg_len = (uint)msg.msg_data.Length;
            try
            {
                s.SendTo(msg.ToBytes(), to);
            }
            catch (SocketException ex)
            {
                Trace("send to {0} failed: {1}", to, ex.Message);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Trace(string format, params object[] args)
        {
            Action<string> log = Log;
            if (log != null)
                log(string.Format(format, args));
        }
    }
}
