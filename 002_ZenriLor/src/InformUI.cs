/*
 * Turns a parameter change into semicolon-separated text wrapped in a COPYDATASTRUCT, and hands it
 * synchronously to the handlers subscribed to LorviNoCmdArrived; no window message is sent.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ZenriLor
{
    /// <summary>
    /// WM_COPYDATA 的数据块
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }

    /// <summary>
    /// 中控命令窗口收到的一条参数消息
    /// </summary>
    public class LorviNoEventArgs : EventArgs
    {
        public COPYDATASTRUCT CopyData { get; private set; }

        public LorviNoEventArgs(COPYDATASTRUCT copyData)
        {
            CopyData = copyData;
        }
    }

    /// <summary>
    /// 把参数变化通知中控命令窗口(LorviNo)。同一进程内以静态事件 LorviNoCmdArrived 递交，
    /// 事件参数为 LorviNoEventArgs(其 CopyData.lpData = "index;item;v0;v1;...\0")；
    /// 命令窗口以 RcvEventData(object) 订阅。
    /// </summary>
    public static class InformUI
    {
        /// <summary>
        /// 命令窗口订阅的事件(参数为 LorviNoEventArgs)
        /// </summary>
        public static event Action<object> LorviNoCmdArrived;

        /// <summary>
        /// 打包并递交一条参数消息；没有订阅者时返回 false
        /// </summary>
        public static bool SendLorviNoCmdMessage(int index, uint item, uint len, int[] value = null)
        {
            StringBuilder sb = new StringBuilder();
            // For example, index 2, item 5 and values {10, -3} give "2;5;10;-3" followed by a
            // terminating NUL.
            sb.Append(index).Append(';').Append(item);
            if (value != null)
            {
                foreach (int v in value)
                    sb.Append(';').Append(v);
            }
            sb.Append('\0');
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            cds.dwData = (IntPtr)100;
            cds.lpData = sb.ToString();
            // cbData counts the bytes of the text in the system default encoding, NUL included.
            cds.cbData = Encoding.Default.GetByteCount(cds.lpData);
            // The delegate is copied to a local first, so an unsubscribe between the null check
            // and the call cannot leave a null handler.
            Action<object> handler = LorviNoCmdArrived;
            if (handler == null)
                return false;
            handler(new LorviNoEventArgs(cds));
            return true;
        }
    }
}
