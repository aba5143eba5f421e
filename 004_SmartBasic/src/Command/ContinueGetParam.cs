/*
 * Builds the request that reads a strip-type parameter value back from the device. The constructor
 * picks the message type, action and value type from whether the linked param is a Meter.
 * ToParamStruct packs the limits, the command data for the linked notify value, the algorithm,
 * value type, lengths and offset into one Panel_DownCommand_t. Clone goes through the protected
 * copy constructor.
 */
using System;
using ZenriLor;
using Smart.Basic.DspParams;

namespace Smart.Basic.Command
{
    public class ContinueGetParam : GetCommandParam
    {
        private TypeEnum valueType = TypeEnum.Short;//数据类型
        /// <summary>
        /// Counts from the command head to the parameter data. Strip requests keep 12 and Meter
        /// requests set it to 0.
        /// </summary>
        private int paramLen = 12;//参数总长度
        public NotifyValueInfo Info { get; set; }
        /// <summary>
        /// 限幅最大值
        /// </summary>
        public short MaxValue { get; set; }
        /// <summary>
        /// 限幅最小值
        /// </summary>
        public short MinValue { get; set; }
        /// <summary>
        /// 数值类型  默认为2字节short
        /// </summary>
        public TypeEnum ValueType { get { return valueType; } set { valueType = value; } }

        /// <summary>
        /// 参数总长度 单位：字节(指令头到具体参数数据)
        /// </summary>
        public int ParamLen { get { return paramLen; } set { paramLen = value; } }

        /// <summary>
        /// 参数偏移量 -1表示以参数长度作为偏移量
        /// </summary>
        public int ValueOffset { get; set; }

        /// <summary>
        /// 算法控制
        /// </summary>
        public ActionType ActType = ActionType.Invaild;


        public ContinueGetParam(NotifyValueInfo info, short max, short min)
        {
            // A Meter target becomes a file-data read with Int32 values and no parameter length,
            // so a ValueOffset of -1 later resolves to offset 0. Any other target is a strip read
            // with short values and ParamLen left at 12.
            if (info.Param is Meter)//文件传输指令要单独处理
            {
                MsgType = ZenriLor.Protocal.eInfoType.ePanelType_GetRedFileData;
                ActType = ActionType.eGet_Meter_WithValLevelByParaInd;
                ValueType = TypeEnum.Int32;
                ParamLen = 0;//文件传输时，参数长度为0
            }
            else//普通strip指令
            {
                MsgType = ZenriLor.Protocal.eInfoType.ePanelType_GetStrip;
                ValueType = TypeEnum.Short;
            }
            this.Algo = Algorithm.IsStrip;
            this.Info = info;
            MaxValue = max;
            MinValue = min;
        }

        /// <summary>
        /// The chained constructor first redoes the Meter check and resets MsgType, ValueType and
        /// ParamLen, so the body copies them back from the source afterwards. ActType stays as the
        /// chained constructor set it.
        /// </summary>
        protected ContinueGetParam(ContinueGetParam param)
            : this(param.Info, param.MaxValue, param.MinValue)
        {
            this.Algo = param.Algo;
            this.MsgType = param.MsgType;
            this.ParamLen = param.ParamLen;
            this.valueType = param.ValueType;
            this.ValueOffset = param.ValueOffset;
            this.PrefixName = param.PrefixName;
        }

        public override ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t stripPram = new Panel_DownCommand_t();

            StripAlgoParam_t strip = new StripAlgoParam_t();
            strip.Max = MaxValue;
            strip.Min = MinValue;
            stripPram.StripParam = strip;

            ZenriLor.ParmControl.cmd_data cData;
            // The command data is looked up on the vertex that is current at call time, not when
            // this object was built.
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, out cData);
            stripPram.Value = cData.ToBytes();

            stripPram.Algo = Algo;
            stripPram.ValueType = valueType;
            stripPram.ParamLen = paramLen;
            stripPram.ValueLen = GetValueLen(ValueType);

            // -1 means use ParamLen: a strip request with ValueOffset -1 sends offset 12 and a
            // Meter request sends 0. Other values go out unchanged after the cast to UInt16.
            // ValueOffset starts at 0, so -1 has to be set explicitly.
            stripPram.ValueOffset = (UInt16)(ValueOffset == -1 ? ParamLen : ValueOffset);
            return new ValueType[] { stripPram };
        }



        public override object Clone()
        {
            return new ContinueGetParam(this);
        }

        public override string ToString()
        {
            return base.PrefixName;
        }
    }
}
