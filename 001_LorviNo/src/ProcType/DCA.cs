/*
 * Describes the DCA processor: item 1 takes a value in [0,100], item 2 is a mute switch, and items
 * 3 and 4 are read-only text-box entries for adding to and removing from a group. Unlike the other
 * processors here, its process index starts at 0 rather than -128, and ChangeLanguage sets the
 * matching "[0,127]" tip.
 */
using System.Collections.Generic;

using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    class DCA : ProcTypeBase
    {
        /// <summary>
        /// Initial title for items 3 and 4; ChangeLanguage overwrites it with Group_InOutPut_title.
        /// </summary>
        private string strInOutPutTitle = "输入输出";
        public DCA()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emDCA;
            ProcTypeIndexMax = 127;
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

            //info控件数值列表
            ByteDic.Add(1, new List<ByteScaleBase> { new OneByteScale(0, 0, 100, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,100]")});
            ByteDic.Add(2, new List<ByteScaleBase> { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "") });
            ByteDic.Add(3, new List<ByteScaleBase> { new OneByteScale(1, 2, 1, 0, 1, EmDataReadWrite.ReadOnly, EmControlType.ValueTextBox, strInOutPutTitle, "",true,true)});
            ByteDic.Add(4, new List<ByteScaleBase> { new OneByteScale(1, 2, 1, 0, 1, EmDataReadWrite.ReadOnly, EmControlType.ValueTextBox, strInOutPutTitle, "", true, true)});
           

            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            ItemDic.Add(1, Resources.DCA_Radio);
            ItemDic.Add(2, Resources.Gain_mute);
            ItemDic.Add(3, Resources.AddGroup);
            ItemDic.Add(4, Resources.RemoveGroup);

            // ChangeLanguage runs from the constructor after ByteDic is filled, because it indexes
            // items 1 through 4 and would throw KeyNotFoundException on a missing key.
            ByteDic[1][0].TitleText = Resources.DCA_Radio;
            ByteDic[2][0].TipText = Resources.YseNoTip;
            ByteDic[3][0].TitleText = Resources.Group_InOutPut_title;
            ByteDic[4][0].TitleText = Resources.Group_InOutPut_title;
            ProcTypeIndexTip = "[0,127]";
        }
    }
}
