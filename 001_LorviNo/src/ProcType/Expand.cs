/*
 * Describes the expander: item 1 is a Direct switch over items 2–6, followed by start time, decay
 * time, ratio and threshold. Item 5 has a RealItemDic entry and a place in the direct group but no
 * scale or name. As a result, positions 0–4 map to items 1, 2, 3, 4 and 6.
 */
using System.Collections.Generic;

using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    class Expand : ProcTypeBase
    {
        private string strStartTimeTip = "[1,1000]";
        private string strDecayTip = "[1,1000]";
        /// <summary>
        /// Named strGainTip but used for item 6, which ChangeLanguage labels threshold; its
        /// [-56.0,0.0] matches that scale's -56 and 0 bounds.
        /// </summary>
        private string strGainTip = "[-56.0,0.0]";
        private string strSlopeTip = "[1.0,20.0]";
        public Expand()
		{
            ProcTypeID = (byte)ProcessorInfo.ProcID.emExpand;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            DirectChannel.allDirectItem = 1;
            DirectChannelItem.Add(1, new List<byte> { 2, 3, 4, 5, 6 });

            ItemIndexDic.Add(0, 1);
            ItemIndexDic.Add(1, 2);
            ItemIndexDic.Add(2, 3);
            ItemIndexDic.Add(3, 4);
            ItemIndexDic.Add(4, 6);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2); 
            RealItemDic.Add(3, 3); 
            RealItemDic.Add(4, 4); 
            RealItemDic.Add(5, 5); 
            RealItemDic.Add(6, 6);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            ByteDic.Add(1, new List<ByteScaleBase> { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "") });
            // Start and decay times share the 1 to 1000 bounds written in their tips.
            ByteDic.Add(2, new List<ByteScaleBase> { new MultBytesScale((ushort)1, 1f, 1000f, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strStartTimeTip, 0) });
            ByteDic.Add(3, new List<ByteScaleBase> { new MultBytesScale((ushort)1, 1f, 1000f, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strDecayTip, 0) });
            // Item 4 is labelled Expand_compressionRatio and bounded 1 to 20, as in strSlopeTip.
            ByteDic.Add(4, new List<ByteScaleBase> { new MultBytesScale(1f, 1f,20f, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strSlopeTip,1) });
            ByteDic.Add(6, new List<ByteScaleBase> { new MultBytesScale(0f, -56f, 0f, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strGainTip, 1) });

            
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            ItemDic.Add(1, Resources.Direct);
            ItemDic.Add(2, Resources.startTime);
            ItemDic.Add(3, Resources.decayTime);
            ItemDic.Add(4, Resources.Expand_compressionRatio);
            ItemDic.Add(6, Resources.threshold);
            // Only item 1 gets a localized tip; the others keep their literal range strings.
            ByteDic[1][0].TipText = Resources.YseNoTip;            
        }
    }
}
