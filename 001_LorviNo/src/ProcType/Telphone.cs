/*
 * Describes a telephone processor's control items. The constructor sets the type ID and a 0 to 127
 * index range, maps ten zero-based items to UI slots one higher, and declares each slot's byte
 * layout and access. It then calls ChangeLanguage to fill the titles. Most slots are write-only
 * text-box entries, while open and closeAutoHangup are read-write with length 1. As in Ducker,
 * every table is keyed by UIItemIndex, and ChangeLanguage depends on ItemDic and ByteDic already
 * existing.
 */
using LorviNo.Common;

namespace LorviNo.ProcType
{
    class Telphone : ProcTypeBase
    {
        /// <summary>
        /// Zero-based item numbers 0 to 9; each maps to the UIItemIndex of the same name, which is
        /// exactly one higher, so call (3) becomes slot 4.
        /// </summary>
        private enum ItemIndex : byte
        {
            answer = 0,
            hangup,
            reject,
            call,
            callKey,
            Delete,
            Clear,
            open,
            closeAutoHangup,
            R
        }

        /// <summary>
        /// Slots 1 to 10 with no reserved gap, unlike Ducker's layout.
        /// </summary>
        private enum UIItemIndex : byte
        {
            answer = 1,
            hangup,
            reject,
            call,
            callKey,
            Delete,
            Clear,
            open,
            closeAutoHangup,
            R
        }

        private string strPhoneModuleTip = "[1,256]";
        private string strPhoneLineTip = "[1,32]";
        private string errorMsg = "电话接入通道和接出通道不能相同";

        public Telphone()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emTelphone;
            ProcTypeIndexMax = 127;
            // Unlike Ducker, the index cannot be negative.
            ProcTypeIndexMin = 0;
            BEnableChannle = true;
            // Each item maps to the slot one above it, with no gap.
            ItemIndexDic.Add((byte)ItemIndex.answer, (byte)UIItemIndex.answer);
            ItemIndexDic.Add((byte)ItemIndex.hangup, (byte)UIItemIndex.hangup);
            ItemIndexDic.Add((byte)ItemIndex.reject, (byte)UIItemIndex.reject);
            ItemIndexDic.Add((byte)ItemIndex.call, (byte)UIItemIndex.call);
            ItemIndexDic.Add((byte)ItemIndex.callKey, (byte)UIItemIndex.callKey);
            ItemIndexDic.Add((byte)ItemIndex.Delete, (byte)UIItemIndex.Delete);
            ItemIndexDic.Add((byte)ItemIndex.Clear, (byte)UIItemIndex.Clear);
            ItemIndexDic.Add((byte)ItemIndex.open, (byte)UIItemIndex.open);
            ItemIndexDic.Add((byte)ItemIndex.closeAutoHangup, (byte)UIItemIndex.closeAutoHangup);
            ItemIndexDic.Add((byte)ItemIndex.R, (byte)UIItemIndex.R);

            // Every slot maps to itself.
            RealItemDic.Add((byte)UIItemIndex.answer, (byte)UIItemIndex.answer);
            RealItemDic.Add((byte)UIItemIndex.hangup, (byte)UIItemIndex.hangup);
            RealItemDic.Add((byte)UIItemIndex.reject, (byte)UIItemIndex.reject);
            RealItemDic.Add((byte)UIItemIndex.call, (byte)UIItemIndex.call);
            RealItemDic.Add((byte)UIItemIndex.callKey, (byte)UIItemIndex.callKey);
            RealItemDic.Add((byte)UIItemIndex.Delete, (byte)UIItemIndex.Delete);
            RealItemDic.Add((byte)UIItemIndex.Clear, (byte)UIItemIndex.Clear);
            RealItemDic.Add((byte)UIItemIndex.open, (byte)UIItemIndex.open);
            RealItemDic.Add((byte)UIItemIndex.closeAutoHangup, (byte)UIItemIndex.closeAutoHangup);
            RealItemDic.Add((byte)UIItemIndex.R, (byte)UIItemIndex.R);

            ItemDic = new System.Collections.Generic.Dictionary<byte, string>();

            #region 字节定义
            ByteDic = new System.Collections.Generic.Dictionary<byte, System.Collections.Generic.List<ByteScaleBase>>();
            // Answer, hangup, reject, Delete, Clear and R share this shape: position 0, length 8,
            // write-only, shown in a text box, with the first boolean set to true.
            ByteDic.Add((byte)UIItemIndex.answer, new System.Collections.Generic.List<ByteScaleBase>() {
                           
               new OneByteScale(0,0//0位
                 , 8//长度
                 ,0
                , 1,
                   EmDataReadWrite.WriteOnly,
                   EmControlType.ValueTextBox,
                   string.Empty  ,string.Empty, true,false)
            });

            ByteDic.Add((byte)UIItemIndex.hangup, new System.Collections.Generic.List<ByteScaleBase>() {
              new OneByteScale(0,0//0位
                 , 8//长度
                 ,0
                , 1,
                   EmDataReadWrite.WriteOnly,
                   EmControlType.ValueTextBox,
                   string.Empty  ,string.Empty, true,false)
            });

