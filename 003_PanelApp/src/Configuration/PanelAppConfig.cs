/*
 * Builds and caches the processor function menu tree for each device version, and holds the
 * application settings. A static constructor loads template menu items from VertexFuncConfig.xml
 * next to the executable. GetVertexFuncConfigList expands those templates for one module version:
 * it fixes the mixer configuration names for the topology, then clones templates recursively.
 * Clones are multiplied per input or output channel or per group slot, given one-based display
 * names and localized text, and tied to parameter values read from the current vertex. The result
 * is cached per version name until ClearVertexConfigCache or Dispose empties the cache.
 * AppConfig.xml is loaded lazily on first read and written back by SaveAppConfig.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using System;
using System.IO;
using System.Collections.Generic;
using System.Resources;
using System.Linq;
using System.Windows.Forms;

namespace PanelApp.Configuration {

    /// <summary>
    /// Static-only holder; every member is static, so the template list, the per-version cache and
    /// the loaded app settings are shared by the whole process.
    /// </summary>
    public class PanelAppConfig {

        #region 配置相关

        /// <summary>
        /// Used both to build the template file path and as the file name quoted in every
        /// configuration error message thrown below.
        /// </summary>
        private const string ConfigFileName = "VertexFuncConfig.xml";

        /// <summary>
        /// Prepended to a menu item name to form the resource key for its display text, so an item
        /// named X is looked up as FuncTree_X.
        /// </summary>
        private const string ResourcePrefixStr = "FuncTree_";

        /// <summary>
        /// 所有系统生成方法。
        /// </summary>
        private static List<VertexFuncConfig> vertexFuncConfigList;

        /// <summary>
        /// 各个版本对应的 处理器界面配置。
        /// </summary>
        private static Dictionary<string, List<VertexFuncConfig>> vertexFuncConfigDic = new Dictionary<string, List<VertexFuncConfig>>();

        /// <summary>
        /// 当前目录下，配置文件路径。
        /// </summary>
        private static string ConfigFilePath => Path.Combine(Application.StartupPath, ConfigFileName);


        /// <summary>
        /// AppConfig.xml lives beside the executable; the AppConfig getter reads it and
        /// SaveAppConfig overwrites it.
        /// </summary>
        private static string AppCofigFilePath => Path.Combine(Application.StartupPath, "AppConfig.xml");
        /// <summary>
        /// 帮助文件目录
        /// </summary>
        public static string HelpFullPath => Path.Combine(Application.StartupPath, "Config");

        /// <summary>
        /// 帮助文件名。
        /// </summary>
        public static string HelpFilePath
        {
            // Searches the Config subfolder first, then the startup folder, and returns the first
            // path that exists; returns an empty string if neither has the file, so callers must
            // check before opening it.
            get
            {
                string file = Properties.Resources.PanelManagerForm_HelpFileName;
                string fileInConfigPath = Path.Combine(HelpFullPath, file);
                if (File.Exists(fileInConfigPath))
                    return fileInConfigPath;

                string fileInCurrentPath = Path.Combine(Application.StartupPath, file);
                if (File.Exists(fileInCurrentPath))
                    return fileInCurrentPath;

                return string.Empty;
            }
        }

        /// <summary>
        /// 桌面应用程序快捷方式图标文件
        /// </summary>
        public static string DesktopIco
        {
            // Resolves the same resource file name with the same search order and empty-string
            // fallback as HelpFilePath.
            get
            {
                string file = Properties.Resources.PanelManagerForm_HelpFileName;
                string fileInConfigPath = Path.Combine(HelpFullPath, file);
                if (File.Exists(fileInConfigPath))
                    return fileInConfigPath;

                string fileInCurrentPath = Path.Combine(Application.StartupPath, file);
                if (File.Exists(fileInCurrentPath))
                    return fileInCurrentPath;

                return string.Empty;
            }
        }

        /// <summary>
        /// 清空配置。
        /// </summary>
        public static void Dispose()
        {
            // After this call, any version not already cached expands from an empty template list
            // and gets an empty menu. The AppConfig getter rereads the file because its field is
            // null again.
            vertexFuncConfigList.Clear();
            vertexFuncConfigDic.Clear();
            appConfig = null;
        }

        /// <summary>
        /// Runs once, before the first use of any static member. If reading or parsing fails, the
        /// error is only shown in a message box and the template list stays unassigned.
        /// </summary>
        static PanelAppConfig()
        {
            try
            {
                var configs = ConfigFile.ReadConfig<Config>(ConfigFilePath);
                vertexFuncConfigList = configs.VertexFuncConfigs;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region AppConfig

        /// <summary>
        /// Backing field for lazy loading; it stays null after a failed read, so the next access
        /// tries the file again.
        /// </summary>
        private static AppConfig appConfig;
        public static AppConfig AppConfig 
        {
            get
            {
                // Loads only on first access or after Dispose. A read error is reported in a
                // message box and null is returned to the caller.
                if (appConfig == null)
                {
                    try
                    {
                        appConfig = ConfigFile.ReadConfig<AppConfig>(AppCofigFilePath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return appConfig;
            }
        }

        /// <summary>
        /// Writes the cached field directly, not through the getter, so changes must be made on the
        /// object returned by AppConfig for them to be saved.
        /// </summary>
        public static void SaveAppConfig()
        {
            ConfigFile.SaveConfig(appConfig, AppCofigFilePath);
        }

        #endregion

        #region 获取方法

        /// <summary>
        /// 获取 处理器列表。
        /// </summary>
        /// <param name="moduleInfo">处理器信息</param>
        /// <returns>处理器列表。</returns>
        public static List<VertexFuncConfig> GetVertexFuncConfigList(VersionModuleInfo moduleInfo)
        {
            // A null moduleInfo gets this fresh empty list, and nothing is cached for it.
            List<VertexFuncConfig> vertexFuncCfgList = new List<VertexFuncConfig>();
            if (moduleInfo != null)
            {
                // A cache hit returns the same list instance that was stored, so changes a caller
                // makes to it are seen by every later caller for that version.
                if (vertexFuncConfigDic.ContainsKey(moduleInfo.VersionName))
                {
                    vertexFuncCfgList = vertexFuncConfigDic[moduleInfo.VersionName];
                }
                else
                {
                    foreach (var cfg in vertexFuncConfigList)
                    {
                        // The mixer templates are changed in place before cloning, so the
                        // DspConfigName chosen for this topology stays on the shared template for
                        // later versions as well.
                        if (cfg.Name == "InputMixer")
                        {
                            UpdateMixerConfig(cfg, moduleInfo.TopoType);
                        }
                        vertexFuncCfgList.AddRange(GetVertexFuncList(cfg, null, moduleInfo));
                    }
                    
                    // The key is the version name only, so two modules with the same version name
                    // but different topologies or channel counts share whichever tree was built
                    // first.
                    vertexFuncConfigDic.Add(moduleInfo.VersionName, vertexFuncCfgList);
                }
            }
            return vertexFuncCfgList;
        }

        /// <summary>
        /// 更新Mixer的DspConfigName属性。
        /// </summary>
        /// <param name="cfgs"></param>
        /// <param name="TopoType"></param>
        private static void UpdateMixerConfig(VertexFuncConfig cfgs, int TopoType)
        {
            // Walks the template tree depth first. Only leaf items, those with no children, can be
            // changed, and only those whose field name is MixMatrix.
            foreach (var mixerConfig in cfgs.FuncConfigList)
            {
                if (mixerConfig.FuncConfigList.Count == 0)
                {
                    // Topology 5 and any value above it except 6, 18 and 19 select AllMixerEx. All
                    // others select AllMixer: for example 3, 6 and 18 give AllMixer, while 5 and 9
                    // give AllMixerEx.
                    if (TopoType >= 5 && TopoType != 6 && TopoType != 18 && TopoType != 19)
                    {
                        if (mixerConfig.DspFieldName == "MixMatrix")
                        {
                            mixerConfig.DspConfigName = "AllMixerEx";
                        }
                    }
                    else
                    {
                        if (mixerConfig.DspFieldName == "MixMatrix")
                        {
                            mixerConfig.DspConfigName = "AllMixer";
                        }
                    }
                }
                else
                {
                    UpdateMixerConfig(mixerConfig, TopoType);
                }
            }
        }

        /// <summary>
        /// 清空处理器菜单配置缓存。
        /// </summary>
        public static void ClearVertexConfigCache()
        {
            vertexFuncConfigDic.Clear();
        }

        /// <summary>
        /// 根据拓扑结构，得到各个输入、输出的正确的序号。
        /// </summary>
        /// <param name="chanNumber">物理序号。</param>
        /// <param name="type">通道类型。</param>
        /// <param name="moduleInfo">当前模块版本信息。</param>
        /// <returns></returns>
        public static int GetInputOrOutputNum(int chanNumber, GenerateType type, VersionModuleInfo moduleInfo)
        {
            // Maps a zero-based logical channel index to the physical index for topologies whose
            // channels are not contiguous. ByInput uses the input rules; every other type, None
            // included, uses the output rules. moduleInfo must not be null because it is
            // dereferenced without a check.
            if (GenerateType.ByInput == type)
            {
                // Example with topology 6 and 13 inputs: indexes 0 to 9 are kept, and 10, 11 and
                // 12 become 11, 12 and 13, leaving a gap at 10.
                if (moduleInfo.TopoType == 6 && moduleInfo.InChnnNum == 13 && chanNumber > 9)
                {
                    // DAU 5+5+2+1
                    return chanNumber + 1;
                }
                else if (moduleInfo.TopoType == 6 && moduleInfo.InChnnNum == 5 && chanNumber > 1)
                {
                    // DAU 4+1 
                    return chanNumber + 9;
                }
                else if (moduleInfo.TopoType == 9 && moduleInfo.InChnnNum == 6 && chanNumber > 3)
                {
                    // With topology 9 and 6 inputs, indexes 0 to 3 are kept and 4 and 5 become 12
                    // and 13.
                    return chanNumber + 8;
                }
                else if (moduleInfo.TopoType == 10 && moduleInfo.InChnnNum == 10 && chanNumber > 7)
                {
                    // With topology 10 and 10 inputs, indexes 8 and 9 become 12 and 13.
                    return chanNumber + 4;
                }
            }
            else
            {
                // The output checks run in order and the first one that matches returns. Topology
                // 5 maps only indexes 4 and 5, to 12 and 13.
                if (moduleInfo.TopoType == 5)
                {
                    // QAMP 16x12
                    if (chanNumber == 4 || chanNumber == 5)
                    {
                        return chanNumber + 8;
                    }
                }
                // For topology 6 or 18 with 8 outputs, indexes 4 to 7 become 8 to 11. Topology 6
                // with 4 outputs skips this block and is handled below.
                if (moduleInfo.TopoType == 6 || moduleInfo.TopoType == 18)
                {
                    // DAU LR C S IR
                    if (moduleInfo.OutChnnNum == 8 && chanNumber > 3)
                    {
                        return chanNumber + 4;
                    }
                }
                if (moduleInfo.TopoType == 19 && chanNumber > 3)
                {
                    // 8x8 (IR, S)
                    return chanNumber + 4;
                }
                // For topology 6 with 4 outputs, indexes 2 and 3 become 8 and 9.
                if (moduleInfo.TopoType == 6 && moduleInfo.OutChnnNum == 4 && chanNumber > 1)
                {
                    // 4x0 (L R)
                    return chanNumber + 6;
                }

                // For topologies 9, 10 and 11, every index above 3 moves up by 8, so 4 becomes 12.
                if (moduleInfo.TopoType == 10 || moduleInfo.TopoType == 11 || moduleInfo.TopoType == 9)
                {
                    if (chanNumber > 3)
                    {
                        return chanNumber + 8;
                    }
                }
            }
            return chanNumber;
        }

        #endregion


        #region 辅助方法

        /// <summary>
        /// 按照配置项目系统处理器菜单。
        /// </summary>
        /// <param name="cfg">配置项。</param>
        /// <param name="parentCfg">父配置项。</param>
        /// <param name="moduleInfo">当前模块版本信息</param>
        /// <returns>菜单列表。</returns>
        private static List<VertexFuncConfig> GetVertexFuncList(VertexFuncConfig cfg, VertexFuncConfig parentCfg, VersionModuleInfo moduleInfo)
        {
            // Returns the clones made from one template item, with each clone's subtree already
            // attached. The caller adds the returned items to its own parent, and the top-level
            // call adds them to the version list.
            List<VertexFuncConfig> vertexFuncCfgList = new List<VertexFuncConfig>();

            // Null when the template names no processor or field. Otherwise it is a flat list with
            // one entry per matching field across all instances of that processor, indexed below
            // by channel or slot.
            var notifyValueInfos = GetValueInfoList(cfg.DspConfigName, cfg.DspFieldName);

            // 如果是自动生成。
            if (parentCfg != null && 
                parentCfg.Name != "InputGroupParam" && parentCfg.Name != "InputDCAParam" && 
                parentCfg.Name != "OutputGroupParam" && parentCfg.Name != "OutputDCAParam" && 
                parentCfg.GenerateSubType != GenerateType.None && cfg.Name.Contains("$i"))
            {
                // Per-channel expansion: the parent decides whether inputs or outputs are counted.
                // The four group and DCA parents are left out because they always expand to four
                // slots below.
                int count = parentCfg.GenerateSubType == GenerateType.ByInput ? (int)moduleInfo.InChnnNum: (int)moduleInfo.OutChnnNum;

                // The list must have at least one entry per logical channel. Physical indexes
                // above the channel count still index it directly, so lists for remapped
                // topologies need entries up to the highest mapped index.
                if (notifyValueInfos != null && notifyValueInfos.Count < count)
                {
                    throw new Exception(string.Format("{0} 配置项错误, 处理器 {1} 的配置项", ConfigFileName, cfg.DspConfigName));
                }

                int index = 0;
                for (int i = 0; i < count; i++)
                {
                    // 为自动生成的数据，找到它的真实的物理序号。
                    index = GetInputOrOutputNum(i, parentCfg.GenerateSubType, moduleInfo);

                    VertexFuncConfig genCfg = cfg.Clone() as VertexFuncConfig;
                    genCfg.FuncConfigList.Clear();
                    // Display names use the one-based physical number. For example, with topology
                    // 6 and 5 inputs, logical channel 2 maps to index 11, and a name with the $i
                    // placeholder gets 12 in its place.
                    genCfg.Name = cfg.Name.Replace("$i", (index + 1).ToString());
                    genCfg.Text = GetResourcesString(genCfg.Name);

                    // GenerateIndexs holds the chain of generated indexes from the root down to
                    // this item. GetValueInfo uses it to pick the value for nested items such as
                    // mixer cells.
                    genCfg.GenerateIndexs.AddRange(parentCfg.GenerateIndexs);
                    genCfg.GenerateIndexs.Add(index);
                    genCfg.ParentFunc = parentCfg;

                    if (notifyValueInfos != null)
                    {
                        genCfg.NotifyInfo = notifyValueInfos[index];
                    }

                    vertexFuncCfgList.Add(genCfg);
                }
            }
            else
            {
                // 混音组I/O 4通道
                if (parentCfg != null && (parentCfg.Name == "InputGroupParam" || parentCfg.Name == "InputDCAParam") && 
                     parentCfg.GenerateSubType != GenerateType.None && cfg.Name.Contains("$i"))
                {
                    // Input group and DCA parents always expand to exactly four slots, numbered 1
                    // to 4, and record slot indexes 0 to 3.
                    if (notifyValueInfos != null && notifyValueInfos.Count < 4)
                    {
                        throw new Exception(string.Format("{0} 配置项错误, 处理器 {1} 的配置项", ConfigFileName, cfg.DspConfigName));
                    }

                    for (int i = 0; i < 4; i++)
                    {
                        VertexFuncConfig genCfg = cfg.Clone() as VertexFuncConfig;
                        genCfg.FuncConfigList.Clear();
                        genCfg.Name = cfg.Name.Replace("$i", (i + 1).ToString());
                        genCfg.Text = GetResourcesString(genCfg.Name);

                        genCfg.GenerateIndexs.AddRange(parentCfg.GenerateIndexs);
                        genCfg.GenerateIndexs.Add(i );
                        genCfg.ParentFunc = parentCfg;

                        if (notifyValueInfos != null)
                        {
                            genCfg.NotifyInfo = notifyValueInfos[i];
                        }

                        vertexFuncCfgList.Add(genCfg);
                    }
                }
                else if (parentCfg != null && (parentCfg.Name == "OutputGroupParam" || parentCfg.Name == "OutputDCAParam") &&
                     parentCfg.GenerateSubType != GenerateType.None && cfg.Name.Contains("$i"))
                {
                    if (notifyValueInfos != null && notifyValueInfos.Count < 4)
                    {
                        throw new Exception(string.Format("{0} 配置项错误, 处理器 {1} 的配置项", ConfigFileName, cfg.DspConfigName));
                    }

                    for (int i = 0; i < 4; i++)
                    {
                        VertexFuncConfig genCfg = cfg.Clone() as VertexFuncConfig;
                        genCfg.FuncConfigList.Clear();
                        genCfg.Name = cfg.Name.Replace("$i", (i + 1).ToString());
                        genCfg.Text = GetResourcesString(genCfg.Name);

                        genCfg.GenerateIndexs.AddRange(parentCfg.GenerateIndexs);
                        // Output slots record indexes 4 to 7 in GenerateIndexs, but their names
                        // use 1 to 4 and their values come from list entries 0 to 3.
                        genCfg.GenerateIndexs.Add(i + 4);
                        genCfg.ParentFunc = parentCfg;

                        if (notifyValueInfos != null)
                        {
                            genCfg.NotifyInfo = notifyValueInfos[i];
                        }

                        vertexFuncCfgList.Add(genCfg);
                    }
                }
                else
                {
                    // Not generated: exactly one clone. Its value is chosen by GetValueInfo from
                    // the indexes inherited from the parent.
                    VertexFuncConfig rootCfg = cfg.Clone() as VertexFuncConfig;
                    rootCfg.Text = GetResourcesString(rootCfg.Name);
                    rootCfg.FuncConfigList.Clear();
                    rootCfg.ParentFunc = parentCfg;
                    if (parentCfg != null) 
                        rootCfg.GenerateIndexs.AddRange(parentCfg.GenerateIndexs);
                    rootCfg.NotifyInfo = GetValueInfo(notifyValueInfos, rootCfg);
                    vertexFuncCfgList.Add(rootCfg);
                }
            }

            // Every generated clone gets its own copy of each child template, built with that
            // clone as parent. So a child under a per-channel parent with 8 channels is expanded 8
            // times.
            if (cfg.FuncConfigList != null)
            {
                // 递归生成。
                foreach (var parentConfig in vertexFuncCfgList)
                {
                    foreach (var config in cfg.FuncConfigList)
                    {
                        // For layouts below 5, and for 6, 18 and 19, OutMeter3 offsets are lowered
                        // by 96. The change is written to each generated clone, not to the
                        // template item.
                        var list = GetVertexFuncList(config, parentConfig, moduleInfo);
                        if (list != null)
                        {
                            // The shift is applied only to the items returned directly for this
                            // child, not to their descendants. For example, an offset of 200
                            // becomes 104.
                            if (config.DspConfigName == "OutMeter3" && (moduleInfo.TopoType < 5 || moduleInfo.TopoType == 6 || moduleInfo.TopoType == 18 || moduleInfo.TopoType == 19)) {
                                list.ForEach(item => item.ValueOffset -= 96);
                            }
                            parentConfig.FuncConfigList.AddRange(list.ToArray());
                        }
                    }
                }
            }
            return vertexFuncCfgList;
        }

        /// <summary>
        /// 根据属性项名称获得属性列表。
        /// </summary>
        /// <param name="fieldName">属性项名称。</param>
        /// <returns>该属性项名称对应的属性列表。</returns>
        private static List<NotifyValueInfo> GetValueInfoList(string dspName, string fieldName)
        {
            // A missing processor name or field name means the item has no bound values; null is
            // returned instead of throwing.
            if (string.IsNullOrEmpty(dspName) || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            // Reads the parameters of the vertex that is current when the menu is built, so that
            // vertex must be set before GetVertexFuncConfigList expands a version that is not
            // cached.
            if (!VertexCollectionManager.CurrentVertex.DspParamDic.ContainsKey(dspName))
            {
                throw new Exception(string.Format("{0}配置项错误, 处理器配置中不存在名为 {1} 的配置项", ConfigFileName, dspName));
            }

            List<NotifyValueInfo> notifyValueInfos = new List<NotifyValueInfo>();
            // Entries are appended one parameter instance after another, in dictionary list order,
            // so the position of an entry matches the instance and field order. If any instance
            // lacks the field, the whole build fails.
            VertexCollectionManager.CurrentVertex.DspParamDic[dspName].ForEach(param =>
            {
                List<NotifyValueInfo> list = param.CompileFiledList.Where(vi => vi.FieldInfo.FieldName == fieldName).ToList();
                if (list.Count == 0)
                {
                    throw new Exception(string.Format("{0}配置项错误, 处理器{1}中不存在名为 {2} 的属性项", 
                        ConfigFileName, dspName, fieldName));
                }
                notifyValueInfos.AddRange(list.ToArray());
            });
            return notifyValueInfos;
        }

        /// <summary>
        /// 根据 属性信息序列 及其 他的显示信息  得到 该种属性具体的属性显示信息  在操作界面的弹出属性框中会用到 该实例。
        /// </summary>
        /// <param name="infoList">属性信息序列.</param>
        /// <param name="cfg">配置信息。</param>
        /// <returns>处理器菜单需要的数据源。</returns>
        private static NotifyValueInfo GetValueInfo(List<NotifyValueInfo> infoList, VertexFuncConfig cfg)
        {
            // Chooses one value for a non-generated item based on how many indexes it inherited.
            // With none it takes the first entry. With one in-range index it takes that entry. An
            // out-of-range single index, or three or more indexes, gives null.
            if (infoList != null && infoList.Count > 0)
            {
                if (cfg.GenerateIndexs.Count == 0)
                {
                    return infoList[0];
                }
                if (cfg.GenerateIndexs.Count == 1 && cfg.GenerateIndexs[0] < infoList.Count)
                {
                    return infoList[cfg.GenerateIndexs[0]];
                }
                if (cfg.GenerateIndexs.Count == 2)
                {
                    // The channel-count defaults are replaced by the mixer's own sizes. If the
                    // processor is neither mixer type, an exception is thrown, so the defaults are
                    // never used to build an index.
                    int inputNum = BasicConfig.MaxChannelCount;
                    int outputNum = BasicConfig.MaxChannelCount;
                    BaseParam dspInfo = VertexCollectionManager.CurrentVertex.DspParamDic[cfg.DspConfigName][0];
                    if (dspInfo is Mixer)
                    {
                        inputNum = (int)(dspInfo as Mixer).InputNum.Value;
                        outputNum = (int)(dspInfo as Mixer).OutputNum.Value;

                        // Row-major cell lookup with the first index as the row: with 8 outputs,
                        // indexes 2 and 3 give entry 8 * 2 + 3 = 19.
                        int index = outputNum * cfg.GenerateIndexs[0] + cfg.GenerateIndexs[1];
                        
                        return infoList[index];
                    }
                    if (dspInfo is MixerEx)
                    {
                        inputNum = (int)(dspInfo as MixerEx).InputNum.Value;
                        outputNum = (int)(dspInfo as MixerEx).OutputNum.Value;

                        int index = outputNum * cfg.GenerateIndexs[0] + cfg.GenerateIndexs[1];

                        return infoList[index];
                    }
                    throw new Exception("自动生成且多层嵌套, 未定义处理的类型. ");
                }
            }
            return null;
        }

        /// <summary>
        /// 获取资源文件。
        /// </summary>
        /// <param name="cfgName">系统内部方法名。</param>
        /// <returns>显示在菜单里的字符串。</returns>
        private static string GetResourcesString(string cfgName)
        {
            // Resolution order: the exact key first, then the key with a trailing numeric suffix
            // removed, then the raw name.
            var result = Properties.Resources.ResourceManager.GetString(ResourcePrefixStr + cfgName);
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }

            // 去掉 _1、_2  _3汉字部分序号。
            int index = cfgName.LastIndexOf('_');
            if(index != -1)
            {
                string strNumber = cfgName.Substring(index + 1, cfgName.Length - index - 1);
                int number = 0;
                if (int.TryParse(strNumber, out number))
                {
                    string str = cfgName.Substring(0, index);
                    result = Properties.Resources.ResourceManager.GetString(ResourcePrefixStr + str);
                    // Unlike the first lookup, an empty resource is accepted here, so the result
                    // can be just the digits.
                    if (result != null)
                        return result + strNumber;
                }
            }
            return cfgName;
        }

        #endregion
    }

    /// <summary>
    /// Root object deserialized from VertexFuncConfig.xml; its list becomes the shared template
    /// list that every version's menu is expanded from.
    /// </summary>
    public class Config 
    {
        public List<VertexFuncConfig> VertexFuncConfigs { get; set; }
    }
}
