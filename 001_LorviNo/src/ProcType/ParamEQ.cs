/*
 * Describes a parametric EQ block with an all-direct switch at item 1, a per-segment direct switch
 * at item 8, and frequency, gain and bandwidth at items 10, 11 and 12, each preceded by a
 * segment-number scale. Direct items are registered through DirectChannel and DirectChannelItem,
 * each paired with a list of item numbers. The constructor completes ByteDic before ChangeLanguage
 * adds labels and overwrites titles and tips by ByteDic key and list position.
 */
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    class ParamEQ:ProcTypeBase
    {
        private string strFrequencyTip = "[20,20000]";
        private string strGainTip = "[-15.0,15.0]";
        private string strBandWidthTip = "[0.02,4.00]";
        private string strBandwidth ="0---巴特沃斯\r\n1---贝塞尔\r\n2---林克威治-瑞利";
        public ParamEQ()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emParamEQ;
            ProcTypeIndexMax = 0x7f;
            ProcTypeIndexMin = -128;

            // Item 1's list covers items 2 and 9 to 12, while item 8's list covers only 9 to 12.
            DirectChannel.allDirectItem = 1;
            DirectChannelItem.Add(1, new List<byte>() { 2, 9, 10, 11, 12 });

            DirectChannel.subDirectItem1 = 8;
            DirectChannelItem.Add(8, new List<byte>() { 9, 10, 11, 12 });

            // Only five positions are mapped, to items 1, 8, 10, 11 and 12.
            ItemIndexDic.Add(0, 1);
            ItemIndexDic.Add(1, 8);

            ItemIndexDic.Add(2, 10);
            ItemIndexDic.Add(3, 11);
            ItemIndexDic.Add(4, 12);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);

            RealItemDic.Add(8, 8);
            RealItemDic.Add(9, 9);
            RealItemDic.Add(10, 10);
            RealItemDic.Add(11, 11);
            RealItemDic.Add(12, 12);
            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            ByteDic.Add(1, new List<ByteScaleBase>(){
                new OneByteScale(0,0,1,0,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,string.Empty,"",false,false)
            });
            // Items 8, 10, 11 and 12 each start with the same OneByteScale ranging 1 to 256, which
            // ChangeLanguage titles with ParamEQ_segmentDirect_no. Its fourth argument is 0, while
            // the value scale after it has 1.
            ByteDic.Add(8, new List<ByteScaleBase>(){
                new OneByteScale(1,1,256,0,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,"段号",string.Empty,false,true),
                 new OneByteScale(0,0,1,1,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,"直通",string.Empty,false,false)
            });

            ByteDic.Add(10, new List<ByteScaleBase>(){
                new OneByteScale(1,1,256,0,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,"段号",string.Empty,false,true),
                new MultBytesScale(20,20,20000,1,2,EmControlType.ValueNumericUpDown,string.Empty,strFrequencyTip,0)
            });
            ByteDic.Add(11, new List<ByteScaleBase>(){
                new OneByteScale(1,1,256,0,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,"段号",string.Empty,false,true),
                new MultBytesScale(0f,-15,15,1,2,EmControlType.ValueNumericUpDown,string.Empty,strGainTip,1)
            });
            ByteDic.Add(12, new List<ByteScaleBase>(){
                 new OneByteScale(1,1,256,0,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,"段号",string.Empty,false,true),
                new MultBytesScale(0.02f,0.02f,4,1,2,EmControlType.ValueNumericUpDown,string.Empty,strBandWidthTip,2)
            });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.AllDirect);
            ItemDic.Add(8, Properties.Resources.ParamEQ_segmentDirect);


            ItemDic.Add(10, Properties.Resources.frequency);
            ItemDic.Add(11, Properties.Resources.ParamEQ_gain);
            ItemDic.Add(12, Properties.Resources.ParamEQ_brandwidth);
            // Index [0] is the segment-number scale and [1] is the value scale, so item 8's second
            // element gets both a direct title and the YseNoTip text below.
            ByteDic[8][0].TitleText = Properties.Resources.ParamEQ_segmentDirect_no;
            ByteDic[8][1].TitleText = Properties.Resources.ParamEQ_segmentDirect_direct;

            ByteDic[10][0].TitleText = Properties.Resources.ParamEQ_segmentDirect_no;
            ByteDic[11][0].TitleText = Properties.Resources.ParamEQ_segmentDirect_no;
            ByteDic[12][0].TitleText = Properties.Resources.ParamEQ_segmentDirect_no;

            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[8][1].TipText = Properties.Resources.YseNoTip;
        }
    }
}
