/*
 * Models one editable value of a processor item: the current Value as a float, its Min/Max range,
 * the control kind, column span and decimal places, plus texts and flags read elsewhere. Every
 * subclass constructor sets the value and DataType first and then calls the shared Init. Init also
 * resets DataReadWrite to ReadWrite, so any other access level has to be assigned after Init
 * returns. OneByteScale puts its byte into V_255 of v1. MultBytesScale formats a 16-bit value as
 * four hex digits with DataConvert and parses the first two into v1 and the last two into v2,
 * giving the high and low byte.
 */
using System;
using System.Windows.Forms;

namespace LorviNo.Common
{
    /// <summary>
    /// ByteScaleBase.cs
    /// 字节标尺基类，支持byte,sbyte,short,ushort,int类型
    /// </summary>
    public class ByteScaleBase
    {
        #region Properties

        public UV v1 { get; protected set; }

        /// <summary>
        /// 值
        /// </summary>
        public Single Value { get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        public Single Min { get; protected set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public Single Max { get; protected set; }

        /// <summary>
        /// 该控件的值在内存中的偏移量
        /// </summary>
        public int Offset { get; protected set; }

        /// <summary>
        /// 控件跨行数
        /// </summary>
        public int ColumnSpan { get; protected set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public EmDataType DataType { get; protected set; }

        /// <summary>
        /// 存取属性
        /// </summary>
        public EmDataReadWrite DataReadWrite { get; protected set; }


        /// <summary>
        /// 控件类型
        /// </summary>
        public EmControlType ControlType { get; protected set; }

        /// <summary>
        /// 小数点几位
        /// </summary>
        public int DecimalPlaces { get; protected set; }

        /// <summary>
        /// windForm控件，它的类型根据controlType创建
        /// </summary>
        public Control control { get; set; }

        /// <summary>
        /// 提示文字
        /// </summary>
        public string TitleText { get; set; }

        /// <summary>
        /// 帮助文字
        /// </summary>
        public string TipText { get; set; }

        /// <summary>
        /// 用于条件预设时的置位(1)状态比较
        /// </summary>
        public bool IsBiggerNumber { get; set; }

        /// <summary>
        /// 用于版本B，B1特有的冲突判断时的错误提示
        /// </summary>
        public bool IsConflict { get; set; }

        /// <summary>
        /// 用于版本B，B1特有的冲突时的错误提示
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// 是否禁用
        /// </summary>
        public bool IsDisable { get; set; }

        /// <summary>
        /// 是否自学习量
        /// </summary>
        public bool IsAdjust { get; set; }

        #endregion

        public event System.EventHandler NotifyValueDataChange;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="offset"></param>
        /// <param name="columnSpan"></param>
        /// <param name="controlType"></param>
        /// <param name="_text"></param>
        /// <param name="_tipText"></param>
        /// <param name="decimalPlaces"></param>
        protected virtual void Init(float min,
            float max,
            int offset,
            int columnSpan,
            EmControlType controlType,
            string _text,
            string _tipText,
            int decimalPlaces)
        {
            // Copies the shared settings onto the item; Min and Max are stored as given, with no
            // check that Min is not above Max or that Value lies between them.
            this.Min = min;

            this.Max = max;

            this.Offset = offset;

            this.ColumnSpan = columnSpan;

            // Access is forced to ReadWrite on every call, so a constructor that wants WriteOnly
            // or another mode must set DataReadWrite after calling Init, as the second
            // OneByteScale constructor and the short MultBytesScale constructor do.
            this.DataReadWrite = EmDataReadWrite.ReadWrite;

            this.ControlType = controlType;

            this.TitleText = _text;

            this.TipText = _tipText;

            this.DecimalPlaces = decimalPlaces;
        }
    }

    public class OneByteScale : ByteScaleBase
    {
        /// <summary>
        /// Single-byte item carrying conflict data: IsConflict and ErrorMsg are set here, access
        /// stays ReadWrite from Init, and DecimalPlaces is 0.
        /// </summary>
        public OneByteScale(
            byte _v1,
            int min,
            int max,
            int offset,
            int columnSpan,
            EmControlType controlType,
            string _text,
            string _tipText,
            bool _isConflit,
            string _errorMsg)
        {
            this.v1 = new UV() { V_255 = _v1 };

            this.Value = (Single)_v1;

            this.DataType = EmDataType.BYTE;

            this.IsConflict = _isConflit;

            this.ErrorMsg = _errorMsg;

            Init(min, max, offset, columnSpan, controlType, _text, _tipText, 0);
        }

        /// <summary>
        /// Single-byte item with an explicit access mode plus the IsDisable and IsAdjust flags; the
        /// int min and max widen to float when passed to Init.
        /// </summary>
        public OneByteScale(
            byte _v1,
            int min,
            int max,
            int offset,
            int columnSpan,
            EmDataReadWrite dataReadWrite,
                   EmControlType controlType,
            string _text,
            string _tipText,
            bool _isDisable,
            bool _isAdjust)
        {
            this.v1 = new UV() { V_255 = _v1 };

            this.Value = (Single)_v1;

            this.DataType = EmDataType.BYTE;

            Init(min, max, offset, columnSpan, controlType, _text, _tipText, 0);

            // Set after Init on purpose: Init resets DataReadWrite to ReadWrite, so an earlier
            // assignment would be lost.
            this.DataReadWrite = dataReadWrite;

            this.IsDisable = _isDisable;

            this.IsAdjust = _isAdjust;

        }
        /// <summary>
        /// Without the disable/adjust flags: a plain item with the given access.
        /// </summary>
        public OneByteScale(
            byte _v1,
            int min,
            int max,
            int offset,
            int columnSpan,
            EmDataReadWrite dataReadWrite,
            EmControlType controlType,
            string _text,
            string _tipText)
            : this(_v1, min, max, offset, columnSpan, dataReadWrite, controlType, _text, _tipText, false, false)
        {
        }
    }

    public class MultBytesScale : ByteScaleBase
    {
        public UV v2 { get; set; }

        /// <summary>
        /// Signed 16-bit item with an explicit access mode and IsBiggerNumber; Value keeps the
        /// exact short value.
        /// </summary>
        public MultBytesScale(
            short sValue,
            int min,
            int max,
            int offset,
            int columnSpan,
            EmDataReadWrite dataReadWrite,
            EmControlType controlType,
            string _text,
            string _tipText,
            int DecimalPlaces,
            bool isBiggerNumber)
        {
            this.IsBiggerNumber = isBiggerNumber;

            this.Value = (Single)sValue;

            this.DataType = EmDataType.SHORT;

            // For -600, ShortToHex yields "FDA8" (the short's two's complement, always four
            // digits), so v1 gets 0xFD = 253 and v2 gets 0xA8 = 168; for 300 it yields "012C",
            // giving 1 and 44.
            string strHex = DataConvert.ShortToHex(sValue);

            this.v1 = new UV
            {
                V_255 = DataConvert.HexToByte(strHex.Substring(0, 2))
            };

            this.v2 = new UV
            {
                V_255 = DataConvert.HexToByte(strHex.Substring(2))
            };

            Init(min, max, offset, columnSpan, controlType, _text, _tipText, DecimalPlaces);

            // Must follow Init, which would otherwise overwrite the access mode with ReadWrite.
            this.DataReadWrite = dataReadWrite;
        }

        /// <summary>
        /// Float item marked SHORT: Value keeps the full float, but the two bytes come from the
        /// value cast to short, which drops the fraction toward zero; access stays ReadWrite and
        /// IsBiggerNumber stays false.
        /// </summary>
        public MultBytesScale(
            Single fValue,
            float min,
            float max,
            int offset,
            int columnSpan,
            EmControlType controlType,
            string _text,
            string _tipText,
            int DecimalPlaces)
        {
            this.DataType = EmDataType.SHORT;

            // For fValue = 0.5 this gives 0, so v1 and v2 are both 0 while Value is 0.5; for -60.0
            // it gives -60, hex "FFC4", so v1 = 255 and v2 = 196.
            short sValue = (short)fValue;

            this.Value = (Single)(fValue);

            string strHex = DataConvert.ShortToHex(sValue);

            this.v1 = new UV
            {
                V_255 = DataConvert.HexToByte(strHex.Substring(0, 2))
            };

            this.v2 = new UV
            {
                V_255 = DataConvert.HexToByte(strHex.Substring(2))
            };

            Init(min, max, offset, columnSpan, controlType, _text, _tipText, DecimalPlaces);
        }

        /// <summary>
        /// Unsigned 16-bit item marked USHORT, split into bytes the same way but through
        /// UShortToHex, so no sign bits appear; access stays ReadWrite.
        /// </summary>
        public MultBytesScale(
            UInt16 uValue,
            float min,
            float max,
            int offset,
            int columnSpan,
            EmControlType controlType,
            string _text,
            string _tipText,
            int DecimalPlaces)
        {
            this.DataType = EmDataType.USHORT;

            ushort usValue = (ushort)uValue;

            this.Value = (ushort)(uValue);

            // For 2000 the hex is "07D0" after zero padding, so v1 = 7 and v2 = 208; 65535 gives
            // "FFFF" and 255 in both.
            string strHex = DataConvert.UShortToHex(usValue);

            this.v1 = new UV
            {
                V_255 = DataConvert.HexToByte(strHex.Substring(0, 2))
            };

            this.v2 = new UV
            {
                V_255 = DataConvert.HexToByte(strHex.Substring(2))
            };

            Init(min, max, offset, columnSpan, controlType, _text, _tipText, DecimalPlaces);
        }
    }

}
