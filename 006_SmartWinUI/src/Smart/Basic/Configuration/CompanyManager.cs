/*
 * Keeps an in-memory list of per-company settings that mirrors the Configs folder beside the
 * executable, where each company has its own subfolder holding a settings file. The static
 * constructor fills the list once from disk, and SaveSetting keeps the list and the folders in
 * step when a company is added or renamed. Folder paths are always built from a company's Name, so
 * that name doubles as its directory name.
 */
using Smart.WinUI.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Smart.Basic.Configuration
{
    /// <summary>
    /// 公司设置管理类，打开时自动读入所有的设置
    /// 描述：App根目录下有Configs文件夹，
    /// Configs文件夹中以公司名称建立子文件夹，放置格式相同的文件，包括
    /// 配置文件，Logo图片Logo.ico，主界面图片Logo_Main.png，
    /// 关于界面图片Logo_About.png
    /// </summary>
    public class CompanyManager
    {
        #region Logo文件名称常量

        /// <summary>
        /// 关于Logo是ICO格式，也做设备Logo之用
        /// </summary>
        public const string LogoImageName = "Logo.ico";

        /// <summary>
        /// 主界面Logo图片格式最好是PNG，宽度1000px，高度50px
        /// </summary>
        public const string MainImageName = "Logo_Main.png";

        /// <summary>
        /// 关于界面Logo图片格式最好是PNG，宽度460px，高度430px
        /// </summary>
        public const string AboutImageName = "Logo_About.png";

        #endregion

        #region 私有属性

        /// <summary>
        /// Configs文件夹绝对路径
        /// </summary>
        private static string CompanySettingListDicFullPath
        {
            get
            {
                // Recomputed on each access from the application's startup folder.
                return Path.Combine(Application.StartupPath, "Configs");
            }
        }

        #endregion

        #region 公开属性

        /// <summary>
        /// 公司设置列表
        /// </summary>
        public static List<CompanyConfig> CompanySettingList;

        #endregion

        #region 构造函数

        /// <summary>
        /// Runs once, before the first use of any static member; if the Configs folder is missing,
        /// GetDirectories throws and the type fails to initialise.
        /// </summary>
        static CompanyManager()
        {
            CompanySettingList = new List<CompanyConfig>();

            var dirInfo = new DirectoryInfo(CompanySettingListDicFullPath);
            // Only direct subfolders are scanned; a subfolder without the settings file is
            // skipped, and list order follows GetDirectories.
            foreach (var subDirInfo in dirInfo.GetDirectories())
            {
                string cfgFilePathName = Path.Combine(subDirInfo.FullName, SmartConfig.CompanyConfigFileName);
                if (File.Exists(cfgFilePathName))
                {
                    CompanyConfig setting = ConfigFile.ReadConfig<CompanyConfig>(cfgFilePathName);
                    CompanySettingList.Add(setting);
                }
            }
        }

        #endregion

        /// <summary>
        /// 保存公司设置
        /// </summary>
        /// <param name="setting">公司设置</param>
        /// <param name="newComany">是否是新增的公司</param>
        /// <param name="companyName">老公司名称</param>
        public static void SaveSetting(CompanyConfig setting, bool newComany, string companyName)
        {
            // tempSetting is looked up before the list changes; if no entry has that name it is
            // null, and the Remove below then does nothing.
            var tempSetting = CompanySettingList.FirstOrDefault(cs => cs.Name == companyName);

            string newCompanySettingFilePath = GetCompanySettingDicPath(setting);
            string oldCompanySettingdataFilePath = Path.Combine(CompanySettingListDicFullPath, companyName);

            if (newComany)
            {
                CompanySettingList.Add(setting);
                // CreateDirectory does nothing if the folder already exists, so re-adding an
                // existing name does not fail here.
                Directory.CreateDirectory(newCompanySettingFilePath);
            }
            else
            {
                CompanySettingList.Remove(tempSetting);
                // For example, renaming "A" to "B" moves Configs\A to Configs\B; an unchanged name
                // skips the move.
                if (oldCompanySettingdataFilePath != newCompanySettingFilePath)
                {
                    Directory.Move(oldCompanySettingdataFilePath, newCompanySettingFilePath);
                }
            }

            // Written last, because only then does the target folder exist, whether it was just
            // created or moved.
            ConfigFile.SaveConfig(setting, Path.Combine(newCompanySettingFilePath, SmartConfig.CompanyConfigFileName));
        }

        /// <summary>
        /// 获取公司设置文件路径
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public static string GetCompanySettingDicPath(CompanyConfig setting)
        {
            return Path.Combine(CompanySettingListDicFullPath, setting.Name);
        }
    }
}
