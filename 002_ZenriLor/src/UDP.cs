/*
 * Keeps a set of UDP sockets keyed by an integer index. Each socket is bound to an OS-chosen port
 * on all addresses and has its own background thread that passes every received datagram, with its
 * sender and that index, to Protocal.OnDatagram. UdpInit refreshes the local interface list and
 * opens index 0. Other indexes open on request, and Send falls back to index 0 when the requested
 * index is missing. The channels dictionary is locked for lookups, opening and closing, while
 * sends run outside that lock on the channel they looked up. LocalIP and multiNetIpList are shared
 * static state read by GetLocalBandIP and SendSearch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace ZenriLor
{
    /// <summary>
    /// UDP 传输层。套接字 0 为主套接字(绑定 0.0.0.0 的临时端口，ReuseAddress)，用于单播请求、搜索
    /// (组播或单播)及接收全部应答；其它索引由 InitUnicastClient 建立(面板仿真用索引 1)，
    /// 收到的报文以该索引作为 CorePackData.SourceIndex。每个套接字一个接收线程。
    /// </summary>
    public static class UDP
    {
        /// <summary>
        /// 本地网卡记录
        /// </summary>
        public class NetIpRecord
        {
            /// <summary>
            /// Assigned from 2 upward in discovery order, one number per IPv4 address.
            /// </summary>
            public int sourceIndex;
            public IPAddress ip;
            public IPAddress mask;
            /// <summary>
            /// MAC 地址(十六进制，无分隔符)
            /// </summary>
            public string mac;
        }

        /// <summary>
        /// 本机的网卡列表(DectectNetInterface 填写)
        /// </summary>
        public static List<NetIpRecord> multiNetIpList = new List<NetIpRecord>();

        /// <summary>
        /// 选中的本地地址(0.0.0.0 表示未选)
        /// </summary>
        public static IPAddress LocalIP = IPAddress.Any;

        private class Channel
        {
            public Socket Socket;
            public Thread Thread;
            public int Index;
        }

        /// <summary>
        /// Maps each index to its channel. Every access locks this dictionary.
        /// </summary>
        private static readonly Dictionary<int, Channel> channels = new Dictionary<int, Channel>();

        /// <summary>
        /// 读取本地 IPv4 网卡：LocalIPList 依次放入 (IP, 掩码, MAC 字符串) 三元组
        /// </summary>
        public static bool DectectNetInterface(ref ArrayList LocalIPList)
        {
            // Entries are appended, never cleared, so passing the same list twice repeats the
            // triples. For example, two addresses give 6 entries per call.
            if (LocalIPList == null)
                LocalIPList = new ArrayList();
            List<NetIpRecord> records = new List<NetIpRecord>();
            try
            {
                // The counter runs across all adapters, so an adapter with two IPv4 addresses
                // takes two numbers.
                int index = 2;
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Only adapters reported as Down are skipped; every other status is kept.
                    if (ni.OperationalStatus == OperationalStatus.Down)
                        continue;
                    string mac = ni.GetPhysicalAddress().ToString();
                    foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ua.Address.AddressFamily != AddressFamily.InterNetwork)
                            continue;
                        IPAddress mask = ua.IPv4Mask;
                        if (mask == null || mask.Equals(IPAddress.Any))
                            mask = IPAddress.IsLoopback(ua.Address) ? IPAddress.Parse("255.0.0.0") : IPAddress.Parse("255.255.255.0");
                        records.Add(new NetIpRecord() { sourceIndex = index++, ip = ua.Address, mask = mask, mac = mac });
                    }
                }
            }
            catch (Exception)
            {
                // Records are collected before anything is published, so a failure leaves both
                // LocalIPList and multiNetIpList unchanged.
                return false;
            }
            foreach (NetIpRecord r in records)
            {
                LocalIPList.Add(r.ip);
                LocalIPList.Add(r.mask);
                LocalIPList.Add(r.mac);
            }
            // The whole list reference is replaced, so a reader that copied the old reference
            // keeps a complete list.
            multiNetIpList = records;
            return true;
        }

        /// <summary>
        /// 建立主套接字(索引 0)；LocalIP 为 0.0.0.0 时不限定网卡
        /// </summary>
        public static bool UdpInit(IPAddress localIP)
        {
            // A null argument keeps the previous LocalIP.
            if (localIP != null)
                LocalIP = localIP;
            ArrayList list = new ArrayList();
            // The result of detection is ignored: socket 0 is opened even if detection fails, and
            // the filled list is discarded here.
            DectectNetInterface(ref list);
            return Open(0);
        }

        /// <summary>
        /// 建立指定索引的单播套接字(已有则保留)
        /// </summary>
        public static bool InitUnicastClient(int index)
        {
            return Open(index);
        }

        private static bool Open(int index)
        {
            lock (channels)
            {
                // An index already open returns true without reopening, so repeated UdpInit calls
                // reuse socket 0.
                if (channels.ContainsKey(index))
                    return true;
                try
                {
                    Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    s.EnableBroadcast = true;
                    s.MulticastLoopback = true;
                    // The socket binds to all addresses regardless of LocalIP. Replies come back
                    // to the OS-chosen port.
                    s.Bind(new IPEndPoint(IPAddress.Any, 0));
                    Channel c = new Channel() { Socket = s, Index = index };
                    c.Thread = new Thread(() => ReceiveLoop(c));
                    c.Thread.Name = "UdpReceive" + index;
                    c.Thread.IsBackground = true;
                    // The channel is registered under the lock before its thread starts.
                    channels[index] = c;
                    c.Thread.Start();
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }

        private static void ReceiveLoop(Channel c)
        {
            // 65536 bytes holds any UDP payload. The buffer is reused, so the next receive
            // overwrites what OnDatagram was given.
            byte[] buf = new byte[65536];
            while (true)
            {
                // A fresh endpoint is created each time because ReceiveFrom replaces it through
                // ref with the sender's address.
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try
                {
                    n = c.Socket.ReceiveFrom(buf, ref from);
                }
                catch (ObjectDisposedException)
                {
                    // Closing the socket in UdpEnd ends the thread here or through the
                    // SocketException branch below.
                    return;
                }
                catch (SocketException ex)
                {
                    // An ICMP "port unreachable" from an earlier send shows up as ConnectionReset;
                    // the socket stays usable. Any other error ends the thread.
                    if (ex.SocketErrorCode == SocketError.ConnectionReset || ex.SocketErrorCode == SocketError.MessageSize)
                        continue;
                    return;
                }
                try
                {
                    // Handler exceptions are only logged, so one bad datagram does not stop this
                    // socket from receiving.
                    Protocal.OnDatagram(buf, n, (IPEndPoint)from, c.Index);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("UDP receive: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// 关闭全部套接字
        /// </summary>
        public static bool UdpEnd()
        {
            lock (channels)
            {
                foreach (Channel c in channels.Values)
                {
                    try { c.Socket.Close(); }
                    catch (Exception) { }
                }
                // Clearing the dictionary lets a later Open create the same indexes again.
                channels.Clear();
            }
            return true;
        }

        /// <summary>
        /// 选中的本地地址；未选时取第一块非回环网卡的地址，没有则取回环地址
        /// </summary>
        public static IPAddress GetLocalBandIP()
        {
            if (LocalIP != null && !LocalIP.Equals(IPAddress.Any))
                return LocalIP;
            List<NetIpRecord> list = multiNetIpList;
            NetIpRecord r = list.FirstOrDefault(x => !IPAddress.IsLoopback(x.ip)) ?? list.FirstOrDefault();
            return r != null ? r.ip : IPAddress.Loopback;
        }

        /// <summary>
        /// 选择发送用的本地地址(登录前按设备所在网段选择)
        /// </summary>
        public static void UdpSetLocalIP(IPAddress ip)
        {
            if (ip != null)
                LocalIP = ip;
        }

        /// <summary>
        /// 经索引为 index 的套接字发送(该索引不存在时用主套接字)
        /// </summary>
        public static bool Send(int index, IPEndPoint target, byte[] data)
        {
            Channel c;
            lock (channels)
            {
                // Returns false only when neither the index nor 0 is open. If UdpEnd closes the
                // channel before SendTo runs, SendTo throws and the method returns false.
                if (!channels.TryGetValue(index, out c) && !channels.TryGetValue(0, out c))
                    return false;
            }
            try
            {
                c.Socket.SendTo(data, target);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 发送搜索：组播地址时经选中网卡(未选则按路由)发出，单播/广播地址直接发送
        /// </summary>
        public static bool SendSearch(IPEndPoint target, byte[] data)
        {
            Channel c;
            lock (channels)
            {
                if (!channels.TryGetValue(0, out c))
                    return false;
            }
            try
            {
                // A first byte from 224 to 239 marks the IPv4 multicast range.
                byte first = target.Address.GetAddressBytes()[0];
                if (first >= 224 && first <= 239)
                {
                    // These options stay on socket 0 after this call and apply to later sends on
                    // it. A TTL of 4 limits how many routers the search crosses.
                    c.Socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 4);
                    if (LocalIP != null && !LocalIP.Equals(IPAddress.Any))
                        c.Socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, LocalIP.GetAddressBytes());
                }
                c.Socket.SendTo(data, target);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
