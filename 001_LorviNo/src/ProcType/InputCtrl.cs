/*
 * Describes an input control block with eight items: five OneByteScale entries ranging 0 to 1
 * (items 2, 3, 5, 13 and 14) and three MultBytesScale values (items 4, 7 and 17). The item numbers
 * are not contiguous, so ItemIndexDic lists them by position, while ByteDic and ItemDic use the
 * item numbers as keys. The constructor builds every ByteDic entry before calling ChangeLanguage.
 * That method indexes ByteDic by these numbers and would throw KeyNotFoundException for a key that
 * is missing.
 */
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    class InputCtrl : ProcTypeBase
    {
        private string strFrequencyTip = "[20,20000]";
        private string strGainTip = "[-72.0,12.0]";
        private string strSensitivityTip = "[-54,0]";
        private string strMeterTip = "[-84.0,84.0]";
        public InputCtrl()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emInputCtrl;
            ProcTypeIndexMax = 0x7f;
            ProcTypeIndexMin = -128;
            ItemIndexDic.Add(0, 2);
            ItemIndexDic.Add(1, 3);
            ItemIndexDic.Add(2, 4);
            ItemIndexDic.Add(3, 5);
            // Positions are not in item-number order: position 4 is item 7, position 5 is item 17,
            // and positions 6 and 7 are items 13 and 14.
            ItemIndexDic.Add(4, 7);
            ItemIndexDic.Add(5, 17);
            ItemIndexDic.Add(6, 13);
            ItemIndexDic.Add(7,14);
            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(6, 6);
            RealItemDic.Add(7, 7);
            RealItemDic.Add(8, 8);
            RealItemDic.Add(17, 17);
            RealItemDic.Add(13, 13);
            RealItemDic.Add(14, 14);
            RealItemDic.Add(15, 15);
            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            ByteDic.Add(2, new List<ByteScaleBase>(){new OneByteScale( 0,0,1,0,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,string.Empty,string.Empty,false,false)});

            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, string.Empty, false, false) });

            // The second and third arguments repeat strGainTip's range, -72 to 12, and the last
            // argument, 1, matches that tip's one decimal. Sensitivity at item 7 uses 0, matching
            // "[-54,0]".
            ByteDic.Add(4, new List<ByteScaleBase>() { new MultBytesScale(0f, -72, 12, 0,2, EmControlType.ValueNumericUpDown, string.Empty, strGainTip,1) });

            ByteDic.Add(5, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,string.Empty,string.Empty,false,false) });

            ByteDic.Add(7, new List<ByteScaleBase>() { new MultBytesScale(0f, -54, 0, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strSensitivityTip,0) });

            // Item 17's range, -84 to 84, matches strMeterTip.
            ByteDic.Add(17, new List<ByteScaleBase>() {new MultBytesScale(0f, -84,84,0,2,EmControlType.ValueNumericUpDown,string.Empty,strMeterTip,1) 
            
            });

            ByteDic.Add(13, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, string.Empty, false, false) });

            ByteDic.Add(14, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, string.Empty, false, false) });

            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(2, Properties.Resources.InputCtrl_mute);
            ItemDic.Add(3, Properties.Resources.InputCtrl_invert);
            ItemDic.Add(4, Properties.Resources.InputCtrl_Gain);
            ItemDic.Add(5, Properties.Resources.InputCtrl_phantom);
            ItemDic.Add(7, Properties.Resources.InputCtrl_sensitivity);
            ItemDic.Add(17, Properties.Resources.InputCtrl_meter);
            ItemDic.Add(13, Properties.Resources.InputCtrl_Tel);
            ItemDic.Add(14, Properties.Resources.InputCtrl_RC);
            // Only the five 0-or-1 items get the YseNoTip text; the numeric items keep the range
            // tips passed in the constructor.
            ByteDic[2][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[3][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[5][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[13][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[14][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
