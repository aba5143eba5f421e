/*
 * Describes the mixer processor type, which has two items, 3 and 4, at positions 0 and 1. Both
 * items are addressed by an input number and an output number from 1 to 256. Item 3 then carries a
 * 0-to-1 switch and item 4 a gain from -72 to 12. The constructor fills the tables with fixed
 * Chinese titles, then ChangeLanguage overwrites them with resource strings and adds the item
 * names.
 */
using System.Collections.Generic;

namespace LorviNo.ProcType
{
    /// <summary>
    /// 混合器
    /// </summary>
    class Mixer : Common.ProcTypeBase
    {
        /// <summary>
        /// 增益提示
        /// </summary>
        string strGainTip = "[-72.0,12.0]";
        /// <summary>
        /// NO提示
        /// </summary>
        string strNOTip = "[1,256]";
        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public Mixer()
        {
            ProcTypeID = (byte)Common.ProcessorInfo.ProcID.emMixer;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            // Position 0 gives item 3 and position 1 gives item 4; no positions point at items 1
            // or 2.
            ItemIndexDic.Add(0, 3);
            ItemIndexDic.Add(1, 4);

            // Items 1 and 2 are mapped here but have no ByteDic or ItemDic entry.
            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);

            ItemDic = new Dictionary<byte, string>();
            // The fourth argument of each entry equals the previous entry's fourth plus fifth
            // argument. In item 4 that gives offsets 0 and 1 for the two one-byte numbers and 2
            // for the two-wide gain.
            ByteDic = new Dictionary<byte, List<Common.ByteScaleBase>>();

            /// 1 混控
            ByteDic.Add(3, new List<Common.ByteScaleBase>() { new Common.OneByteScale(1, 1, 256, 0, 1, Common.EmDataReadWrite.ReadWrite, Common.EmControlType.ValueNumericUpDown, "输入号", strNOTip, false, true),
            new Common.OneByteScale(1, 1, 256, 1, 1, Common.EmDataReadWrite.ReadWrite, Common.EmControlType.ValueNumericUpDown, "输出号",strNOTip, false, true),
            new Common.OneByteScale(0, 0, 1, 2, 1, Common.EmDataReadWrite.ReadWrite, Common.EmControlType.ValueNumericUpDown, "开关",string.Empty, false, false) });
            /// 2 增益
            ByteDic.Add(4, new List<Common.ByteScaleBase>() { new Common.OneByteScale(1, 1, 256, 0, 1, Common.EmDataReadWrite.ReadWrite, Common.EmControlType.ValueNumericUpDown, "输入号",strNOTip, false, true),
            new Common.OneByteScale(1, 1, 256, 1, 1, Common.EmDataReadWrite.ReadWrite, Common.EmControlType.ValueNumericUpDown, "输出号",strNOTip, false, true),
            new Common.MultBytesScale(0, -72, 12, 2, 2,Common.EmControlType.ValueNumericUpDown,string.Empty, strGainTip,1)});
            // Must run after ByteDic is built, since ChangeLanguage writes titles into ByteDic[3]
            // and ByteDic[4].
            ChangeLanguage();
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // ItemDic.Add throws if keys 3 or 4 remain after the base call.
            base.ChangeLanguage();
            ItemDic.Add(3, Properties.Resources.Mixer_control);
            ItemDic.Add(4, Properties.Resources.gainEx);
            ByteDic[3][0].TitleText = Properties.Resources.Mixer_input_no;
            ByteDic[3][1].TitleText = Properties.Resources.Mixer_output_no;
            ByteDic[3][2].TitleText = Properties.Resources.Mixer_output_offon;

            // The gain entry ByteDic[4][2] keeps the empty title it was created with.
            ByteDic[4][0].TitleText = Properties.Resources.Mixer_input_no;
            ByteDic[4][1].TitleText = Properties.Resources.Mixer_output_no;

            // The switch entry gets NoYseTip, unlike the YseNoTip used on 0-to-1 entries in the
            // other processor types.
            ByteDic[3][2].TipText = Properties.Resources.NoYseTip;  
        }


    }
}
