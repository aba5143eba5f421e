/*
 * Describes the graphic EQ: item 1 is a Direct switch for the group 2–4, item 2 a per-band gain,
 * and item 3 a bandwidth type of 0, 1 or 2. Item 1 is registered as subDirectItem1 rather than
 * allDirectItem. Item 4 appears in RealItemDic and in the direct group but has no scale, name or
 * position.
 */
using System.Collections.Generic;

using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    class GraphicEQ : ProcTypeBase
    {
        private string strGainTip = "[-15.0,15.0]";
        private string strBandWidthTip = "0---Narrow,1---Normal,2---Wide";
        private string strSegmentTip = "[1,31]";
        public GraphicEQ()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emGraphicEQ;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            DirectChannel.subDirectItem1 = 1;
            DirectChannelItem.Add(1, new List<byte> { 2, 3, 4 });

            ItemIndexDic.Add(0, 1);
            ItemIndexDic.Add(1, 2);
            ItemIndexDic.Add(2, 3);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2); 
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4); 

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            //info控件数值列表
            ByteDic.Add(1, new List<ByteScaleBase> { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, ""),});
            // Item 2 carries two scales in order: a band number from 1 to 31, then the gain from
            // -15 to 15. ChangeLanguage retitles the first one by its list index.
            ByteDic.Add(2, new List<ByteScaleBase> { new OneByteScale(1, 1, 31, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "段号", strSegmentTip,false,true),
                                                 new MultBytesScale(0f, -15f, 15f, 1, 2, EmControlType.ValueNumericUpDown, string.Empty, strGainTip, 1)});
            // ChangeLanguage replaces this literal Narrow/Normal/Wide tip with the
            // GraphicEQ_brandwidth_type resource.
            ByteDic.Add(3, new List<ByteScaleBase> { new OneByteScale(2, 0, 2, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, strBandWidthTip) });


            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            ItemDic.Add(1, Resources.Direct);
            ItemDic.Add(2, Resources.gain);
            ItemDic.Add(3, Resources.bandwidthType);

            ByteDic[1][0].TipText = Resources.YseNoTip;
            ByteDic[2][0].TipText = Resources.ParamEQ_segmentDirect_no;
            ByteDic[2][0].TitleText = Resources.ParamEQ_segmentDirect_no;
            ByteDic[3][0].TipText = Resources.GraphicEQ_brandwidth_type;
        }
    }
}
