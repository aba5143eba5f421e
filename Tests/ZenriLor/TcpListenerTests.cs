/*
 * Checks that a message already waiting in TCPListener.MessageList when TCPListenerManager starts
 * is passed to Tcpevent. The form is shown so the manager has a live form to deliver on. The test
 * then pumps the message loop until the handler fires or three seconds pass.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenriLor;

namespace Smart.Tests.ZenriLorTests
{
    /// <summary>
    /// The PC-side TCP test server (TCPListenerForm): received data reaches Tcpevent on the form's thread.
    /// </summary>
    public class TcpListenerTests
    {
        [Fact]
        public void Message_queued_before_the_worker_waits_is_delivered()
        {
            using (Form form = new Form())
            {
                form.Show();
                string got = null;
                EventHandler<TcpEventArgs> handler = (s, e) => got = e.TcpMsg;
                TCPListenerManager.Instance.Tcpevent += handler;
                // The item is enqueued under the list's lock before Start, so it is already
                // waiting when the worker first looks.
                lock (TCPListener.MessageList)
                    TCPListener.MessageList.Enqueue(new TCPMessage(false, 0, null, "01 02"));
                TCPListenerManager.Instance.Start(form, new TCPMessage(false, 0, "", ""));
                try
                {
                    DateTime end = DateTime.Now.AddSeconds(3);
                    while (got == null && DateTime.Now < end)
                    {
                        // DoEvents lets work posted to this form's thread run, which is where the
                        // handler is called.
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.Equal("01 02", got);
                }
                finally
                {
                    // The manager is a singleton, so it is stopped and the handler removed even
                    // when the assert fails.
                    TCPListenerManager.Instance.Stop();
                    TCPListenerManager.Instance.Tcpevent -= handler;
                }
            }
        }
    }
}
