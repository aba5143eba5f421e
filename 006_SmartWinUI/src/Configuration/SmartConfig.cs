/*
 * Loads the system, company and custom-device configuration files into static members when the
 * class is first used, and exposes their file locations and save methods. SysConfig,
 * CurrentCompanyConfig and CustomDeviceInfo are read through ConfigFile.ReadConfig from paths
 * under the application startup directory, with the company file in its "config" subfolder.
 * CompanyInfo returns the company entry whose language code matches SysConfig.Language, or the
 * default value when none matches. HelpFilePath picks a help file name from the module's topology
 * and channel counts and then looks for that file on disk.
 */
namespace Smart.WinUI.Configuration
{
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Smart.Basic.Configuration;
    using Smart.WinUI.Properties;

    /// <summary>
    /// 保存系统使用的各种配置信息
    /// </summary>
    class SmartConfig
    {
        /// <summary>
        /// 系统配置文件中的信息
        /// 使用静态变量，因为在程序的其他位置可能有节点的改变
        /// </summary>
        public static SysConfig SysConfig = ConfigFile.ReadConfig<SysConfig>(SysConfigFileName);
        /// <summary>
        /// The path is built from the "config" folder and the company file name, so the result is
        /// StartupPath\config\CompanyConfig.xml.
        /// </summary>
        public static CompanyConfig CurrentCompanyConfig { get; private set; } = ConfigFile.ReadConfig<CompanyConfig>
            (System.IO.Path.Combine(CompanyConfigDicFullPath, CompanyConfigFileName));

        /// <summary>
        /// 输入输出配置文件名，通用配置，存放在程序运行的根目录
        /// </summary>
        public static string InputAndOutputConfigFileName =>
            Path.Combine(Application.StartupPath, "InputAndOutputConfig.xml");

        /// <summary>
        /// 当前语言被选中的公司节点
        /// </summary>
        public static CompanyInfo CompanyInfo =>
            CurrentCompanyConfig.CompanyInfos.FirstOrDefault(c => c.LanguageCode == SysConfig.Language);

        /// <summary>
        /// 保存自定义设备的信息
        /// </summary>
        public static string CustomDeviceConfigFileName =>
            Path.Combine(Application.StartupPath, "CustomDevice.xml");

        /// <summary>
        /// 自定义IO设备配置信息
        /// </summary>
        public static CustomDevice CustomDeviceInfo = ConfigFile.ReadConfig<CustomDevice>(CustomDeviceConfigFileName);

        /// <summary>
        /// 系统配置的文件名称
        /// </summary>
        public static string SysConfigFileName => Path.Combine(Application.StartupPath, "SysConfig.xml");

        /// <summary>
        /// 公司配置的文件名称
        /// </summary>
        public static string CompanyConfigFileName => "CompanyConfig.xml";

        /// <summary>
        /// 公司配置文件保存完整的路径
        /// </summary>
        public static string CompanyConfigDicFullPath => Path.Combine(Application.StartupPath, "config");

        /// <summary>
        /// 保存设备的帮助文档
        /// </summary>
        public static string HelpFilePath
        {
            get
            {
                // The general help file is the fallback when no topology rule below matches.
                var helpFile = Resources.HelpFileName;
                // Topology 1 or 12 gets the CA help file only when the module reports a CA. Later
                // checks can still replace this choice.
                if ((Basic.Configuration.BasicConfig.ModuleInfo.TopoType == 1 || Basic.Configuration.BasicConfig.ModuleInfo.TopoType == 12) && Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsHaveCA)
                {
                    helpFile = Resources.CAHelpFileName;
                }
                else if (Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType == 5)
                {
                    helpFile = Resources.TAPHelpFileName;
                }
                else if (Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 || Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18 || Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19)
                {
                    helpFile = Resources.DAPHelpFileName;
                }
                else if (Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType == 14)
                {
                    helpFile = Resources.TimonEHelpFileName;
                }

                // These checks run after the else-if chain, so a match here overrides whatever the
                // chain chose.
                if (Basic.Configuration.BasicConfig.ModuleInfo.TopoType == 13 &&
                    Basic.Configuration.BasicConfig.ModuleInfo.InChnnNum == 4 &&
                    Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum == 8)
                {
                    helpFile = Resources.DELTAHelpFileName;
                }
                if (Basic.Configuration.BasicConfig.ModuleInfo.TopoType == 12)
                {
                    // Topology 12 with 8 or 12 inputs and 10 outputs switches to the DELTA file
                    // even after the CA choice above. For example, a module with TopoType 12,
                    // IsHaveCA set, 8 inputs and 10 outputs ends with DELTAHelpFileName.
                    if ((Basic.Configuration.BasicConfig.ModuleInfo.InChnnNum == 8 && Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum == 10)
                        || (Basic.Configuration.BasicConfig.ModuleInfo.InChnnNum == 12 && Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum == 10))
                    {
                        helpFile = Resources.DELTAHelpFileName;
                    }
                }

                // The company config folder is searched first, so a help file placed there takes
                // precedence over one in the startup directory.
                var helpFilePath = Path.Combine(CompanyConfigDicFullPath, helpFile);
                if (File.Exists(helpFilePath))
                {
                    return helpFilePath;
                }

                var filePath = Path.Combine(Application.StartupPath, helpFile);
                // Returns an empty string when the file is in neither folder, so callers must
                // check for it before opening the path.
                return File.Exists(filePath) ? filePath : string.Empty;
            }
        }

        /// <summary>
        /// 保存系统配置
        /// </summary>
        public static void SaveSysConfig()
        {
            // Writes the shared static instance, including changes made elsewhere in the program,
            // back to the same path it was read from.
            ConfigFile.SaveConfig(SysConfig, SysConfigFileName);
        }

        /// <summary>
        /// 保存自定义设备的配置
        /// </summary>
        public static void SaveCustomDeviceConfig()
        {
            // Saves CustomDeviceInfo to CustomDevice.xml, the same file it was loaded from.
            ConfigFile.SaveConfig(CustomDeviceInfo, CustomDeviceConfigFileName);
        }
    }
}
