/*
 * Set-command parameter for a panel talk switch. Its MicFuncObj names the target device, channel,
 * phantom flag and talk states. ToParamStruct makes one Panel_Talk_t per state, addressed by the
 * device's IP bytes, and IsSameType matches sets and read-backs on device and channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    #region 设置PanelTalk参数
    /// <summary>
    /// 面板对讲设置指令参数
    /// </summary>
    public class PanelTalkSetParam : SetCommandParam
    {
        /// <summary>
        /// 获取或设置对讲共用对像
        /// </summary>
        public MicFuncObj MicObj { get; set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        public PanelTalkSetParam(MicFuncObj micObj)
        {
            MsgType = eInfoType.APP_XBAR_RQ_GET_MIC_TALK;
            Algo = micObj.Algo;
            MicObj = micObj;
        }

        /// <summary>
        /// 复制构造方法
        /// </summary>
        protected PanelTalkSetParam(PanelTalkSetParam param)
            : this(param.MicObj.Clone() as MicFuncObj)
        {
            // The chained constructor cloned MicObj, so the copy gets its own IsTalks array while
            // sharing TargetDev. Algo is then taken from the source rather than from the clone.
            PrefixName = param.PrefixName;
            Algo = param.Algo;
        }

        /// <summary>
        /// 每个对讲状态一个Panel_Talk_t(切换时两个)
        /// </summary>
        public override ValueType[] ToParamStruct()
        {
            // Example: IsTalks of true and false gives two structs with the same IP and channel,
            // talk on then off; a single value gives one struct.
            byte[] ip = MicObj.TargetDev.Device.IP.GetAddressBytes();
            return MicObj.IsTalks
                .Select(isTalk => (ValueType)new Panel_Talk_t(ip, MicObj.ChannelNum, MicObj.IsPhan, isTalk))
                .ToArray();
        }

        /// <summary>
        /// 同一目标设备、同一通道的对讲命令为同一类型
        /// </summary>
        public override bool IsSameType(object obj)
        {
            PanelTalkSetParam p = obj as PanelTalkSetParam;
            if (p != null)
            {
                return IsSameDev(p) && p.MicObj.ChannelNum == MicObj.ChannelNum;
            }
            PanelTalkGetParam g = obj as PanelTalkGetParam;
            // A read-back matches on the same device and channel checks, done inline here.
            return g != null && g.MicObj.TargetDev == MicObj.TargetDev && g.MicObj.ChannelNum == MicObj.ChannelNum;
        }

        /// <summary>
        /// 是否同一目标设备的对讲命令
        /// </summary>
        public bool IsSameDev(object obj)
        {
            PanelTalkSetParam p = obj as PanelTalkSetParam;
            return p != null && p.MicObj.TargetDev == MicObj.TargetDev;
        }

        public override object Clone()
        {
            return new PanelTalkSetParam(this);
        }

        public override string ToString()
        {
            // A vertex target shows the prefix alone; any other target shows the device IP in
            // parentheses before it.
            if (MicObj.TargetDev.Type == TargetType.Vertex)
            {
                return PrefixName;
            }
            else
            {
                return "(" + MicObj.TargetDev.Device.IP.ToString() + ") " + PrefixName;
            }
        }
    }
    #endregion
}
