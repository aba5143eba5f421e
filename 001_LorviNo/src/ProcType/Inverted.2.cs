/*
 * Describes the phase-inverter processor type, whose only item is item 1, a single on/off entry
 * ranging 0 to 1. The constructor sets up the ID, the index tables and ByteDic, then calls
 * ChangeLanguage to add the localized name and the yes/no tip.
 */
using System.Collections.Generic;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 反相器
    /// </summary>
    class Inverted : Common.ProcTypeBase
    {
        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public Inverted()
        {
            ProcTypeID = (byte)Common.ProcessorInfo.ProcID.emInverted;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;
            ItemIndexDic.Add(0, 1);

            RealItemDic.Add(1, 1);
            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<Common.ByteScaleBase>>();
            /// 1 反相
            ByteDic.Add(1, new List<Common.ByteScaleBase>() { new Common.OneByteScale(0, 0, 1, 0, 1, Common.EmDataReadWrite.ReadWrite, Common.EmControlType.ValueNumericUpDown,string.Empty,string.Empty, false, false) });
            // Runs last because ChangeLanguage writes the tip into ByteDic[1][0].
            ChangeLanguage();
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // ItemDic.Add throws if key 1 is still present after the base call.
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Inverted_invert);
            ByteDic[1][0].TipText =Properties.Resources.YseNoTip;
        }
    }
}
