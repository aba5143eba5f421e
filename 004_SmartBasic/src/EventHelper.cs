using System;

namespace Smart.Basic
{
    /// <summary>
    /// 事件辅助类
    /// </summary>
    public static class EventHelper
    {
        /// <summary>
        /// 事件调用
        /// </summary>
        /// <param name="handler">事件处理</param>
        /// <param name="sender">对象</param>
        /// <param name="e">消息</param>
        public static void RaiseNetEvent(this EventHandler<NetEventArgs> handler, object sender, NetEventArgs e)
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// 事件调用
        /// </summary>
        /// <param name="handler">事件处理</param>
        /// <param name="sender">对象</param>
        /// <param name="e">消息</param>
        public static void RaiseNetEvent(this EventHandler handler, object sender, EventArgs e)
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// 事件调用
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="handler"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void RaiseNetEvent<T>(this EventHandler<T> handler, object sender, T e) where T : EventArgs
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
