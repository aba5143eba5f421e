using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 产品型号对应的拓扑类型(ModuleInfo.TopoType)。
    /// METREO 用 AVA 的表图，所以取 S_AVA；其余型号没有出现在 ModuleConfig 的型号表里，取表外的值。
    /// </summary>
    public static class ProductDefine
    {
        public const int METREO = (int)TopoType.S_AVA;
        public const int TAIYAN = 100;
        public const int DANTE = 101;
        public const int E500 = 102;
    }

    /// <summary>
    /// 输出灵敏度界面按型号区分的拓扑类型。
    /// JD_DSP/ES 与输入源界面的 Topo1/Topo12(带CA时12路以上无灵敏度)相同；
    /// YM1/YM3/SN_IM/SN2 是只有前4路本地输出的型号(输出通道映射里4路以后映射到扩展槽的 Topo5/10/11/9)。
    /// </summary>
    public enum EE_TopoType
    {
        JD_DSP = TopoType.Topo1,
        ES = TopoType.Topo12,
        YM1 = TopoType.Only_VNC,
        YM3 = TopoType.Only_CEN,
        SN_IM = TopoType.Only_VNC_Stand,
        SN2 = TopoType.Only_CEN_Stand,
    }
}
