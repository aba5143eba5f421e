/*
 * Describes the limiter processor type. Only items 1, 3 and 5 are defined: the direct switch, the
 * release time and the threshold. ItemIndexDic packs them into positions 0 to 2, while RealItemDic
 * and DirectChannelItem cover items 1 to 5. The constructor builds these tables and ByteDic before
 * calling ChangeLanguage, which names the three items and sets the tip on the switch.
 */
using System.Collections.Generic;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 限幅器
    /// </summary>
    class Limiter : Common.ProcTypeBase
    {
        /// <summary>
        /// 起控时间的范围
        /// </summary>
        string strStartTimeTip = "[1,1000]";
        /// <summary>
        /// 释放时间的范围
        /// </summary>
        string strDecayTip = "[1,1000]";
        /// <summary>
        /// 增益提示
        /// </summary>
        string strGainTip = "[-72.0,12.0]";
        /// <summary>
        ///阈值提示
        /// </summary>
        string strThresoldTip = "[-48,0.0]";

        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public Limiter()
        {
            ProcTypeID = (byte)Common.ProcessorInfo.ProcID.emLimiter;
            ProcTypeIndexMax = 127;
            // 127 and -128 are the bounds of a signed byte.
            ProcTypeIndexMin = -128;

            DirectChannel.allDirectItem = 1;

            ItemIndexDic.Add(0, 1);
            // Position 1 gives item 3 and position 2 gives item 5, so positions stay consecutive
            // even though item numbers skip.
            ItemIndexDic.Add(1, 3);
            ItemIndexDic.Add(2, 5);

            // Items 2 and 4 are mapped here and listed under direct item 1, but they have no
            // ByteDic or ItemDic entry.
            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);

            ItemDic = new Dictionary<byte, string>();
            DirectChannelItem.Add(1, new List<byte>() { 2, 3, 4,  5 });
            ByteDic = new Dictionary<byte, List<Common.ByteScaleBase>>();
            /// 1 直通 0 关闭,1 直通
            ByteDic.Add(1, new List<Common.ByteScaleBase>() { new Common.OneByteScale(0, 0, 1, 0, 1,  Common.EmDataReadWrite.ReadWrite, Common.EmControlType.ValueNumericUpDown,string.Empty,string.Empty, false, false) });
            /// 3 释放时间
            ByteDic.Add(3, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(1, 1, 1000, 0, 2, Common.EmControlType.ValueNumericUpDown, string.Empty, strDecayTip,0) });
            /// 5 阈值  
            ByteDic.Add(5, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(0, -48, 0, 0, 2, Common.EmControlType.ValueNumericUpDown, string.Empty, strThresoldTip,1) });
            // Runs after ByteDic is filled because ChangeLanguage sets the tip on ByteDic[1][0].
            ChangeLanguage();
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // ItemDic.Add throws on duplicates, so keys 1, 3 and 5 must be absent after the base
            // call.
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(3, Properties.Resources.decayTime);
            ItemDic.Add(5, Properties.Resources.threshold);
            ByteDic[1][0].TipText =Properties.Resources.YseNoTip;
        }
    }
}
