/*
 * Describes the feedback processor's items: a single Direct item at list position 0 and item
 * number 1, described by one OneByteScale. No direct-channel group is set, so DirectChannel keeps
 * the zeros from the base constructor.
 */
using System.Collections.Generic;
using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 反馈抑制处理模块
    /// </summary>
    class AFC : ProcTypeBase
    {
        public AFC()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emAFC;


            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add(0, (byte)AFCItem.Direct);


            //映射 ItemIndexDic的键是下拉列表中显示的项目，值是实际需要的项的值
            RealItemDic.Add(1, (byte)AFCItem.Direct);


            ItemDic = new Dictionary<byte, string>();

            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase> 
            { new OneByteScale(0, 0, 1,0,1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty,"" ,false,false) });

            ChangeLanguage();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Resources.Direct);
            // Works only if AFCItem.Direct converts to 1, the sole key in ByteDic, which is why
            // ByteDic is filled before the constructor calls this.
            ByteDic[(byte)AFCItem.Direct][0].TipText = Resources.YseNoTip;
        }
    }
}
