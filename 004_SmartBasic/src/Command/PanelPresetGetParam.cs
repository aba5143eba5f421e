/*
 * Builds the parameter for a command that switches a wall panel to a numbered scene. The
 * constructor stores the target panel, the scene index and name, and the LED colors for the
 * button's on and off states, and fixes the message type to the panel-scene type. ToParamStruct
 * packs the panel address and scene number into a Panel_Switch_t, serializes it into the Value
 * bytes of a single Panel_DownCommand_t, and adds the LED state. Clone goes through the protected
 * copy constructor, and ToString shows the scene name.
 */
namespace Smart.Basic.Command
{
    using ZenriLor;
    using static ZenriLor.Protocal;
    using System;
    using Smart.Basic.Shingle;
    using static ZenriLor.Topo_S;
    
    /// <summary>
    /// 定义了面板情景加载参数
    /// </summary>
    public class PanelPresetGetParam : GetCommandParam
    {
        /// <summary>
        /// 目标面板
        /// </summary>
        public WallPanel TargetPanel { get; set; }
        /// <summary>
        /// 情景号
        /// </summary>
        public byte SceneIndex { get; set; }

        /// <summary>
        /// 情景名
        /// </summary>
        public string SceneName { get; set; }

        /// <summary>
        /// 使用面板情景加载参数对象的构造函数
        /// </summary>
        public PanelPresetGetParam(WallPanel targetPanel, string sceneName, byte sceneIndex, LedStatus onColor, LedStatus offColor)
        {
            MsgType = eInfoType.P_SetPanelScene; //消息类型
            TargetPanel = targetPanel;  //目标面板
            SceneIndex = sceneIndex;    //情景序号
            SceneName = sceneName;  //情景名
            OnColor = onColor;  //开启时灯颜色
            OffColor = offColor;    //关闭时灯颜色
        }

        /// <summary>
        /// 克隆用的构造函数
        /// </summary>
        /// <param name="param">被克隆的原始参数对象/参数</param>
        protected PanelPresetGetParam(PanelPresetGetParam param)
            : this(param.TargetPanel, param.SceneName, param.SceneIndex, param.OnColor, param.OffColor)
        {
            // The chained constructor does not take PrefixName, so it is copied here to keep it on
            // the clone.
            PrefixName = param.PrefixName;
        }

        /// <summary>
        /// 将脚本的相关参数转成有效载荷结构体
        /// </summary>
        public override ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t panel_down_cmd = new Panel_DownCommand_t();  //面板向下的命令值
            Panel_Switch_t panel_Switch = new Panel_Switch_t();
            // The panel's address is converted to fit the 32-bit Target_IP field of the switch
            // structure.
            panel_Switch.Target_IP = (uint)TargetPanel.PanelRepInfo.IP.Address; //目标IP地址
            panel_Switch.Scene = SceneIndex;    //调用面板场景指针
            
            panel_down_cmd.LedParam = new LedAlgoParam_t() { On = OnColor, Off = OffColor };//服务器下发给面板，按钮的灯的状态
            // DataPack.ToBytes turns the filled switch structure into the byte payload that the
            // down command carries.
            panel_down_cmd.Value = DataPack.ToBytes(panel_Switch);   //参数结构装载
            panel_down_cmd.Algo = Algorithm.Alg_NULL;               //目标值为FPGA算法编号……
            panel_down_cmd.ValueLen = 1;                             //参数结构长度
            panel_down_cmd.ValueOffset = 0;                          //端口参数偏移
            panel_down_cmd.ParamLen = 0;                             //其他参数结构长度
            panel_down_cmd.ValueType = TypeEnum.TabEnum;            //传的值类型
            return new ValueType[] { panel_down_cmd };
        }

        public override object Clone()
        {
            return new PanelPresetGetParam(this);
        }
        public override string ToString()
        {
            return this.SceneName;
        }
    }
}
