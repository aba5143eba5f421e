using System;

namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class SysConfig
    {
        /// <summary>
        /// 设置语言
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// 是否需要显示关于公司名称和产品名称窗口
        /// </summary>
        public Boolean IsShowAbout { get; set; }

        /// <summary>
        /// 版权声明
        /// </summary>
        public string CopyRight { get; set; }

        /// <summary>
        /// 是否显示主机初始配置界面
        /// </summary>
        public Boolean IsShowInitCfgForm { get; set; }

        /// <summary>
        /// 是否显示版本类型查看
        /// </summary>
        public Boolean IsShowVersionSelect { get; set; }

        /// <summary>
        /// MGC是否显示RS232菜单选项
        /// </summary>
        public Boolean IsShowRs232Menu { get; set; }

        /// <summary>
        /// 是否显示TMD状态项
        /// </summary>
        public Boolean IsShowTDMState { get; set; }

        /// <summary>
        /// 是否显示pitch选项
        /// </summary>
        public Boolean IsShowPitch { get; set; }

        /// <summary>
        /// 是否可以修改版本号字符串
        /// </summary>
        public Boolean IsCanChangeVersionName { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public String DevMainVersion { get; set; }

        /// <summary>
        /// 获取有效的版本号
        /// </summary>
        /// <returns></returns>
        public String GetDevMainVersion()
        {
            int p = 0;
            // DevMainVersion must not be null here, or reading Length throws.
            for (int i = 0; i < DevMainVersion.Length; i++)
            {
                if (DevMainVersion[i] == '.')
                {
                    p++;
                }
                // The check runs after the counter update, so on the second '.' i is that dot's
                // index and the substring stops just before it: "1.2.3" gives "1.2".
                if (p == 2)
                {
                    return DevMainVersion.Substring(0, i);
                }
            }
            // With fewer than two dots the whole string comes back unchanged, so "1.2" and "" are
            // returned as they are.
            return DevMainVersion;
        }

        /// <summary>
        /// 是否指定版本号 -- 提交用于询价
        /// </summary>
        public Boolean IsSpecificVersion { get; set; }

        /// <summary>
        /// 是否使用Vlan 
        /// </summary>
        public Boolean UseVLan {
            get;
            set;
        }

        /// <summary>
        /// 无线界面是否显示
        /// </summary>
        public int WirelessVersion {
            get;
            set;
        }
    }
}
