/*
 * Describes the delay processor's items: Direct at item number 1 and the delay time at item number
 * 2, with item 1 grouping item 2 as its direct channel. ChangeLanguage runs last so that ItemDic
 * and ByteDic already exist.
 */
using System;
using System.Collections.Generic;
using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 延时处理模块
    /// </summary>
    class Delay : ProcTypeBase
    {
        public Delay()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emDelay;

            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            DirectChannel.allDirectItem = 1;
            DirectChannelItem.Add(1, new List<byte> { 2 });

            ItemIndexDic.Add(0, (byte)DelayItem.Direct);
            ItemIndexDic.Add(1, (byte)DelayItem.decayTime);

        
            //映射 ItemIndexDic的键是下拉列表中显示的项目，值是实际需要的项的值
            RealItemDic.Add(1, (byte)DelayItem.Direct);
            RealItemDic.Add(2, (byte)DelayItem.decayTime);


            ItemDic = new Dictionary<byte, string>();

            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase> 
            { new OneByteScale(0, 0, 1,0,1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty,"" ,false,false) });

            // strStartTimeTip is declared below this constructor, but as a field initializer it is
            // assigned before the constructor body runs, so "[0,2000]" is already set here.
            ByteDic.Add(2, 
                new List<ByteScaleBase> { new MultBytesScale((UInt16)0, (float)0.0,  2000,0,2, EmControlType.ValueNumericUpDown, string.Empty ,strStartTimeTip,0) });


            ChangeLanguage();
        }
        private string strStartTimeTip = "[0,2000]";
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Resources.Direct);
            ItemDic.Add(2, Resources.Delay_decayTime);
            // Relies on DelayItem.Direct converting to 1, the Direct key in ByteDic.
            ByteDic[(byte)DelayItem.Direct][0].TipText = Resources.YseNoTip;
        }
    }
}
