/*
 * Builds a get-command parameter sent with message type tel_sApp_to_device and algorithm Paper.
 * ToParamStruct wraps the on and off LED colours, the algorithm and the value's cmd_data bytes
 * into a single Panel_DownCommand_t, marking the last four bytes as an int32 value. The copy
 * constructor chains to the main one, so the copy gets Algo Paper again and PrefixName copied.
 */
using ZenriLor;
using static ZenriLor.ParmControl;
using static ZenriLor.Topo_S;
using static ZenriLor.Protocal;
using System;

namespace Smart.Basic.Command
{
    public class TelGetParam : GetCommandParam
    {
        public NotifyValueInfo ValueInfo { get; set; }

        public object Value { get; set; }


        public TelGetParam(NotifyValueInfo info, object value, LedStatus onColor, LedStatus offColor)
        {
            MsgType = ZenriLor.Protocal.eInfoType.tel_sApp_to_device;
            // Algo is fixed here; the copy constructor does not carry Algo, so a copy always
            // starts with Paper.
            Algo = Algorithm.Paper;
          
            ValueInfo = info;
            Value = value;
            OnColor = onColor;
            OffColor = offColor;
        }

        protected TelGetParam(TelGetParam param)
            : this(param.ValueInfo, param.Value,param.OnColor,param.OffColor)
        {
            PrefixName = param.PrefixName;
        }

        public override ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t command = new Panel_DownCommand_t();

            LedAlgoParam_t led_algo = new LedAlgoParam_t()
            {
                On = OnColor,
                Off = OffColor
            };
            command.LedParam = led_algo;

            cmd_data data;

            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(ValueInfo.Value, Value, out data);

            command.Value = data.ToBytes();
            command.Algo = Algo;

            #region 根据游戏命令得到该类型的一些信息
            command.ValueType = TypeEnum.tp_int32;
            // The int32 value is taken to sit in the last sizeof(int) bytes, so ParamLen counts
            // the bytes before it; a 12-byte data gives ParamLen 8, ValueLen 4, ValueOffset 8, and
            // data shorter than 4 bytes makes ParamLen negative.
            command.ParamLen = command.Value.Length - sizeof(int);
            command.ValueLen = sizeof(int);
            command.ValueOffset =(ushort) command.ParamLen;
            #endregion
            return new ValueType[] { command };
        }

        public override object Clone()
        {
            return new TelGetParam(this);
        }

        public override string ToString()
        {
            return PrefixName;
        }
    }
}
