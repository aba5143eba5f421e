/*
 * Keeps the program's single VertexCollection in a static field. Start creates and initializes it,
 * CurrentVertex returns it, and Process forwards FPGA packets to it. Before Start, CurrentVertex
 * is null and Process drops packets.
 */
namespace Smart.Basic
{
    using Smart.Basic.Configuration;
    using System;
    using System.IO;

    /// <summary>
    /// 节点集合管理器，用于管理节点数据
    /// </summary>
    public class VertexCollectionManager
    {
               private static VertexCollection vertexCollection;

        /// <summary>
        /// 默认的Topo路径
        /// </summary>
        public static string DefaultTopoPath
        {
            get
            {
                // 模块名
                string name = BasicConfig.ModuleConfig.ModuleInfo.TopoName;
                // Example: TopoName "main" gives the file topo\main.dat under the application's
                // base directory, and an empty name gives topo\.dat.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"topo\" + name + ".dat");
                if (string.IsNullOrEmpty(name))
                {
                    Console.WriteLine("TOPO的名字是{0}", name);
                }
                Console.WriteLine("TOPO的名字是{0}", name);

                return path;
            }
        }

        /// <summary>
        /// 启动 VertexCollectionManager 类。
        /// </summary>
        public static void Start()
        {
            //载入拓扑
            vertexCollection = new VertexCollection();
           // The field is assigned before Init runs, so CurrentVertex already returns the
           // collection during Init.
           vertexCollection.Init();
        }

        /// <summary>
        /// 获取顶点管理器指针
        /// </summary>
        public static VertexCollection CurrentVertex
        {
            get { return vertexCollection; }
        }

        /// <summary>
        /// 处理FPGA上传的net报文
        /// </summary>
        internal static void Process(ZenriLor.Protocal.CorePackData packData)
        {
            if (CurrentVertex != null)
            {
                CurrentVertex.Process(packData);
            }
        }
    }
}
