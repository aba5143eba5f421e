/*
 * Keeps one view container per main-window region in a static dictionary keyed by ContainerType.
 * MainForm's constructor fills it, and it is read whenever a view is placed; the whole process
 * shares the same dictionary.
 */
using System.Collections.Generic;
using Smart.WinUI.Containers;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 主窗口各区域的容器，按 ContainerType 查找（主窗口创建时注册）。
    /// </summary>
    public class ContainerCollection
    {
        private static readonly Dictionary<ContainerType, ViewContainer> containers = new Dictionary<ContainerType, ViewContainer>();

        /// <summary>
        /// 所有容器
        /// </summary>
        public static Dictionary<ContainerType, ViewContainer> Containers
        {
            get { return containers; }
        }

        /// <summary>
        /// 注册（或替换）一个区域的容器
        /// </summary>
        public static void Register(ViewContainer container)
        {
            // The indexer assignment replaces an existing entry of the same type instead of
            // throwing.
            containers[container.Type] = container;
        }

        /// <summary>
        /// 取某区域的容器；未注册时抛出 KeyNotFoundException
        /// </summary>
        public static ViewContainer GetContainer(ContainerType type)
        {
            return containers[type];
        }
    }
}
