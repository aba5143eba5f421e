/*
 * Builds the ANC processor type's item tables. Each item key (1–9 and 128–130) gets one value
 * descriptor in ByteDic, a self-mapping in RealItemDic, a UI row in ItemIndexDic and a localized
 * name in ItemDic. The constructor fills these tables and ends by calling ChangeLanguage, which
 * looks items up in ByteDic, so that call has to stay after the ByteDic entries are added. Items
 * 2–7 use the float MultBytesScale constructor, so their stored bytes come from the value
 * truncated to short. Items 8 and 9 use the UInt16 constructor, and items 1 and 128–130 are single
 * bytes limited to 0..1.
 */
using System;
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    /// <summary>
    /// ANC.cs
    /// 自动噪声补偿
    /// </summary>
    internal class ANC : ProcTypeBase
    {
        #region 私有成员

        /// <summary>
        /// Tip texts that show each item's range; each string matches the Min and Max passed for
        /// the same item below.
        /// </summary>
        private string strGainThresoldTip = "[-60.0,12.0]";

        private string strGainMaxTip = "[-30.0,20.0]";

        private string strGainMinTip = "[-30.0,20.0]";

        private string strGainRatioTip = "[0.50,2.00]";

        private string strGainSpeedTip = "[1.0,60.0]";

        private string strGapThresoldTip = "[-60.0,-20.0]";

        private string strGapTimeTip = "[1,2000]";

        private string strGapIntervalTip = "[1,60]";

        #endregion

        #region 构造

        public ANC()
        {
            this.ProcTypeID = (byte)ProcessorInfo.ProcID.emANC; // 25 自动噪声补偿，ANC调节器
            // Index limits for this processor type cover the full signed byte range.
            this.ProcTypeIndexMax = 127;
            this.ProcTypeIndexMin = -128;
            // Channel mode 1 is used together with the list below, which names the items 2–9, 128
            // and 129 under key 1; item 130 is not in it.
            this.DirectChannel.allDirectItem = 1;
            this.DirectChannelItem.Add(1, new List<byte> { 2, 3, 4, 5, 6, 7, 8, 9, 128, 129 });//旁路

            // Maps UI row index to item key: rows 0–8 give keys 1–9 and rows 9–11 give 128–130, so
            // a row is found by its position, not by its key.
            this.ItemIndexDic.Add(0, 1);// 单行，0
            this.ItemIndexDic.Add(1, 2);// 多行，1
            this.ItemIndexDic.Add(2, 3);// 多行，2
            this.ItemIndexDic.Add(3, 4);// 多行，3
            this.ItemIndexDic.Add(4, 5);// 多行，4
            this.ItemIndexDic.Add(5, 6);// 多行，5
            this.ItemIndexDic.Add(6, 7);// 多行，6
            this.ItemIndexDic.Add(7, 8);// 多行，7
            this.ItemIndexDic.Add(8, 9);// 多行，8
            this.ItemIndexDic.Add(9, 128);// 多行，9
            this.ItemIndexDic.Add(10, 129);// 多行，(调试用)
            this.ItemIndexDic.Add(11, 130);// 多行，0xaa

            //  --- 二进制到枚举 --- 
            this.RealItemDic.Add(1, 1); // 旁路

            // Like key 1 above, keys 2–130 each map to themselves, so this lookup leaves the key
            // unchanged.
            this.RealItemDic.Add(2, 2);// 阈值
            this.RealItemDic.Add(3, 3);// 最大增益
            this.RealItemDic.Add(4, 4);// 最小增益
            this.RealItemDic.Add(5, 5);// 最大增益时输出电平与输入电平比值
            this.RealItemDic.Add(6, 6);// 增益调整速度
            this.RealItemDic.Add(7, 7);// 静音检测阈值
            this.RealItemDic.Add(8, 8);// 静音检测时间
            this.RealItemDic.Add(9, 9);// 调节器的动作间隔时间

            this.RealItemDic.Add(128, 128);// 强制间隔时间

            this.RealItemDic.Add(129, 129);// 调试用
            this.RealItemDic.Add(130, 130);// 较准ADC

            // ItemDic is replaced by an empty dictionary here and is filled only in
            // ChangeLanguage; ByteDic holds one descriptor list per item key, each with a single
            // entry.
            this.ItemDic = new Dictionary<byte, string>();
            this.ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            // Item 1 is a single byte 0..1 with ReadWrite access, offset 0 and one column; its tip
            // is set later in ChangeLanguage.
            this.ByteDic.Add(
                1,
                new List<ByteScaleBase>
                {
                    new OneByteScale(
                        0,
                        0,
                        1,
                        0,
                        1,
                        EmDataReadWrite.ReadWrite,
                        EmControlType.ValueNumericUpDown,
                        string.Empty,
                        string.Empty,
                        false,
                        false)
                });//旁路
            // Threshold is a two-column float item, -60..12 with one decimal place; the initial 0
            // gives bytes 0 and 0.
            this.ByteDic.Add(
                2, 
                new List<ByteScaleBase>
                    { 
                        new MultBytesScale(
                            (Single)0,
                            -60,
                            12,
                            0,
                            2,
                            EmControlType.ValueNumericUpDown,
                            string.Empty, 
                            strGainThresoldTip,
                            1)
                    });//阈值
            // Maximum and minimum gain share the range -30..20 and one decimal place, each with
            // its own tip string.
            this.ByteDic.Add(
                3, 
                new List<ByteScaleBase>
                    { 
                        new MultBytesScale(
                            (Single)0, 
                            -30,
                            20,
                            0,
                            2,
                            EmControlType.ValueNumericUpDown,
                            string.Empty, 
                            strGainMaxTip,
                            1)
                    });//最大增益
            this.ByteDic.Add(
                4,
                new List<ByteScaleBase>
                    { 
                        new MultBytesScale(
                            (Single)0, 
                            -30, 
                            20,
                            0,
                            2,
                            EmControlType.ValueNumericUpDown,
                            string.Empty, 
                            strGainMinTip,
                            1)
                    });//最小增益
            // Ratio item with two decimal places; its start value 0.50 is both Value and Min, but
            // the cast to short makes both stored bytes 0.
            this.ByteDic.Add(
                5,
                new List<ByteScaleBase>
                    { 
                        new MultBytesScale(
                            (Single)0.50f, 
                            0.50f,
                            2.00f,
                            0,
                            2,
                            EmControlType.ValueNumericUpDown, 
                            string.Empty,
                            strGainRatioTip, 
                            2)
                    });//最大增益时输出电平与输入电平比值
            // Gain speed runs 1..60 with no decimals; the initial 1 gives bytes 0 and 1.
            this.ByteDic.Add(
                6,
                new List<ByteScaleBase>
                    { 
                        new MultBytesScale(
                            (Single)1, 
                            1,
                            60, 
                            0,
                            2,
                            EmControlType.ValueNumericUpDown, 
                            string.Empty,
                            strGainSpeedTip, 
                            0)
                    });//增益调整速度
            // Silence threshold starts at its minimum, -60, which as a short is hex FFC4, so v1 =
            // 255 and v2 = 196.
            this.ByteDic.Add(
                7, 
                new List<ByteScaleBase>
                    { 
                        new MultBytesScale(
                            (Single)(-60), 
                            -60,
                            -20, 
                            0,
                            2,
                            EmControlType.ValueNumericUpDown, 
                            string.Empty,
                            strGapThresoldTip, 
                            1)
                    });//静音检测阈值
            // Silence time uses the UInt16 constructor and is marked USHORT; 1..2000 fits in 16
            // bits, and the start value 1 gives bytes 0 and 1.
            this.ByteDic.Add(
                8, 
                new List<ByteScaleBase>
                    { 
                        new MultBytesScale(
                            (UInt16)1, 
                            1,
                            2000, 
                            0,
                            2,
                            EmControlType.ValueNumericUpDown, 
                            string.Empty,
                            strGapTimeTip, 
                            0)
                    });//静音检测时间
            // Interval time also uses the UInt16 constructor, with range 1..60.
            this.ByteDic.Add(
                9, 
                new List<ByteScaleBase>
                    { 
                        new MultBytesScale(
                            (UInt16)1, 
                            1,
                            60, 
                            0,
                            2,
                            EmControlType.ValueNumericUpDown, 
                            string.Empty,
                            strGapIntervalTip, 
                            0)
                    });//调节器的动作间隔时间
            // Items 128–130 are one-byte 0..1 values marked WriteOnly through the access-mode
            // constructor, so Init's ReadWrite default does not apply to them.
            this.ByteDic.Add(
                128,
                new List<ByteScaleBase>
                {
                    new OneByteScale(
                        0,
                        0,
                        1,
                        0,
                        1,
                        EmDataReadWrite.WriteOnly,
                        EmControlType.ValueNumericUpDown,
                        string.Empty,
                        string.Empty,
                        false,
                        false)
                });//强制间隔时间
            this.ByteDic.Add(
                129,
                new List<ByteScaleBase>
                {
                    new OneByteScale(
                        0,
                        0,
                        1,
                        0,
                        1,
                        EmDataReadWrite.WriteOnly,
                        EmControlType.ValueNumericUpDown,
                        string.Empty,
                        string.Empty,
                        false,
                        false)
                });//调试用
            this.ByteDic.Add(
                130,
                new List<ByteScaleBase>
                {
                    new OneByteScale(
                        0,
                        0,
                        1,
                        0,
                        1,
                        EmDataReadWrite.WriteOnly,
                        EmControlType.ValueNumericUpDown,
                        string.Empty,
                        string.Empty,
                        false,
                        false)
                });//较准ADC
            // Must run after every ByteDic entry exists, because ChangeLanguage indexes
            // ByteDic[1], [128], [129] and [130] and would throw KeyNotFoundException otherwise.
            this.ChangeLanguage();
        }

        /// <summary>
        /// Adds the localized item names after base.ChangeLanguage; Dictionary.Add throws on a key
        /// already present, so each call needs ItemDic to hold none of the keys 1–9 and 128–130
        /// when these lines run.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            this.ItemDic.Add(1, Properties.Resources.Direct);

            this.ItemDic.Add(2, Properties.Resources.threshold);
            this.ItemDic.Add(3, Properties.Resources.ANC_maxGain);
            this.ItemDic.Add(4, Properties.Resources.ANC_minGain);
            this.ItemDic.Add(5, Properties.Resources.ANC_GainRatio);
            this.ItemDic.Add(6, Properties.Resources.ANC_gainSpeed);
            this.ItemDic.Add(7, Properties.Resources.ANC_gapThreshold);
            this.ItemDic.Add(8, Properties.Resources.ANC_gapTime);
            this.ItemDic.Add(9, Properties.Resources.ANC_gapIntervalTime);

            this.ItemDic.Add(128, Properties.Resources.ANC_forceInterva);
            this.ItemDic.Add(129, Properties.Resources.ANC_calibration);
            this.ItemDic.Add(130, Properties.Resources.ANC_allReset);


            // The four 0..1 items get the YseNoTip resource text, replacing the empty tip given at
            // construction; the range items keep their bracketed tips.
            this.ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            this.ByteDic[128][0].TipText = Properties.Resources.YseNoTip;
            this.ByteDic[129][0].TipText = Properties.Resources.YseNoTip;
            this.ByteDic[130][0].TipText = Properties.Resources.YseNoTip;
        }

        #endregion
    }
}
