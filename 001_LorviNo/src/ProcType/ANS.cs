/*
 * Builds the ANS processor type with a single item: key 1, a one-byte 0..1 value with ReadWrite
 * access on UI row 0. The constructor fills the lookup tables and ByteDic before calling
 * ChangeLanguage, which names item 1 and sets its tip.
 */
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    /// <summary>
    /// ANS.cs
    /// 自动噪声抑制
    /// </summary>
    internal class ANS : ProcTypeBase
    {
        #region 构造

        public ANS()
        {
            this.ProcTypeID = (byte)ProcessorInfo.ProcID.emANS; // 27 自动噪声抑制器，ANS调节器
            this.ProcTypeIndexMax = 127;
            this.ProcTypeIndexMin = -128;


            //  --- 从界面到二进制 ---
            this.ItemIndexDic.Add(0, 1);	
 
            //  --- 二进制到枚举 ---
            this.RealItemDic.Add(1, 1);


            this.ItemDic = new Dictionary<byte, string>();
            this.ByteDic = new Dictionary<byte, List<ByteScaleBase>>();


			this.ByteDic.Add(1, new List<ByteScaleBase> { new OneByteScale(0, 0, 1,0,1,EmDataReadWrite.ReadWrite,EmControlType.ValueNumericUpDown,
                string.Empty,string.Empty,false,false)});


            this.ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

			this.ItemDic.Add(1, Properties.Resources.Direct);

			// Needs ByteDic[1] to exist, so ChangeLanguage must stay after the ByteDic.Add in the
			// constructor.
			this.ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }

        #endregion
    }
}
