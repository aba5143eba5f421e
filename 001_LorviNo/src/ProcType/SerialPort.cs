/*
 * Describes a block with a single item ranging 0 to 2, whose tip comes from a resource string.
 * Unlike the other blocks, the constructor sets no ProcTypeID, sets BEnableChannle, and maps
 * position 1 rather than 0 in ItemIndexDic.
 */
using System;
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    class SerialPort : ProcTypeBase
    {
        public SerialPort()
        {
            ProcTypeIndexMax = 0x7f;
            ProcTypeIndexMin = -128;
            BEnableChannle = true;
            ItemIndexDic.Add(1, 1);
            RealItemDic.Add(1, 1);
            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>(){new OneByteScale(0,0,2,0,1,EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown,string.Empty,"",false,false)});
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.SerialPort_Title);
            string strTip = Properties.Resources.SerialPort_Tip;
            // Turns literal backslash-r and backslash-n pairs in the resource text into real CR
            // and LF characters, so the tip spans lines.
            strTip = strTip.Replace("\\r", "\r").Replace("\\n", "\n");
            ByteDic[1][0].TipText = strTip;
      
        }
    }
}
