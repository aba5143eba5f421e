/*
 * Describes the meter processor type. Its single item 1 is a read-only number from 1 to 256, and
 * its name comes from the resources.
 */
using System.Collections.Generic;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 仪表
    /// </summary>
    class Meter : Common.ProcTypeBase
    {
        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public Meter()
        {
            ProcTypeID = (byte)Common.ProcessorInfo.ProcID.emMeter;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;
            ItemIndexDic.Add(0, 1);


            RealItemDic.Add(1, 1);

            ItemDic = new Dictionary<byte, string>();
            // Calling this before ByteDic exists works only because this ChangeLanguage touches
            // ItemDic alone.
            ChangeLanguage();
            ByteDic = new Dictionary<byte, List<Common.ByteScaleBase>>();
            /// 1 编号
            ByteDic.Add(1, new List<Common.ByteScaleBase>() { 
                new Common.OneByteScale(1, 1, 256, 0, 1, Common.EmDataReadWrite.ReadOnly, Common.EmControlType.ValueNumericUpDown,string.Empty,string.Empty, true, true) });
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // A second call depends on the base call leaving key 1 out of ItemDic, since Add
            // throws on a duplicate.
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Meter_number);
        }
    }
}
