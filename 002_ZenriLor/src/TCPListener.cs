/*
 * Runs a TCP server that accepts any number of clients and turns every chunk read from a client
 * into uppercase, space-separated hex text queued as a TCPMessage in the shared MessageList.
 * Assigning hex text to TCPMessage.SendMessage turns it back into bytes, writes them to every
 * connected client and queues a send record as well. Start must run first: it stores the message
 * whose Port is used and the lock object that Notify pulses after each enqueue. One background
 * thread accepts connections and one more per client reads. MessageList and clients are each
 * guarded by locking the collection itself.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ZenriLor
{
    /// <summary>
    /// TCP 监听消息：收到的数据以十六进制文本("AA BB CC")放入 ReciveMessage；
    /// 给 SendMessage 赋值(十六进制文本)即发给当前连接的客户端。
    /// </summary>
    public class TCPMessage
    {
        /// <summary>
        /// true 表示这是一条发送记录(TCPListenerManager 不分发)
        /// </summary>
        public bool Issend;
        public int Port;
        public string ReciveMessage;
        private string sendMessage;

        /// <summary>
        /// The constructor stores sendMessage directly, so building a message never transmits; only
        /// assigning the SendMessage property does.
        /// </summary>
        public TCPMessage(bool issend, int port, string sendMessage, string reciveMessage)
        {
            Issend = issend;
            Port = port;
            this.sendMessage = sendMessage;
            ReciveMessage = reciveMessage;
        }

        public string SendMessage
        {
            get { return sendMessage; }
            set
            {
                // The value is stored even when Send rejects it as non-hex and sends nothing.
                sendMessage = value;
                TCPListener.Send(value);
            }
        }

        /// <summary>
        /// 十六进制文本转字节(忽略空白；奇数个字符时末位单独成字节)
        /// </summary>
        public static byte[] HexToBytes(string hex)
        {
            List<byte> r = new List<byte>();
            StringBuilder digits = new StringBuilder();
            // A null input is treated as empty and yields an empty array. Whitespace, '-' and ','
            // are skipped, and any other non-hex character throws FormatException.
            foreach (char ch in hex ?? "")
            {
                if (Uri.IsHexDigit(ch))
                    digits.Append(ch);
                else if (!char.IsWhiteSpace(ch) && ch != '-' && ch != ',')
                    throw new FormatException("not a hex digit: " + ch);
            }
            string s = digits.ToString();
            // Digits are paired from the left. For example, "A B C" gives the digits "ABC", which
            // become 0xAB and then 0x0C from the lone trailing "C".
            for (int i = 0; i < s.Length; i += 2)
                r.Add(byte.Parse(s.Substring(i, Math.Min(2, s.Length - i)), NumberStyles.HexNumber));
            return r.ToArray();
        }

        /// <summary>
        /// count must not exceed data.Length. For example, {0x0A, 0xFF} with count 2 gives "0A FF",
        /// and count 0 gives "".
        /// </summary>
        public static string BytesToHex(byte[] data, int count)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                if (i > 0) sb.Append(' ');
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }

    public class TcpEventArgs : EventArgs
    {
        public string TcpMsg { get; private set; }

        public TcpEventArgs(string msg)
        {
            TcpMsg = msg;
        }
    }

    /// <summary>
    /// PC 端 TCP 服务：在 TcpCmd.Port 上监听，每条收到的数据作为 TCPMessage 放入 MessageList，
    /// 再 Monitor.Pulse 调用者的锁(TCPListenerManager 的分发线程在其上等待)。
    /// </summary>
    public static class TCPListener
    {
        /// <summary>
        /// Consumers must lock MessageList itself when dequeuing, matching the locks taken around
        /// every Enqueue here.
        /// </summary>
        public static Queue<TCPMessage> MessageList = new Queue<TCPMessage>();
        public static TCPMessage TcpCmd;

        private static TcpListener listener;
        private static readonly List<TcpClient> clients = new List<TcpClient>();
        /// <summary>
        /// Null until the first Start; while null, Notify does nothing.
        /// </summary>
        private static object notifyLocker;

        public static bool Start(TCPMessage cmd, object locker)
        {
            // Stopping first means a restart closes the previous listener and all of its clients
            // before rebinding.
            Stop();
            TcpCmd = cmd;
            notifyLocker = locker;
            try
            {
                listener = new TcpListener(IPAddress.Any, cmd.Port);
                // ReuseAddress lets the port be bound again soon after a previous Stop.
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
            }
            catch (SocketException)
            {
                // On bind failure TcpCmd and notifyLocker stay set to the new values, but no
                // accept thread runs.
                listener = null;
                return false;
            }
            // The accept thread captures its own listener, so a later Start or Stop that replaces
            // or nulls the static field does not affect it.
            TcpListener l = listener;
            Thread t = new Thread(() => AcceptLoop(l));
            t.IsBackground = true;
            t.Name = "TcpAccept";
            t.Start();
            return true;
        }

        public static void Stop()
        {
            if (listener != null)
            {
                // Stopping the listener makes the blocked AcceptTcpClient throw, which ends
                // AcceptLoop.
                try { listener.Stop(); }
                catch (Exception) { }
                listener = null;
            }
            lock (clients)
            {
                foreach (TcpClient c in clients)
                {
                    try { c.Close(); }
                    catch (Exception) { }
                }
                clients.Clear();
            }
            // Wakes the dispatcher so that it sees its end flag.
            Notify();
        }

        private static void AcceptLoop(TcpListener l)
        {
            while (true)
            {
                TcpClient c;
                try
                {
                    c = l.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Reached once the listener is stopped; the thread exits without touching
                    // clients.
                    return;
                }
                lock (clients)
                {
                    clients.Add(c);
                }
                Thread t = new Thread(() => ReadLoop(c));
                t.IsBackground = true;
                t.Name = "TcpRead";
                t.Start();
            }
        }

        private static void ReadLoop(TcpClient c)
        {
            byte[] buf = new byte[4096];
            try
            {
                NetworkStream ns = c.GetStream();
                while (true)
                {
                    // Read returns 0 when the peer closes. One chunk is whatever Read returned, up
                    // to 4096 bytes, so one message sent by the peer may arrive split across
                    // chunks or merged with another.
                    int n = ns.Read(buf, 0, buf.Length);
                    if (n <= 0)
                        break;
                    TCPMessage m = new TCPMessage(false, TcpCmd != null ? TcpCmd.Port : 0, null, TCPMessage.BytesToHex(buf, n));
                    lock (MessageList)
                    {
                        MessageList.Enqueue(m);
                    }
                    Notify();
                }
            }
            catch (Exception)
            {
            }
            // Runs after either a clean close or an error. If Send already removed this client,
            // Remove simply finds nothing.
            lock (clients)
            {
                clients.Remove(c);
            }
            try { c.Close(); }
            catch (Exception) { }
        }

        private static void Notify()
        {
            // Reading the field once into a local keeps the null check and the lock on the same
            // object. PulseAll requires holding that lock.
            object locker = notifyLocker;
            if (locker == null)
                return;
            lock (locker)
            {
                Monitor.PulseAll(locker);
            }
        }

        /// <summary>
        /// 把十六进制文本发给所有已连接的客户端，并记一条发送记录
        /// </summary>
        internal static bool Send(string hex)
        {
            byte[] data;
            try
            {
                data = TCPMessage.HexToBytes(hex);
            }
            catch (FormatException)
            {
                // Bad hex sends nothing and queues no record.
                return false;
            }
            bool sent = false;
            lock (clients)
            {
                // The loop iterates over a copy because a client whose write fails is removed from
                // the list inside the loop.
                foreach (TcpClient c in clients.ToArray())
                {
                    try
                    {
                        c.GetStream().Write(data, 0, data.Length);
                        sent = true;
                    }
                    catch (Exception)
                    {
                        clients.Remove(c);
                    }
                }
            }
            // The record is queued whether or not any write succeeded. sent is false when there
            // are no clients or when every write failed.
            lock (MessageList)
            {
                MessageList.Enqueue(new TCPMessage(true, TcpCmd != null ? TcpCmd.Port : 0, hex, null));
            }
            Notify();
            return sent;
        }
    }
}
