/*
 * Describes the automatic gain control items. Six list positions map to item numbers 1, 2, 3, 4, 6
 * and 7, each with one scale in ByteDic and a localized name in ItemDic. Item 1 is marked as the
 * direct item, and its group in DirectChannelItem is the other five item numbers. The constructor
 * fills every map before calling ChangeLanguage, which depends on them.
 */
using System;
using System.Collections.Generic;
using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 自动增益控制处理模块
    /// </summary>
    class AGC : ProcTypeBase
    {
        /// <summary>
        /// These tip strings restate the bounds passed to the matching MultBytesScale below, so
        /// change both together.
        /// </summary>
        private string strStartTimeTip = "[1,1000]";
        private string strDecayTip = "[1,1000]";
        private string strGainTip = "[-48.0,0.0]";
        private string strThresholdTip = "[-60.0,-20.0]";
        private string strSlopeTip = "[1.0,20.0]";
        public AGC()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emAGC;

            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            DirectChannel.allDirectItem = 1;
            // Key 1 is the Direct item number, and the list holds every other item number of this
            // processor, skipping 5 as the other maps do.
            DirectChannelItem.Add(1, new List<byte> { 2, 3, 4, 6, 7 });

            ItemIndexDic.Add(0, (byte)AGCItem.Direct);
            ItemIndexDic.Add(1, (byte)AGCItem.startTime);
            ItemIndexDic.Add(2, (byte)AGCItem.decayTime);
            ItemIndexDic.Add(3, (byte)AGCItem.gain);
            ItemIndexDic.Add(4, (byte)AGCItem.threshold);
            ItemIndexDic.Add(5, (byte)AGCItem.ratio);

            //映射 ItemIndexDic的键是下拉列表中显示的项目，值是实际需要的项的值
            RealItemDic.Add(1, (byte)AGCItem.Direct);
            RealItemDic.Add(2, (byte)AGCItem.startTime);
            RealItemDic.Add(3, (byte)AGCItem.decayTime);
            RealItemDic.Add(4, (byte)AGCItem.gain);
            // There is no item number 5, so list position 4 (threshold) pairs with item 6 and
            // position 5 (ratio) with item 7. The keys of ItemDic and ByteDic follow these item
            // numbers, not list positions.
            RealItemDic.Add(6, (byte)AGCItem.threshold);
            RealItemDic.Add(7, (byte)AGCItem.ratio);



            ItemDic = new Dictionary<byte, string>();


            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase> 
            { new OneByteScale(0, 0, 1,0,1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty,"" ,false,false) });

            ByteDic.Add(2, 
                new List<ByteScaleBase> {new MultBytesScale((UInt16)1, 1, 1000,0,2, EmControlType.ValueNumericUpDown, string.Empty,strStartTimeTip,0) });
            ByteDic.Add(3, new List<ByteScaleBase> { new MultBytesScale((UInt16)1, 1, 1000,0,2, EmControlType.ValueNumericUpDown, string.Empty,strDecayTip,0) });
            ByteDic.Add(4, new List<ByteScaleBase> { new MultBytesScale((float)0, -48, 0, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strGainTip, 1) });
            ByteDic.Add(6, new List<ByteScaleBase> { new MultBytesScale((float)-60, -60, -20, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strThresholdTip, 1) });
            ByteDic.Add(7, new List<ByteScaleBase> { new MultBytesScale((float)1, 1, 20, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strSlopeTip, 1) });

            ChangeLanguage();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Resources.Direct);
            ItemDic.Add(2, Resources.startTime);
            ItemDic.Add(3, Resources.decayTime);
            ItemDic.Add(4, Resources.agc_meter);
            ItemDic.Add(6, Resources.threshold);
            ItemDic.Add(7, Resources.ratio);
            // Only the Direct scale gets a localized tip; the other scales keep whatever their
            // constructor arguments gave them.
            ByteDic[(byte)AGCItem.Direct][0].TipText = Resources.YseNoTip;
        }
    }
}
