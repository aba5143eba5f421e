/*
 * Describes a command that switches a wall panel to a preset scene, sent with message type
 * cmd_preset. ToParamStruct packs the panel's IP, the scene index and the reload flag into a
 * single Panel_Switch_t. IsSameType pairs set and get params that aim at the same panel IP and the
 * same scene index, while IsSameDev compares only the panel IP. Clone uses the protected copy
 * constructor, and ToString shows the scene name.
 */
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.Protocal;
using Smart.Basic.Shingle;
using System;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 主机预设切换参数.
    /// </summary>
    public class PanelPresetSetParam : SetCommandParam
    {

        public WallPanel TargetPanel { get; set; }


        /// <summary>
        /// 场景名称
        /// </summary>
        public string SceneName { get; set; }

        public byte SceneIndex { get; set; }
  
        public eReload Reload { get; set; }

     
        /// <summary>
        /// 构造参数.
        /// </summary>
        /// <param name="targetPanel">目检墙板.</param>
        /// <param name="sceneName">预设名称.</param>
        /// <param name="sceceIndex">场景索引值.</param>
        /// <param name="reload">清除标志位.</param>
        public PanelPresetSetParam(WallPanel targetPanel, string sceneName, byte sceceIndex, eReload reload)
        {
            // Message type is fixed for every preset switch; there is no constructor that takes
            // another.
            MsgType = eInfoType.cmd_preset;
          

            TargetPanel = targetPanel;
            SceneIndex = sceceIndex;
            SceneName = sceneName;
            Reload = reload;
        }

        /// <summary>
        /// 复制构造函数.
        /// </summary>
        protected PanelPresetSetParam(PanelPresetSetParam param)
            : this(param.TargetPanel, param.SceneName, param.SceneIndex, param.Reload)
        {
            // The chained constructor already sets the four properties and MsgType, so only
            // PrefixName is left to copy.
            PrefixName = param.PrefixName;

        }

        /// <summary>
        /// 获取主机预设切换参数.
        /// </summary>
        public override ValueType[] ToParamStruct()
        {
            Panel_Switch_t paramStruct = new Panel_Switch_t();
            // The IP's Address value is narrowed to uint to fit the 32-bit Target_IP field.
            paramStruct.Target_IP = (uint)TargetPanel.PanelRepInfo.IP.Address;
            paramStruct.Scene = SceneIndex;
            paramStruct.Reload = Reload;
            return new ValueType[] { paramStruct };
        }

        /// <summary>
        /// Both the panel IP and the scene index must agree; any object of another type gives
        /// false.
        /// </summary>
        public override bool IsSameType(object obj)
        {
            PanelPresetSetParam p0 = obj as PanelPresetSetParam;
            if (p0 != null)
            {
                var rep = ((PanelPresetSetParam)obj).TargetPanel.PanelRepInfo;
                return rep.IP.Equals(TargetPanel.PanelRepInfo.IP) && p0.SceneIndex ==SceneIndex ;
            }

            PanelPresetGetParam p1 = obj as PanelPresetGetParam;
            if (p1 != null)
            {
                var rep = ((PanelPresetGetParam)obj).TargetPanel.PanelRepInfo;
                return rep.IP.Equals(TargetPanel.PanelRepInfo.IP) && p1.SceneIndex == SceneIndex;
            }

            return false;
        }

        /// <summary>
        /// Unlike IsSameType, the scene index is ignored here, and the second accepted type is
        /// PanelTalkGetParam rather than the preset get param.
        /// </summary>
        public bool IsSameDev(object obj)
        {
            PanelPresetSetParam p0 = obj as PanelPresetSetParam;
            if (p0 != null)
            {
                var rep = ((PanelPresetSetParam)obj).TargetPanel.PanelRepInfo;
                return rep.IP.Equals(TargetPanel.PanelRepInfo.IP);
            }

            PanelTalkGetParam p1 = obj as PanelTalkGetParam;
            if ( p1 != null)
            {
                var rep = p1.TargetPanel.PanelRepInfo;
                return rep.IP.Equals(TargetPanel.PanelRepInfo.IP);
            }
          

            return false;
        }
        #region ICloneable 成员

        public override object Clone()
        {
            return new PanelPresetSetParam(this);
        }
        #endregion

        public override string ToString()
        {
            return this.SceneName;
        }
    }
}
