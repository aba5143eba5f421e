using System;
using System.Linq;
using ZenriLor;
using Smart.Basic.Shingle;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 面板对讲功能对象: 目标设备的某一输入通道的对讲(话筒)开关
    /// </summary>
    public class MicFuncObj : ICloneable
    {
        /// <summary>
        /// 目标设备
        /// </summary>
        public TargetDev TargetDev { get; set; }

        /// <summary>
        /// 是否幻象供电话筒
        /// </summary>
        public bool IsPhan { get; set; }

        /// <summary>
        /// 通道号(从0开始)
        /// </summary>
        public ushort ChannelNum { get; set; }

        /// <summary>
        /// 算法
        /// </summary>
        public Algorithm Algo { get; set; }

        /// <summary>
        /// 各个状态的对讲开关, 一个值为固定开或关, 两个值为切换
        /// </summary>
        public bool[] IsTalks { get; set; }

        public MicFuncObj(TargetDev targetDev, bool isPhan, ushort channelNum, Algorithm algo, bool[] isTalks)
        {
            TargetDev = targetDev;
            IsPhan = isPhan;
            ChannelNum = channelNum;
            Algo = algo;
            IsTalks = isTalks;
        }

        /// <summary>
        /// 目标设备共用, 开关数组复制
        /// </summary>
        public object Clone()
        {
            return new MicFuncObj(TargetDev, IsPhan, ChannelNum, Algo, IsTalks == null ? null : IsTalks.ToArray());
        }
    }
}
