/*
 * Describes the gain processor's items: list positions 0 to 2 map to item numbers 1 to 3 for mute,
 * total gain and gain. Item 1 uses a OneByteScale, while items 2 and 3 use MultBytesScale with the
 * same [-15.0,15.0] tip. No direct-channel group is set, so DirectChannel keeps the zeros from the
 * base constructor.
 */
using System.Collections.Generic;
using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 增益处理模块
    /// </summary>
    class Gain : ProcTypeBase
    {
        private string strGainTip = "[-15.0,15.0]";
        public Gain()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emGain;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add(0, (byte)GainItem.Mute);
            ItemIndexDic.Add(1, (byte)GainItem.TotalGain);
            ItemIndexDic.Add(2, (byte)GainItem.Gain);


            //映射 ItemIndexDic的键是下拉列表中显示的项目，值是实际需要的项的值
            RealItemDic.Add(1, (byte)GainItem.Mute);
            RealItemDic.Add(2, (byte)GainItem.TotalGain);
            RealItemDic.Add(3, (byte)GainItem.Gain);


            ItemDic = new Dictionary<byte, string>();

            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase> 
            { new OneByteScale(0, 0, 1,0,1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty,"" ,false,false) });

            ByteDic.Add(2, new List<ByteScaleBase> 
            { new MultBytesScale((float)0, -15, 15, 0, 2, EmControlType.ValueNumericUpDown, string.Empty,strGainTip ,1) });
            ByteDic.Add(3, new List<ByteScaleBase> 
            {new MultBytesScale((float)0, -15, 15, 0, 2, EmControlType.ValueNumericUpDown, string.Empty ,strGainTip,1)});

         
             ChangeLanguage();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Resources.Gain_mute);
            ItemDic.Add(2, Resources.Gain_totalGain);
            ItemDic.Add(3, Resources.gain);

            // Looks up the mute scale by the GainItem.Mute value, so that value must convert to 1,
            // the mute key in ByteDic.
            ByteDic[(byte)GainItem.Mute][0].TipText = Resources.YseNoTip;
        }
    }
}
