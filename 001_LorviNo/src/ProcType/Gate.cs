/*
 * Describes a noise gate block's editable parameters as tables keyed by item number. Items 1 to 6
 * each get one scale entry in ByteDic and a localized label in ItemDic. The constructor builds the
 * position maps and ByteDic first and then calls ChangeLanguage, which writes into ByteDic[1][0]
 * and so needs that entry to exist.
 */
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    /// <summary>
    /// Noise gate block.
    /// </summary>
    class Gate:ProcTypeBase
    {
        private string strStartTimeTip = "[1,1000]";
        private string strDecayTip = "[5,5000]";
        private string strHoldTip = "[1,5000]";
        private string strGainTip = "[0.0,96.0]";
        private string strThresholdTip = "[-48.0,0.0]";
        public Gate()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emGate;
            // 0x7f and -128 span the full signed byte range, 127 down to -128.
            ProcTypeIndexMax = 0x7f;
            ProcTypeIndexMin = -128;

            // Item 1 is registered as the direct item, and its list names every other item, 2
            // through 6.
            DirectChannel.subDirectItem1 = 1;
            DirectChannelItem.Add(1, new List<byte>() { 2, 3, 4, 5,6 });
            // ItemIndexDic maps zero-based positions 0 to 5 onto item numbers 1 to 6, and
            // RealItemDic maps each item number to itself.
            ItemIndexDic.Add(0,1);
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
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            ByteDic.Add(1, new List<ByteScaleBase>(){new OneByteScale(0,0,1,0,1,EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown,string.Empty,"",false,false)});

            // In each MultBytesScale here, the second and third arguments repeat the bracketed
            // range in its tip. The last argument equals the number of decimals shown in that tip:
            // 0 for "[1,1000]" and 1 for "[0.0,96.0]".
            ByteDic.Add(2, new List<ByteScaleBase>() { new MultBytesScale(10, 1, 1000,0,2, EmControlType.ValueNumericUpDown, string.Empty, strStartTimeTip,0) });

            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale(10, 5,5000, 0,2, EmControlType.ValueNumericUpDown, string.Empty, strDecayTip,0) });

            ByteDic.Add(4, new List<ByteScaleBase>() {  new MultBytesScale(10,1,5000,0, 2,EmControlType.ValueNumericUpDown,string.Empty,strHoldTip,0) });

            ByteDic.Add(5, new List<ByteScaleBase>() { new MultBytesScale(0f, 0, 96, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strGainTip,1) });

            ByteDic.Add(6, new List<ByteScaleBase>(){

                new MultBytesScale(0f,-48,0,0,2,EmControlType.ValueNumericUpDown,string.Empty,strThresholdTip,1)
            });
            ChangeLanguage();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.startTime);
            ItemDic.Add(3, Properties.Resources.decayTime);
            ItemDic.Add(4, Properties.Resources.holdTime);
            ItemDic.Add(5, Properties.Resources.Gate_gain);
            ItemDic.Add(6, Properties.Resources.threshold);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }

    }
}
