/*
 * 拓扑文件(topo\*.dat)格式：文件内容就是 Topo_S.topomatStruct_t 经 DataPack.ToBytes 打包后的字节，即
 *   topomatStruct_t.Header(Topokey uint32, PresetName[16], TopoFileSize uint32, MatFileSize uint32)
 *   + topoGraph_t(Header + AudDev_t[TotalDevNum] + AudDsp_t[TotalDspNum] + AudProcr_t[TotalVexNum] + CmpElement[ElementNum])
 *   + MAT 数据(直到文件尾)
 * 全部为小端，结构按各自 StructLayout 的 Marshal 布局。
 */
using System;
using System.IO;

namespace ZenriLor
{
    /// <summary>
    /// 拓扑文件与 topomatStruct_t 之间的转换
    /// </summary>
    public static class FileTopoConvert
    {
        /// <summary>
        /// 读取拓扑文件
        /// </summary>
        public static Topo_S.topomatStruct_t FiletoTopomatStruct(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            int position = 0;
            Topo_S.topomatStruct_t topo = new Topo_S.topomatStruct_t();
            topo.FromBytes(data, ref position);
            return topo;
        }

        /// <summary>
        /// 写出拓扑文件
        /// </summary>
        public static bool TopomatStructToFile(Topo_S.topomatStruct_t topo, string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;
            try
            {
                File.WriteAllBytes(path, topo.ToBytes());
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
