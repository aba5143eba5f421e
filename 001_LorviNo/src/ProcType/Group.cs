/*
 * Describes a group block with four items: a gain value, a 0-or-1 item, and two read-only text-box
 * items labelled from the AddGroup and RemoveGroup resources. The constructor fills the maps and
 * ByteDic, then ChangeLanguage adds the labels and replaces the title texts the constructor passed
 * in.
 */
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    class Group : ProcTypeBase
    {
        private string strInOutPutTitle = "输入输出";
        private string strGroupNoTitle = "组号";
        private string GainTip = "[-84.0,0.0]";
        public Group()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emGroup;
            ProcTypeIndexMax = 0x7f;
            // The index floor is 0 here, not -128 as in the other blocks; ChangeLanguage sets the
            // shown tip to "[1,127]", whose upper end equals ProcTypeIndexMax 0x7f.
            ProcTypeIndexMin = 0;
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
             // The second and third arguments repeat GainTip's range, -84 to 0. The
             // strGroupNoTitle title passed here is overwritten by ChangeLanguage with the
             // Group_Gain resource.
             ByteDic.Add(1, new List<ByteScaleBase>(){
                 new MultBytesScale(0f,-84,0,0,2,EmControlType.ValueNumericUpDown,strGroupNoTitle,GainTip,1)
             });
            ByteDic.Add(2, new List<ByteScaleBase>(){new OneByteScale(0,0,1,0,1,EmDataReadWrite.ReadWrite,  EmControlType.ValueNumericUpDown,string.Empty,"",false,false)});
            ByteDic.Add(3, new List<ByteScaleBase>(){
            new OneByteScale(1,1,2,0,1,EmDataReadWrite.ReadOnly,EmControlType.ValueTextBox,strInOutPutTitle,"",true,true)
            
            });
            // Items 3 and 4 use identical read-only text-box scales and differ only in their
            // ItemDic label.
            ByteDic.Add(4, new List<ByteScaleBase>() { new OneByteScale(1, 1, 2, 0, 1, EmDataReadWrite.ReadOnly, EmControlType.ValueTextBox, strInOutPutTitle, "", true, true) });
            ChangeLanguage();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.gain);
            ItemDic.Add(2, Properties.Resources.Gain_mute);
            ItemDic.Add(3, Properties.Resources.AddGroup);
            ItemDic.Add(4, Properties.Resources.RemoveGroup);
            ByteDic[1][0].TitleText = Properties.Resources.Group_Gain;
            ByteDic[2][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[3][0].TitleText = Properties.Resources.Group_InOutPut_title;
            ByteDic[4][0].TitleText = Properties.Resources.Group_InOutPut_title;
            ProcTypeIndexTip = "[1,127]";
        }
    }
}