            ByteDic.Add((byte)UIItemIndex.reject, new System.Collections.Generic.List<ByteScaleBase>() {
                new OneByteScale(0,0//0位
                 , 8//长度
                 ,0
                , 1,
                   EmDataReadWrite.WriteOnly,
                   EmControlType.ValueTextBox,
                   string.Empty  ,string.Empty, true,false)
            });

            // Call and callKey share this two-byte entry with all bounds 0, write-only and shown
            // in a text box; only call gets a title override in ChangeLanguage.
            ByteDic.Add((byte)UIItemIndex.call, new System.Collections.Generic.List<ByteScaleBase>() {
                new MultBytesScale(0, 0, 0, 0, 2,
                   EmDataReadWrite.WriteOnly,
                   EmControlType.ValueTextBox,
                   string.Empty, "", 0, true)
            });

            ByteDic.Add((byte)UIItemIndex.callKey, new System.Collections.Generic.List<ByteScaleBase>() {
                new MultBytesScale(0, 0, 0, 0, 2,
                   EmDataReadWrite.WriteOnly,
                   EmControlType.ValueTextBox,
                   string.Empty, "", 0, true)
            });

            ByteDic.Add((byte)UIItemIndex.Delete, new System.Collections.Generic.List<ByteScaleBase>() {
                 new OneByteScale(0,0//0位
                 , 8//长度
                 ,0
                , 1,
                   EmDataReadWrite.WriteOnly,
                   EmControlType.ValueTextBox,
                   string.Empty  ,string.Empty, true,false)
            });
   
            ByteDic.Add((byte)UIItemIndex.Clear, new System.Collections.Generic.List<ByteScaleBase>() {
                   new OneByteScale(0,0//0位
                 , 8//长度
                 ,0
                , 1,
                   EmDataReadWrite.WriteOnly,
                   EmControlType.ValueTextBox,
                   string.Empty  ,string.Empty, true,false)
            });

            // Open and closeAutoHangup are the only read-write slots here, each with length 1 and
            // a numeric up-down instead of a text box.
            ByteDic.Add((byte)UIItemIndex.open, new System.Collections.Generic.List<ByteScaleBase>() {
                new OneByteScale(0,0//0位
                 , 1//长度
                 ,0
                , 1,
                   EmDataReadWrite.ReadWrite,
                   EmControlType.ValueNumericUpDown,
                   string.Empty ,string.Empty, false,false)
            });

            ByteDic.Add((byte)UIItemIndex.closeAutoHangup, new System.Collections.Generic.List<ByteScaleBase>() {
                new OneByteScale(0,0//0位
                 ,1//长度
                 ,0
                , 1,
                   EmDataReadWrite.ReadWrite,
                   EmControlType.ValueNumericUpDown,
                   string.Empty ,string.Empty, false,false)
            });

            ByteDic.Add((byte)UIItemIndex.R, new System.Collections.Generic.List<ByteScaleBase>() {
                new OneByteScale(0,0//0位
                 , 8//长度
                 ,0
                , 1,
                   EmDataReadWrite.WriteOnly,
                   EmControlType.ValueTextBox,
                   string.Empty  ,string.Empty, true,false)
            });
            #endregion

            // Must come after the tables are built, because ChangeLanguage adds to ItemDic and
            // indexes ByteDic's call entry.
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // Dictionary.Add throws on a key already present, so this method expects ItemDic to
            // lack these slots when it runs.
            ItemDic.Add((byte)UIItemIndex.answer, Properties.Resources.Telphone_answer_title);
            ItemDic.Add((byte)UIItemIndex.hangup, Properties.Resources.Telphone_hangup_title);
            ItemDic.Add((byte)UIItemIndex.reject, Properties.Resources.Telphone_reject_title);
            ItemDic.Add((byte)UIItemIndex.call, Properties.Resources.Telphone_call_title);
            ItemDic.Add((byte)UIItemIndex.callKey, Properties.Resources.Telphone_call_Key);
            ItemDic.Add((byte)UIItemIndex.Delete, Properties.Resources.Telphone_call_Delete);
            ItemDic.Add((byte)UIItemIndex.Clear, Properties.Resources.Telphone_call_Clear);
            ItemDic.Add((byte)UIItemIndex.open, Properties.Resources.TelView_MenuItemOpen);
            ItemDic.Add((byte)UIItemIndex.closeAutoHangup, Properties.Resources.telView_CloseAutoHangup);
            // R uses a fixed literal rather than a resource, so its title is the same in every
            // language.
            ItemDic.Add((byte)UIItemIndex.R, "R");

            // Only the call entry gets a TitleText override, taken from resources each time the
            // language is applied.
            ByteDic[(byte)UIItemIndex.call][0].TitleText = Properties.Resources.Telphone_number;
            // The index tip is set here inside the language step, not next to the index range in
            // the constructor.
            ProcTypeIndexTip = "1,127";
        }
    }
}
