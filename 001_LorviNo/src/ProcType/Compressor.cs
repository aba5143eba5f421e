/*
 * Describes the parameter layout of the compressor processor type, which has six items numbered 1
 * to 6. Each item holds a single scale entry, and positions map straight onto item numbers. Item 1
 * is the direct switch, and the other five items are timing and level values. The constructor
 * fills every table before it calls ChangeLanguage, which adds the localized names and the tip for
 * item 1.
 */
using System.Collections.Generic;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 压限
    /// </summary>
    class Compressor : Common.ProcTypeBase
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
        string strGainTip = "[-24.00,30.00]";
        /// <summary>
        /// Threshold and slope tips match the second and third arguments of items 5 and 6, [-48,0]
        /// and [1,20].
        /// </summary>
        string strThresholdTip = "[-48.0,0.0]";
        string strSlopeTip = "[1.0,20.0]";

        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public Compressor()
        {
            ProcTypeID = (byte)Common.ProcessorInfo.ProcID.emCompressor;
            // 127 and -128 are the bounds of a signed byte.
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            DirectChannel.allDirectItem = 1;
            // Direct item 1 is keyed in DirectChannelItem to all the other items, 2 to 6.
            DirectChannelItem.Add(1, new List<byte>() { 2, 3, 4, 5, 6 });


            // Positions 0 to 5 map to items 1 to 6 with no gaps, for example position 4 gives item
            // 5.
            ItemIndexDic.Add(0, 1);
            ItemIndexDic.Add(1, 2);
            ItemIndexDic.Add(2, 3);
            ItemIndexDic.Add(3, 4);
            ItemIndexDic.Add(4, 5);
            ItemIndexDic.Add(5, 6);


            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(6, 6);

            ItemDic = new Dictionary<byte, string>();
            // Items 2 to 6 are each one two-byte-wide MultBytesScale at offset 0; only item 1 uses
            // a OneByteScale ranging 0 to 1.
            ByteDic = new Dictionary<byte, List<Common.ByteScaleBase>>();
            /// 1 直通 0 关闭,1 直通
            ByteDic.Add(1, new List<Common.ByteScaleBase>() { new Common.OneByteScale(0, 0, 1, 0, 1, Common.EmDataReadWrite.ReadWrite, Common.EmControlType.ValueNumericUpDown,string.Empty,string.Empty, false, false) });
            /// 2 起控时间
            ByteDic.Add(2, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(1, 1, 1000, 0, 2,Common.EmControlType.ValueNumericUpDown,string.Empty, strStartTimeTip,0) });
            /// 3 释放时间
            ByteDic.Add(3, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(1, 1, 1000, 0, 2,Common.EmControlType.ValueNumericUpDown,string.Empty, strDecayTip,0) });
            /// 4 增益
            ByteDic.Add(4, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(0, -24, 30, 0, 2,Common.EmControlType.ValueNumericUpDown,string.Empty, strGainTip,2) });
            /// 5 阈值
            ByteDic.Add(5, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(0, -48, 0, 0, 2,Common.EmControlType.ValueNumericUpDown,string.Empty, strThresholdTip,1) });
            /// 6 斜率
            ByteDic.Add(6, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(1, 1, 20, 0, 2,Common.EmControlType.ValueNumericUpDown,string.Empty, strSlopeTip,1) });

            // Must follow ByteDic construction because ChangeLanguage writes to ByteDic[1][0].
            ChangeLanguage();
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // Dictionary.Add throws on a duplicate key, so a repeat call relies on keys 1 to 6
            // being absent from ItemDic after the base call.
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.startTime);
            ItemDic.Add(3, Properties.Resources.decayTime);
            ItemDic.Add(4, Properties.Resources.gain);
            ItemDic.Add(5, Properties.Resources.threshold);
            ItemDic.Add(6, Properties.Resources.ratio);



            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
