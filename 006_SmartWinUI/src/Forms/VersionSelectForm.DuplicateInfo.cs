// Second copies of NumInfo and ModuleInfo, moved here unchanged from the end of VersionSelectForm.cs.
// Forms/NumInfo.cs and Forms/ModuleInfo.cs hold the fuller copies that are built; this file is left out
// of the build by name in Smart.WinUI.csproj (the same classes twice would not compile, CS0101).
namespace Smart.WinUI.Forms
{

    /// <summary>
    /// 输入输出通道数
    /// </summary>
    class NumInfo
    {
        public string Name { get; set; }
        /// <summary>
        /// These are compared for equality with the InChnnNum and OutChnnNum of each
        /// VersionModuleInfo.
        /// </summary>
        public uint InChnnNum { get; set; }
        public uint OutChnnNum { get; set; }
    }

    /// <summary>
    /// 功能模块
    /// </summary>
    class ModuleInfo
    {
        /// <summary>
        /// 模块名字
        /// </summary>
        public string Name { get; set; }

         /// <summary>
        /// 165Ansi噪声消除
        /// </summary>
        public bool IsHaveANS { get; set; }

        /// <summary>
        /// 215声反馈消除
        /// </summary>
        public bool IsHaveAFC { get; set; }

        /// <summary>
        /// 265声回声消除。
        /// </summary>
        public bool IsHaveAEC { get; set; }

        /// <summary>
        /// 是否支持AutoMixer。
        /// </summary>       
        public bool IsHaveAutoMixer { get; set; }

        /// <summary>
        /// 是否支持单矩阵切换。
        /// </summary>
        public bool IsHaveDuckSPL { get; set; }

        /// <summary>
        /// 是否支持电话接口。
        /// </summary>
        public bool IsHaveTel { get; set; }

        /// <summary>
        /// 是否支持EX功能。
        /// </summary>
        public bool IsEX { get; set; }

        /// <summary>
        /// 是否支持ExNew功能。
        /// </summary>
        public bool IsNewEX { get; set; }

        /// <summary>
        /// 是否支持Cobranet。通过这个配置来判断EX模块是否支持Cobranet功能。
        /// </summary>
        public bool IsCobranet { get; set; }


        /// <summary>
        /// 是否支持Dante。
        /// </summary>
        public bool IsDante { get; set; }
    }
}
