/*
 * Relays messages collected by TCPListener to a Windows Forms UI thread. Start records the form,
 * launches a background worker and then starts the listener with the shared lock object. The
 * worker waits on that lock while TCPListener.MessageList is empty, drains the queue, and posts
 * each message to the form. On the UI thread, DisPatchMessage raises Tcpevent for received
 * messages. Stop ends the listener and the loop, and SendCmd hands outgoing text to the listener's
 * command object.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;

namespace ZenriLor
{
    public class TCPListenerManager
    {
        /// <summary>
        /// Static, so every instance shares it; Start passes it to TCPListener.Start, and
        /// NetDataProc waits on it.
        /// </summary>
        private static object locker = new object();

        private bool ThreadEnd = false;
        public event EventHandler<TcpEventArgs> Tcpevent = null;

        private Form form;
        private delegate void NetDataProcDelegate(TCPMessage MessageData);

        public TCPListenerManager ()
        {
        }
        private static TCPListenerManager instance;
        /// <summary>
        /// 单件模式实例对象
        /// </summary>
        public static TCPListenerManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TCPListenerManager();
                return instance;
            }
        }

        /// <summary>
        /// 开始监听（非UI线程不用关闭，应用程序退出即关闭（使用异步监听方式）
        /// </summary>
        /// <param name="UIThreadForm">UI线程窗体</param>
        /// <param name="TcpCmd">监听的目标程序，与端口</param>
        public void Start(Form UIThreadForm, TCPMessage TcpCmd)
        {
            form = UIThreadForm;
            Thread thrdProc = new Thread(new ThreadStart(NetDataProc));
            thrdProc.Name = "TcpListenProcess";
            ThreadEnd = false;
            thrdProc.IsBackground = true;
            thrdProc.Start();

            TCPListener.Start(TcpCmd, locker);
        }

        /// <summary>
        /// 线程例程(仅向UI线程分发 TCP 事件)
        /// </summary>
        private void NetDataProc()
        {
            NetDataProcDelegate ProcData = new NetDataProcDelegate(DisPatchMessage);
            while (!ThreadEnd)
            {
                lock (locker)
                {
                    // When the queue is empty the worker sleeps here until something pulses the shared
                    // locker, which is handed to TCPListener.Start. ThreadEnd is checked only after such a wake-up.
                    if (TCPListener.MessageList.Count == 0)
                        Monitor.Wait(locker);
                }
                lock (TCPListener.MessageList)
                {
                    while (TCPListener.MessageList.Count > 0)
                    {
                        TCPMessage TcpData = TCPListener.MessageList.Dequeue();
                        // A message dequeued while the form is disposed, not yet created or
                        // shutting down is dropped, not re-queued.
                        if (!form.IsDisposed && !Environment.HasShutdownStarted && form.Created && form.IsHandleCreated)
                        {
                            // BeginInvoke returns without waiting for the handler, so the
                            // MessageList lock covers only the dequeuing, not the UI work.
                            form.BeginInvoke(ProcData, TcpData);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 分发消息
        /// </summary>
        /// <param name="MessageData"></param>
        private void DisPatchMessage(TCPMessage MessageData)
        {
            //如果是发送的消息标识，则不处理。
            if (MessageData != null && !MessageData.Issend)
            {
                // Sent messages and messages without received text never reach subscribers, and
                // the sender argument is always null.
                if (MessageData.ReciveMessage != null && Tcpevent != null)
                    Tcpevent(null, new TcpEventArgs(MessageData.ReciveMessage));
            }
        }
        /// <summary>
        /// 停止监听
        /// </summary>
        public void Stop()
        {
            TCPListener.Stop();
            // The worker sees this flag only when it returns to the loop condition, for example
            // after its next wake-up from Monitor.Wait.
            ThreadEnd = true;
        }
        /// <summary>
        /// 发送TCP指令
        /// </summary>
        /// <param name="msg"></param>
        public void SendCmd(string msg)
        {
            // Only assigns the text; this method writes nothing to a socket itself.
            TCPListener.TcpCmd.SendMessage = msg;
        }
    }
}
