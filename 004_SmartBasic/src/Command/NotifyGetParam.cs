/*
 * Carries a panel notification value and the LED on/off colours, and turns them into a panel down
 * command. Both constructors set the key-click algorithm. The first fixes the message type to
 * panel data, and the second takes it from the caller. ToParamStruct asks the current vertex to
 * convert the notify value into command data, then wraps those bytes with the LED colours and
 * length fields.
 */
using System;
using ZenriLor;

namespace Smart.Basic.Command
{
    public class NotifyGetParam : GetCommandParam
    {
        public NotifyValueInfo ValueInfo
        {
            get;
            set;
        }

        public object Value
        {
            get;
            set;
        }

        public NotifyGetParam(NotifyValueInfo info, object value,LedStatus onColor,LedStatus offColor)
        {
            this.MsgType = Protocal.eInfoType.AU_TYPE_PANEL_DATA;
            this.Algo = Algorithm.ALGO_PANEL_KEY_CLICK;
            this.ValueInfo = info;
            this.Value = value;
            this.OnColor = onColor;
            this.OffColor = offColor;
        }

        public NotifyGetParam(NotifyValueInfo info, Protocal.eInfoType msgType, object value,LedStatus onColor,LedStatus offColor)
        {
            this.MsgType = msgType;
            this.Algo = Algorithm.ALGO_PANEL_KEY_CLICK;
            this.ValueInfo = info;
            this.Value = value;
            this.OnColor = onColor;
            this.OffColor = offColor;
        }

        /// <summary>
        /// The chained constructor always sets MsgType to panel data, so the source's own MsgType
        /// is copied afterwards to keep the second constructor's choice.
        /// </summary>
        protected NotifyGetParam(NotifyGetParam param)
            : this(param.ValueInfo,param.Value,param.OnColor,param.OffColor)
        {
            this.MsgType = param.MsgType;
            this.PrefixName = param.PrefixName;
        }

        public override System.ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t param = new Panel_DownCommand_t();
            param.LedParam = new LedAlgoParam_t() { On = this.OnColor, Off = this.OffColor };

            ParmControl.cmd_data paramdata;
            // The result depends on whichever vertex is current when this runs, not when the
            // object was built.
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(this.ValueInfo.Value, this.Value, out paramdata);
            param.Value = paramdata.ToBytes();
            param.Algo = this.Algo;
            param.ValueType = TypeEnum.cmd_type_uint32;
            // The serialized data ends in a 4-byte uint32 value. ParamLen covers the bytes before
            // it, and ValueOffset points at its start. For example, 12 bytes give ParamLen 8,
            // ValueOffset 8 and ValueLen 4.
            param.ParamLen = param.Value.Length - 4;
            param.ValueLen = 4;
            param.ValueOffset = (ushort)param.ParamLen;
            return new ValueType[] { param };
        }

        public override object Clone()
        {
            return new NotifyGetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
