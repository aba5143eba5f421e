/*
 * Describes the router: item 3 pairs an output number and an input number, each from 1 to 256, and
 * item 4 is a bypass-all switch. Items 1 and 2 have RealItemDic entries only, so positions 0 and 1
 * map to items 3 and 4.
 */
using System.Collections.Generic;

using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    class Router : ProcTypeBase
    {
        public Router()
		{
            ProcTypeID = (byte)ProcessorInfo.ProcID.emRouter;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;
            
            ItemIndexDic.Add(0, 3);
            ItemIndexDic.Add(1, 4);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2); 
            RealItemDic.Add(3, 3); 
            RealItemDic.Add(4, 4);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            // ChangeLanguage overwrites the literal titles with Mixer_output_no and Mixer_input_no
            // by list index, so the two scales must stay in this order.
            ByteDic.Add(3, new List<ByteScaleBase> { new OneByteScale(1, 1, 256,0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown,"输出号",string.Empty,false,true), new OneByteScale(1, 1, 256, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "输入号", string.Empty, false, true) });
            ByteDic.Add(4, new List<ByteScaleBase> { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "") });
			                           
            ChangeLanguage();
		}

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            ItemDic.Add(3, Resources.Router_inputStatus);
            ItemDic.Add(4, Resources.Router_BypassAll);

            // Titles follow the same order as the constructor: byte 0 is output and
            // byte 1 input.
            ByteDic[3][0].TitleText = Resources.Mixer_output_no;
            ByteDic[3][1].TitleText = Resources.Mixer_input_no;
            ByteDic[4][0].TipText = Resources.YseNoTip;
        }


    }
}
