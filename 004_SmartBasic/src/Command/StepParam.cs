/*
 * Models command parameters: an abstract base with a message type and a prefix name, a settable
 * layer that adds a Max/Min/Step range and an algorithm, and StepParam, a step-type parameter tied
 * to a NotifyValueInfo. Each Clone goes through a protected copy constructor. StepParam builds its
 * wire data by asking the current vertex for the cmd_data that matches its Info value.
 */
using ZenriLor;
using static ZenriLor.ParmControl;
using static ZenriLor.Protocal;
using System;
using System.Linq;

namespace Smart.Basic.Command
{
    public abstract class CommandParam : ICloneable
    {
        /// <summary>
        /// Copies only the two base fields; derived copy constructors chain here and then copy
        /// their own fields.
        /// </summary>
        protected CommandParam(CommandParam param)
        {
            this.MsgType = param.MsgType;
            this.PrefixName = param.PrefixName;
        }
        public CommandParam()
        {
        }

        /// <summary>
        /// 获取或设置消息类型
        /// </summary>
        public eInfoType MsgType { get; set; }

        /// <summary>
        /// 获取或设置命令前缀
        /// </summary>
        public string PrefixName { get; set; }

        public abstract ValueType[] ToParamStruct();

        /// <summary>
        /// 根据类型取出长度
        /// </summary>
        /// <param name="valueType"></param>
        /// <returns></returns>
        public static int GetValueLen(TypeEnum valueType)
        {
            // Returns the byte width of a value type, e.g. UINT16 and INT16 give 2; any other type
            // gives -1, so callers must check for a negative result.
            switch (valueType)
            {
                case TypeEnum.UINT8:
                    {
                        return 1;
                    }
                case TypeEnum.UINT16:
                case TypeEnum.INT16:
                    {
                        return 2;
                    }
                case TypeEnum.UINT32:
                case TypeEnum.INT32:
                    {
                        return 4;
                    }
                default:
                    {
                        return -1;
                    }
            }
        }

        public abstract object Clone();

        /// <summary>
        /// The base answer is false; StepParam overrides it to compare Info.
        /// </summary>
        public virtual bool IsSameType(object obj)
        {
            return false;
        }
}
    public abstract class SetCommandParam : CommandParam
    {
        public short Max { get; set; }

        public short Min { get; set; }

        public short Step { get; set; }

        public Algorithm Algo { get; set; }

        protected SetCommandParam(SetCommandParam param)
            : base(param)
        {
            Max = param.Max;
            Min = param.Min;
            Step = param.Step;
            Algo = param.Algo;
        }
        public SetCommandParam()
            : base()
        {
        }
    }

    /// <summary>
    /// 步进型的命令参数模型
    /// </summary>
    public class StepParam : SetCommandParam
    {
        /// <summary>
        /// 获取范围信息
        /// </summary>
        public NotifyValueInfo Info { get; set; }

        /// <summary>
        /// MsgType is fixed to CTRLSTEP and Algo starts as LINE for every StepParam built here.
        /// </summary>
        public StepParam(NotifyValueInfo info, short step, short min, short max)
        {
            MsgType = eInfoType.CTRLSTEP;
            Algo = Algorithm.LINE;

            Info = info;
            this.Step = step;
            this.Min = min;
            this.Max = max;
        }

        /// <summary>
        /// Chains to the public constructor for Info and the range, then copies PrefixName and the
        /// source's Algo, so the copy keeps whatever algorithm the source had.
        /// </summary>
        protected StepParam(StepParam param)
            : this(param.Info, param.Step, param.Min, param.Max)
        {
            Algo = Algorithm.LINE;
            this.PrefixName = param.PrefixName;
            Algo = param.Algo;
        }

        public override bool IsSameType(object obj)
        {
            StepParam param = obj as StepParam;
            // A null or non-StepParam argument gives false; otherwise two parameters count as the
            // same when their Info values are equal.
            return param != null && param.Info.Equals(this.Info);
        }

        public override ValueType[] ToParamStruct()
        {
            cmd_data data;
            // The cmd_data comes from the current vertex, keyed by Info.Value, and is returned as
            // the only element of the array.
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(this.Info.Value, out data);
            return new ValueType[] { data };
        }

        public override object Clone()
        {
            return new StepParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
