using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// SpeechView 的拓扑类型名：与 AutoMixerView 同一判断（第13、14路标为 A、B）中用的 TopoType 值相同
    /// </summary>
    public enum eTopoType
    {
        E88 = TopoType.WithDSP,
        E144 = TopoType.WithDSP_VNC,
        E111 = TopoType.Only_VNC,
        E121 = TopoType.Only_CEN,
        E131 = TopoType.Only_VNC_Stand,
        EGB880DI = TopoType.Only_CEN_Stand
    }

    /// <summary>
    /// 话筒优先门限刻度（Speech.Theshold 的单位：0.01 dB，范围 -6000..0）
    /// </summary>
    public enum eThreshold
    {
        N60 = -6000,
        N50 = -5000,
        N40 = -4000,
        N30 = -3000,
        N20 = -2000,
        N12 = -1200,
        N06 = -600,
        N03 = -300,
        Zero = 0
    }
}
