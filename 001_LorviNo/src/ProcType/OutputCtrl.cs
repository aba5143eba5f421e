/*
 * Describes the output-control processor type as lookup tables. Item positions 0 to 4 map to item
 * codes. Each code gets a value-scale descriptor in ByteDic and a localized name in ItemDic. The
 * constructor fills the code tables and then calls ChangeLanguage, which names the same codes and
 * adds yes/no tips to the two on/off items.
 */
using System.Collections.Generic;
using LorviNo.Common;

namespace LorviNo.ProcType
{
    class OutputCtrl : ProcTypeBase
    {
        /// <summary>
        /// Each range matches the min and max passed to its MultBytesScale below, so change both
        /// together.
        /// </summary>
        private string strGainTip = "[-72.0,12.0]";
        private string strMeterTip = "[-84.0,84.0]";
        private string strSensitivityTip = "[-12,0]";

        public OutputCtrl()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emOutputCtrl;
            // -128 to 127 spans every signed byte value.
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            // Keys are item positions and values are the item codes that key ByteDic and ItemDic;
            // for example, position 2 gives code 11.
            ItemIndexDic.Add(0, 1); //mute
            ItemIndexDic.Add(1, 3); //gain
            ItemIndexDic.Add(2, 11); //power
            ItemIndexDic.Add(3, 6); //sensitivity
            ItemIndexDic.Add(4, 7); //TEL

            // Identity map of codes 1 to 7. Codes 2, 4 and 5 have no ByteDic or ItemDic entry.
            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(6, 6);
            RealItemDic.Add(7, 7);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            // Codes 1 and 7 are one-byte read/write values limited to 0..1.
            ByteDic.Add(1, new List<ByteScaleBase> {
                new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite,
                    EmControlType.ValueNumericUpDown, string.Empty, string.Empty, false, false)
            });

            ByteDic.Add(3, new List<ByteScaleBase> { new MultBytesScale(0, -72.0f, 12.0f, 0, 2, EmControlType.ValueNumericUpDown,
                string.Empty, strGainTip, 1) });
            ByteDic.Add(11, new List<ByteScaleBase> { new MultBytesScale(0, -84.0f, 84.0f, 0, 2, EmControlType.ValueNumericUpDown,
                string.Empty, strMeterTip, 1) });
            ByteDic.Add(6, new List<ByteScaleBase> { new MultBytesScale(0, -12.0f, 0.0f, 0, 2, EmControlType.ValueNumericUpDown,
                string.Empty, strSensitivityTip, 0) });
            ByteDic.Add(7, new List<ByteScaleBase> {
                new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite,
                    EmControlType.ValueNumericUpDown, string.Empty, string.Empty, false, false)
            });

            // Must come after the ByteDic entries, because ChangeLanguage indexes codes 1 and 7
            // directly and throws KeyNotFoundException without them.
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // Dictionary.Add throws on an existing key, so these codes must be absent from ItemDic
            // before each call.
            ItemDic.Add(1, Properties.Resources.InputCtrl_mute); //mute
            ItemDic.Add(3, Properties.Resources.InputCtrl_Gain);//gain
            ItemDic.Add(11, Properties.Resources.InputCtrl_meter);//power
            ItemDic.Add(6, Properties.Resources.InputCtrl_sensitivity); //sensitivity
            ItemDic.Add(7, Properties.Resources.OutPutCtrl_tel); //TEL

            //yes or no
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[7][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
