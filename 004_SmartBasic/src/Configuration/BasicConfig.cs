/*
 * Holds module-wide settings. ModuleConfig.xml and DspConfig.xml are read from the application's
 * startup folder the first time DspConfigs, ModuleConfig, ModuleInfo or SaveModuleConfig is used,
 * and the same instance serves later reads. The topology key is separate: it stays zero until
 * initTopoKey reads it from a topology file.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Smart.Basic.Configuration
{
    /// <summary>
    /// 基础模块配置
    /// </summary>
    public class BasicConfig
    {
        private static BasicConfig instanc;

        BasicConfig()
        {
            
        }

        /// <summary>
        /// Lazy accessor: the first read runs Init, which builds the instance and loads both files.
        /// </summary>
        static BasicConfig Instanc
        {
            get
            {
                if (instanc == null)
                {
                    Init();
                }
                return instanc;
            }
            set { instanc = value; }
        }

        /// <summary>
        /// 获取设备的通道最大数
        /// </summary>
        public static int MaxChannelCount
        {
            // Fixed at 16; it does not come from either configuration file.
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// 获取TopoKey值
        /// </summary>
        public static uint TopoKey
        {
            get { return topoKye; }
        }
        /// <summary>
        /// 根据DefaultTopoPath的路径来初始化该值
        /// </summary>
        public static void initTopoKey(string DefaultTopoPath)
        {
            // Replaces the key on every call; TopoKey returns zero until this has run once.
            topoKye = ZenriLor.FileTopoConvert.FiletoTopomatStruct(DefaultTopoPath).Topokey;
        }

        /// <summary>
        /// Dsp配置文件
        /// </summary>
        List<DspConfig> dspConfigs { get; set; }
        public static List<DspConfig> DspConfigs 
        {
            get { return Instanc.dspConfigs; }
        }

        /// <summary>
        /// 模块相关配置
        /// </summary>
        public static ModuleConfig ModuleConfig
        {
            get { return Instanc.moduleConfig; }
        }

        ModuleConfig moduleConfig { get; set; }
        static string ModuleConfigFileName
        {
            get { return Path.Combine(Application.StartupPath, "ModuleConfig.xml"); }
        }

        static string DspConfigFileName
        {
            get { return Path.Combine(Application.StartupPath, "DspConfig.xml"); }
        }

        /// <summary>
        /// Setting this changes only the loaded configuration in memory; SaveModuleConfig writes it
        /// back to ModuleConfig.xml.
        /// </summary>
        public static VersionModuleInfo ModuleInfo
        {
            get { return ModuleConfig.ModuleInfo; }
            set
            {
                ModuleConfig.ModuleInfo = value;
            }
        }

        public static void SaveModuleConfig()
        {
            ConfigFile.SaveConfig(Instanc.moduleConfig, ModuleConfigFileName);
        }

        static void Init()
        {
            instanc = new BasicConfig();
            instanc.moduleConfig = ConfigFile.ReadConfig<ModuleConfig>(ModuleConfigFileName);
            instanc.dspConfigs = ConfigFile.ReadConfig<List<DspConfig>>(DspConfigFileName);
        }

        /// <summary>
        /// 地图唯一标识
        /// </summary>
        static uint topoKye = 0;

    }
}
