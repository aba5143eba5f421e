/*
 * Describes a signal generator block with four items: a 0-or-1 item, a type selector from 0 to 3,
 * a frequency from 20 to 20000, and a value from -60 to 0 labelled by the meter resource. The
 * constructor fills the maps and ByteDic. ChangeLanguage then adds labels and replaces the type
 * item's title and tip with resource text.
 */
using System;
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    class SingalGen:ProcTypeBase
    {
        private string strFrequencyTip = "[20,20000]";
        private string strMeterTip = "[-60.0,0.0]";
        private string strBandwidth = "0---无信号\r\n1---正弦波\r\n2---粉红噪声\r\n3---白噪声";
        public SingalGen()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emSingalGen;
            ProcTypeIndexMax = 0x7f;
            ProcTypeIndexMin = -128;
            ItemIndexDic.Add(0, 1);
            ItemIndexDic.Add(1, 2);
            ItemIndexDic.Add(2, 3);
            ItemIndexDic.Add(3, 4);
            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>(){new OneByteScale(0,0,1,0,1,EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown,string.Empty,"",false,false)});
            // The 0 to 3 range gives four choices, one for each line listed in strBandwidth;
            // ChangeLanguage swaps this tip for the resource version.
            ByteDic.Add(2, new List<ByteScaleBase>(){new OneByteScale(0,0,3,0,1,EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown,"类型",strBandwidth,false,false)});

            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale(20, 20, 20000,0,2, EmControlType.ValueNumericUpDown, string.Empty, strFrequencyTip,0) });

            ByteDic.Add(4, new List<ByteScaleBase>() { new MultBytesScale(0f,-60,0,0,2,EmControlType.ValueNumericUpDown,string.Empty,strMeterTip,1) });
            ChangeLanguage();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.valid);
            ItemDic.Add(2, Properties.Resources.SingalGen_type);
            ItemDic.Add(3, Properties.Resources.frequency);
            ItemDic.Add(4, Properties.Resources.meter);
            ByteDic[2][0].TitleText = Properties.Resources.ParamEQ_brandwidthType_type;

            // This local shadows the strBandwidth field. The Replace calls turn literal
            // backslash-r and backslash-n pairs into CR and LF, so the tip shows one choice per
            // line.
            string strBandwidth = Properties.Resources.SingalGen_type_strBandwidth;
            strBandwidth = strBandwidth.Replace("\\r", "\r").Replace("\\n", "\n");
            ByteDic[2][0].TipText = strBandwidth;
            // Item 1 gets NoYseTip here, whereas Gate, Group and InputCtrl give their 0-or-1 items
            // YseNoTip.
            ByteDic[1][0].TipText = Properties.Resources.NoYseTip;
           
        }
    }
}
