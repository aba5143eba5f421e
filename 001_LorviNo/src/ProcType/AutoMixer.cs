/*
 * Describes the parameter layout of the auto-mixer processor type. Its item numbers are 1, 2, 3
 * and 5 to 9. ItemIndexDic gives each item a consecutive position, ByteDic holds one or more scale
 * entries for each item, and ItemDic holds the localized item names. The constructor builds every
 * table first and calls ChangeLanguage last, because that method fills ItemDic and writes titles
 * and tips into the ByteDic entries it has just created. Items 6 to 9 are per-channel: each starts
 * with a channel-number entry before its value.
 */
using System.Collections.Generic;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 自动混音器
    /// </summary>
    class AutoMixer : Common.ProcTypeBase
    {
        /// <summary>
        /// 启动时间提示
        /// </summary>
        string strStartTimeTip = "[5,5000]";
        /// <summary>
        /// 增益提示
        /// </summary>
        string strGainTip = "[-72.0,12.0]";
        /// <summary>
        /// 优先级提示
        /// </summary>
        string strPriorityTip = "[0,10]";
        /// <summary>
        /// 斜率的提示
        /// </summary>
        string strSlopeTip = "[1.00,3.00]";
        /// <summary>
        /// This is the range tip for the channel-number entry at the start of items 6, 7, 8 and 9.
        /// </summary>
        string strChannelTip = "[1,256]";
        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public AutoMixer()
        {
            ProcTypeID = (byte)Common.ProcessorInfo.ProcID.emAutoMixer;
            // 127 and -128 are the bounds of a signed byte.
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            BEnableChannle = true;

            // Item 1 is the all-direct item. Its DirectChannelItem list names items 2 to 9, which
            // includes item 4 even though item 4 has no ByteDic entry.
            DirectChannel.allDirectItem = 1;
            DirectChannelItem.Add(1, new List<byte>() { 2, 3, 4, 5,  6, 7, 8, 9 });


            // Positions 0 to 7 map to items in order with 4 skipped, so position 3 gives item 5
            // and position 7 gives item 9.
            ItemIndexDic.Add(0, 1);
            ItemIndexDic.Add(1, 2);
            ItemIndexDic.Add(2, 3);
            ItemIndexDic.Add(3, 5);
            ItemIndexDic.Add(4, 6);
            ItemIndexDic.Add(5, 7);
            ItemIndexDic.Add(6, 8);
            ItemIndexDic.Add(7, 9);

            // RealItemDic maps each of items 1 to 9 to itself, including item 4.
            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(6, 6);
            RealItemDic.Add(7, 7);
            RealItemDic.Add(8, 8);
            RealItemDic.Add(9, 9);

            ItemDic = new Dictionary<byte, string>();
            // In each multi-entry list, the fourth argument of every entry equals the previous
            // entry's fourth plus fifth argument. In item 9, for example, the channel entry uses
            // (0,1) and the gain entry then uses (1,2). The second and third arguments match the
            // range written in each entry's tip string.
            ByteDic = new Dictionary<byte, List<Common.ByteScaleBase>>();
            /// 1 直通   0 关 1直通
            ByteDic.Add(1, new List<Common.ByteScaleBase>() { new Common.OneByteScale(0, 0, 1, 0, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown,string.Empty,string.Empty, false, false)});
            /// 2 斜率
            ByteDic.Add(2, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(1, 1, 3, 0, 2, Common.EmControlType.ValueNumericUpDown, string.Empty, strSlopeTip, 2) });
            /// 3 响应时间
            ByteDic.Add(3, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(5, 5, 5000, 0, 2, Common.EmControlType.ValueNumericUpDown, string.Empty, strStartTimeTip,0) });
            /// 5 输出增益
            ByteDic.Add(5, new List<Common.ByteScaleBase>() { new Common.MultBytesScale(0, -72, 12, 0, 2, Common.EmControlType.ValueNumericUpDown, string.Empty, strGainTip,2) });
           /// 6 并入
            ByteDic.Add(6, new List<Common.ByteScaleBase>() { new Common.OneByteScale(1, 1, 256, 0, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "通道序号",strChannelTip, false, true),
                                                              new Common.OneByteScale(1, 1, 256, 1, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "保留",string.Empty, true, true),
                                                              new Common.OneByteScale(0, 0, 1, 2, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "参与",string.Empty, false, false)});
            /// 7 静音
            ByteDic.Add(7, new List<Common.ByteScaleBase>() { new Common.OneByteScale(1, 1, 256, 0, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "通道序号",strChannelTip, false, true),
                                                              new Common.OneByteScale(1, 1, 256, 1, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "保留",string.Empty, true, true),
                                                              new Common.OneByteScale(0, 0, 1, 2, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "静音",string.Empty, false, false)});
            /// 8 优先级
            ByteDic.Add(8, new List<Common.ByteScaleBase>() { new Common.OneByteScale(1, 1, 256, 0, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "通道序号", strChannelTip,false, true),
                                                              new Common.OneByteScale(1, 1, 256, 1, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "保留",string.Empty, true, true),
                                                              new Common.OneByteScale(0, 0, 10, 2, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "优先级", strPriorityTip,false, false)});
            /// 9 输入增益
            ByteDic.Add(9, new List<Common.ByteScaleBase>() { new Common.OneByteScale(1, 1, 256, 0, 1,Common.EmDataReadWrite.ReadWrite,Common.EmControlType.ValueNumericUpDown, "通道序号",strChannelTip, false, true),
                                                               new Common.MultBytesScale(0, -72, 12, 1, 2,Common.EmControlType.ValueNumericUpDown, "增益",strGainTip,1)});
            // This has to run after ByteDic is filled, since ChangeLanguage indexes ByteDic[1] and
            // ByteDic[6] through ByteDic[9] and would throw KeyNotFoundException before that.
            ChangeLanguage();
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // The base call runs first. Dictionary.Add throws on an existing key, so calling this
            // again only works if ItemDic no longer holds keys 1 to 3 and 5 to 9 by then.
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.slope);
            ItemDic.Add(3, Properties.Resources.AutoMixer_responseTime);
            ItemDic.Add(5, Properties.Resources.AutoMixer_outputGain);
            ItemDic.Add(6, Properties.Resources.AutoMixer_incorporation);
            ItemDic.Add(7, Properties.Resources.AutoMixer_inputmute);
            ItemDic.Add(8, Properties.Resources.AutoMixer_inputpriority);
            ItemDic.Add(9, Properties.Resources.AutoMixer_inputGain);

            ByteDic[6][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[6][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[6][2].TitleText = Properties.Resources.AutoMixer_Channel_participation;

            ByteDic[7][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[7][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[7][2].TitleText = Properties.Resources.AutoMixer_Channel_mute;

            ByteDic[8][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[8][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[8][2].TitleText = Properties.Resources.AutoMixer_Channel_priority;

            ByteDic[9][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            // The gain entry of item 9 gets a fixed title rather than a resource string.
            ByteDic[9][1].TitleText = "V1";

            // The yes/no tip goes on the three entries whose range is 0 to 1: item 1 and the third
            // entry of items 6 and 7.
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[6][2].TipText = Properties.Resources.YseNoTip;
            ByteDic[7][2].TipText = Properties.Resources.YseNoTip;
        }
    }
}
