/*
 * Describes the phase inverter's items: Direct at item number 1 and phase inversion at item number
 * 2, both described by OneByteScale, with item 1 grouping item 2 as its direct channel.
 */
using System.Collections.Generic;
using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 反转器处理模块
    /// </summary>
    class Inverted : ProcTypeBase
    {
        public Inverted()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emInverted;

            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            DirectChannel.allDirectItem = 1;
            DirectChannelItem.Add(1, new List<byte> { 2 });

            ItemIndexDic.Add(0, (byte)InvertedItem.Direct);
            ItemIndexDic.Add(1, (byte)InvertedItem.phaseInv);

        
            //映射 ItemIndexDic的键是下拉列表中显示的项目，值是实际需要的项的值
            RealItemDic.Add(1, (byte)InvertedItem.Direct);
            RealItemDic.Add(2, (byte)InvertedItem.phaseInv);

            ItemDic = new Dictionary<byte, string>();
            // ChangeLanguage sets these names and the Direct tip again at the end of the
            // constructor. It clears ItemDic first, so its Add calls do not clash with these.
            ItemDic.Add(1, Resources.Direct);
            ItemDic.Add(2, Resources.phaseInv);

            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase> 
            { new OneByteScale(0, 0, 1,0,1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty,"" ,false,false) });

            ByteDic[(byte)InvertedItem.Direct][0].TipText = Resources.YseNoTip;

            // Item 2 gets no localized tip; only the Direct scale's TipText is set.
            ByteDic.Add(2, new List<ByteScaleBase> 
            { new OneByteScale(0, 0, 1,0,1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty,"" ,false,false)});

            
             ChangeLanguage();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Resources.Direct);
            ItemDic.Add(2, Resources.phaseInv);
            ByteDic[(byte)InvertedItem.Direct][0].TipText = Resources.YseNoTip;
        }
    }
}
