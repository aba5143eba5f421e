/*
 * Sets up the AEC processor with a single item, 1, a one-byte Direct switch. The constructor fills
 * the item tables and ByteDic before calling ChangeLanguage, which adds the localized name and
 * sets the yes/no tip on that scale.
 */
using System.Collections.Generic;

using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    class AEC : ProcTypeBase
    {
        public AEC()
		{
            ProcTypeID = (byte)ProcessorInfo.ProcID.emAEC;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add(0, 1);

            RealItemDic.Add(1, 1); 

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            ByteDic.Add(1, new List<ByteScaleBase> { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "") });
            ChangeLanguage();
		}

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Resources.Direct);
            ByteDic[1][0].TipText = Resources.YseNoTip;
        }
    }
}
