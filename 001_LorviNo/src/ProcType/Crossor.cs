/*
 * Describes the crossover processor: low-pass and high-pass gain, filter type and frequency as
 * items 2–7, plus Direct switches. Item 1 switches all six, item 8 the low-pass group 2–4 and item
 * 9 the high-pass group 5–7, as listed in DirectChannelItem. The constructor fills the item maps
 * and ByteDic, then ChangeLanguage adds localized names and tips; it indexes ByteDic, so it must
 * run after ByteDic is filled.
 */
using System.Collections.Generic;

using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    class Crossor : ProcTypeBase
    {
        private string strFrequencyTip = "[20,20000]";
        private string strGainTip = "[-15.0,15.0]";
        /// <summary>
        /// Tip for the filter-type items 3 and 5, whose range 1 to 24 covers three families of
        /// eight; ChangeLanguage replaces it with the filter_type resource.
        /// </summary>
        private string strBandwidth = "1-8依次为巴特沃斯6,12,18,24阶,..., 9-16贝塞尔, 17-24林克威治";

        public Crossor()
		{
            ProcTypeID = (byte)ProcessorInfo.ProcID.emCrossor;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            DirectChannel.allDirectItem = 1;
            DirectChannelItem.Add(1, new List<byte> { 2, 3, 4, 5, 6, 7 });

            DirectChannel.subDirectItem1 = 8;
            DirectChannelItem.Add(8, new List<byte> { 2, 3, 4 });

            DirectChannel.subDirectItem2 = 9;
            DirectChannelItem.Add(9, new List<byte> { 5, 6, 7 });

            // Positions 0–7 map to items 2–9. Item 1 has no position, no ByteDic entry and no name
            // here, only a RealItemDic entry and its DirectChannelItem group.
            ItemIndexDic.Add(0, 2);
            ItemIndexDic.Add(1, 3);
            ItemIndexDic.Add(2, 4);
            ItemIndexDic.Add(3, 5);
            ItemIndexDic.Add(4, 6);
            ItemIndexDic.Add(5, 7);
            ItemIndexDic.Add(6, 8);
            ItemIndexDic.Add(7, 9);
          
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
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            // Gain items 2 and 7 and frequency items 4 and 6 each use one MultBytesScale whose
            // bounds, -15 to 15 and 20 to 20000, repeat the tip strings.
            ByteDic.Add(2, new List<ByteScaleBase> { new MultBytesScale(0f, -15f, 15f, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strGainTip, 1)});
            ByteDic.Add(3, new List<ByteScaleBase> { new OneByteScale(1, 1, 24, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, strBandwidth) });
            ByteDic.Add(4, new List<ByteScaleBase> { new MultBytesScale((ushort)20, 20f, 20000f, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strFrequencyTip, 0)});
            ByteDic.Add(5, new List<ByteScaleBase> { new OneByteScale(1, 1, 24, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, strBandwidth) });
            ByteDic.Add(6, new List<ByteScaleBase> { new MultBytesScale((ushort)20, 20f, 20000f, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strFrequencyTip, 0)});
            ByteDic.Add(7, new List<ByteScaleBase> { new MultBytesScale(0f, -15f, 15f, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strGainTip, 1)});	 
            // Items 8 and 9 are 0-or-1 switches with empty tips that ChangeLanguage fills with the
            // yes/no text.
            ByteDic.Add(8, new List<ByteScaleBase> { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "") });
            ByteDic.Add(9, new List<ByteScaleBase> { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "") });


            ChangeLanguage();
		}

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            ItemDic.Add(2, Resources.Crossor_LowPassGain);
            ItemDic.Add(3, Resources.Crossor_LowPassFilterType);
            ItemDic.Add(4, Resources.Crossor_LowPassFrequency);
            ItemDic.Add(5, Resources.Crossor_HighPassFilterType);
            ItemDic.Add(6, Resources.Crossor_HighPassFrequency);
            ItemDic.Add(7, Resources.Crossor_HighPassGain);
            // Item 8 is labelled low and item 9 high, matching the item groups they switch
            // in DirectChannelItem.
            ItemDic.Add(8, Resources.Crossor_LowDirect);
            ItemDic.Add(9, Resources.Crossor_HighDirect);

            ByteDic[8][0].TipText = Resources.YseNoTip; 
            ByteDic[9][0].TipText = Resources.YseNoTip;
            // Until ChangeLanguage reaches these lines, the filter-type scales hold the literal
            // strBandwidth text.
            ByteDic[3][0].TipText = Resources.filter_type;
            ByteDic[5][0].TipText = Resources.filter_type;          
        }
    }
}
