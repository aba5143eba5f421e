/*
 * Describes a ducker processor's parameters. The constructor sets the type ID and index range,
 * maps each item number to a 1-based UI slot, and declares each slot's byte layout and bounds. It
 * then fills the localized item names. Every table (ItemIndexDic, RealItemDic, ByteDic and
 * ItemDic) is keyed by UIItemIndex, so one slot number ties a title to its byte layout.
 * ChangeLanguage writes into ItemDic and reads ByteDic, which is why the constructor calls it
 * last.
 */
using LorviNo.Common;
using System.Collections.Generic;

namespace LorviNo.ProcType
{
    class Ducker : ProcTypeBase
    {
        /// <summary>
        /// Zero-based item numbers with no gap; ItemIndexDic turns each one into the UIItemIndex
        /// slot of the same name.
        /// </summary>
        private enum ItemIndex : byte
        {
            direct = 0,
            thres,
            attack,
            hold,
            release,
            gain
        }

        /// <summary>
        /// Slots start at 1 and keep slot 2 as reserved, so thres through gain sit two above their
        /// item numbers; for example thres is item 1 but slot 3, and gain is item 5 but slot 7.
        /// </summary>
        private enum UIItemIndex : byte
        {
            direct = 1,
            reserved,
            thres,
            attack,
            hold,
            release,
            gain
        }

        /// <summary>
        /// Bracketed range texts; in each entry that receives one, the second and third constructor
        /// arguments repeat its bounds, so changing a range means editing both places.
        /// </summary>
        private string strStartTimeTip = "[10,500]";
        private string strDecayTip = "[10,60000]";
        private string strHoldTip = "[10,10000]";
        private string strGainTip = "[-72.0,12.0]";
        private string strThresholdTip = "[-60.0,0.0]";
        private string strSlopeTip = "[0.0,96.0]";
        public Ducker()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emDucker;
            // The index may run from -128 to 127, the full signed byte range.
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            // The direct slot is registered as the channel-wide item, and its list holds the six
            // other slots, reserved included.
            DirectChannel.allDirectItem = (byte)UIItemIndex.direct;
            DirectChannelItem.Add((byte)UIItemIndex.direct, new List<byte>() {
                (byte)UIItemIndex.reserved,(byte)UIItemIndex.thres,(byte)UIItemIndex.attack,(byte)UIItemIndex.hold,(byte)UIItemIndex.release,(byte)UIItemIndex.gain
            });
            // Item 0 maps to slot 1, and items 1 to 5 map to slots 3 to 7, skipping reserved.
            ItemIndexDic.Add((byte)ItemIndex.direct, (byte)UIItemIndex.direct);
            ItemIndexDic.Add((byte)ItemIndex.thres, (byte)UIItemIndex.thres);
            ItemIndexDic.Add((byte)ItemIndex.attack, (byte)UIItemIndex.attack);
            ItemIndexDic.Add((byte)ItemIndex.hold, (byte)UIItemIndex.hold);
            ItemIndexDic.Add((byte)ItemIndex.release, (byte)UIItemIndex.release);
            ItemIndexDic.Add((byte)ItemIndex.gain, (byte)UIItemIndex.gain);

            // Every slot, reserved included, maps to itself.
            RealItemDic.Add((byte)UIItemIndex.direct, (byte)UIItemIndex.direct);
            RealItemDic.Add((byte)UIItemIndex.reserved, (byte)UIItemIndex.reserved);
            RealItemDic.Add((byte)UIItemIndex.thres, (byte)UIItemIndex.thres);
            RealItemDic.Add((byte)UIItemIndex.attack, (byte)UIItemIndex.attack);
            RealItemDic.Add((byte)UIItemIndex.hold, (byte)UIItemIndex.hold);
            RealItemDic.Add((byte)UIItemIndex.release, (byte)UIItemIndex.release);
            RealItemDic.Add((byte)UIItemIndex.gain, (byte)UIItemIndex.gain);

            ItemDic = new Dictionary<byte, string>();

            #region 字节定义
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            // One-byte entry at bit 0 with length 1, per its existing comments, read and written
            // through a numeric up-down; its tip is replaced in ChangeLanguage.
            ByteDic.Add((byte)UIItemIndex.direct, new List<ByteScaleBase>() {
                           
               new  OneByteScale(0,0//0位
                 , 1//长度
                 ,0
                , 1,
                   EmDataReadWrite.ReadWrite,
                   EmControlType.ValueNumericUpDown, string.Empty, 
                   "" ,false,false)
            });

            // Per the existing comment on the fifth argument, the threshold spans two bytes; its
            // -60.0 and 0.0 arguments match strThresholdTip.
            ByteDic.Add((byte)UIItemIndex.thres, new List<ByteScaleBase>() {
                new MultBytesScale(0.0f, -60.0f, 0.0f//精度
                 ,0//offset
                 ,  2,//一共几个字节
                EmControlType.ValueNumericUpDown
                , string.Empty,
                strThresholdTip
                ,1//计算几个字节
                )
            });

            ByteDic.Add((byte)UIItemIndex.attack, new List<ByteScaleBase>() {
                new MultBytesScale(10, 10, 500, 0, 2, EmControlType.ValueNumericUpDown
                , string.Empty, strStartTimeTip  ,0)
            });

            ByteDic.Add((byte)UIItemIndex.hold, new List<ByteScaleBase>() {
                new MultBytesScale(10, 10, 10000, 0, 2, EmControlType.ValueNumericUpDown
                , string.Empty, strHoldTip ,0)
            });

            // Same shape as attack and hold except the fifth argument, the byte count, which is 3
            // instead of 2.
            ByteDic.Add((byte)UIItemIndex.release, new List<ByteScaleBase>() {
                new MultBytesScale(10, 10, 60000, 0, 3, EmControlType.ValueNumericUpDown
                , string.Empty, strDecayTip ,0)
            });

            // Bounded by 0.0 and 96.0, the values shown in strSlopeTip.
            ByteDic.Add((byte)UIItemIndex.gain, new List<ByteScaleBase>() {
                new MultBytesScale(0.0f, 0.0f, 96.0f, 0, 2, EmControlType.ValueNumericUpDown
                , string.Empty, strSlopeTip, 1)
            });
            #endregion

            // Runs last because it adds to ItemDic and indexes ByteDic's direct entry, both
            // created above.
            ChangeLanguage();
        }


        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // Dictionary.Add throws on an existing key, so these titles can only be added while
            // ItemDic holds none of these slots; the reserved slot gets no title.
            ItemDic.Add((byte)UIItemIndex.direct, Properties.Resources.Direct);
            ItemDic.Add((byte)UIItemIndex.thres, Properties.Resources.threshold);
            ItemDic.Add((byte)UIItemIndex.attack, Properties.Resources.startTime);
            ItemDic.Add((byte)UIItemIndex.hold, Properties.Resources.holdTime);
            ItemDic.Add((byte)UIItemIndex.release, Properties.Resources.releaseTime);
            ItemDic.Add((byte)UIItemIndex.gain, Properties.Resources.Ducker_singalDeep);

            // The direct entry's tip is taken from resources here, so it follows the language in
            // effect when this runs.
            ByteDic[(byte)UIItemIndex.direct][0].TipText = Properties.Resources.YseNoTip;
        }


    }
}
