/*
 * Keeps a deep copy of every DSP parameter list in the current vertex collection, so views can
 * restore the initial values. Init clones each parameter into a new dictionary and swaps it in
 * whole; MainForm calls Init again after a model change.
 */
using System.Collections.Generic;
using System.Linq;
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 参数重置服务：启动（及切换型号）时把当前拓扑的全部 DSP 参数深拷贝一份，
    /// 各视图的“重置”从这份备份读取初始值（ViewDataService.GetBackUpViewData）。
    /// </summary>
    public class ParamResetService
    {
        private static Dictionary<string, List<BaseParam>> dspParamBackupDic = new Dictionary<string, List<BaseParam>>();

        /// <summary>
        /// DSP 参数备份（键与 VertexCollection.DspParamDic 相同）
        /// </summary>
        public static Dictionary<string, List<BaseParam>> DspParamBackupDic
        {
            get { return dspParamBackupDic; }
        }

        /// <summary>
        /// 备份当前拓扑的全部 DSP 参数
        /// </summary>
        public static void Init()
        {
            Dictionary<string, List<BaseParam>> backup = new Dictionary<string, List<BaseParam>>();
            VertexCollection vertex = VertexCollectionManager.CurrentVertex;
            if (vertex != null && vertex.DspParamDic != null)
            {
                foreach (KeyValuePair<string, List<BaseParam>> pair in vertex.DspParamDic)
                {
                    backup[pair.Key] = pair.Value.Select(p => (BaseParam)p.Clone()).ToList();
                }
            }
            // The finished copy replaces the old dictionary in one assignment; with no vertex or
            // no parameter dictionary, the backup becomes empty.
            dspParamBackupDic = backup;
        }
    }
}
