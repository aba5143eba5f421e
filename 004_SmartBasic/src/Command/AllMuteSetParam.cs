/*
 * Holds the values of a system all-mute set command. ToParamStruct turns each value into one
 * cmd_data through the current vertex. IsSameType treats a set or a read-back with an equal
 * NotifyValueInfo as the same command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 总静音设置命令的参数(与AllMuteGetParam成对)
    /// </summary>
    public class AllMuteSetParam : SetCommandParam
    {
        /// <summary>
        /// 获取或设置命令包含通知类
        /// </summary>
        public NotifyValueInfo Info { get; set; }

        /// <summary>
        /// 获取或设置要发送的值
        /// </summary>
        public object[] Values { get; set; }

        public AllMuteSetParam(NotifyValueInfo info, params object[] values)
        {
            MsgType = eInfoType.SysAllMute;
            Algo = Algorithm.OnOff;
            Info = info;
            // ToArray copies the params array, so later changes to the caller's array do not reach
            // Values; a null array makes ToArray throw.
            Values = values.ToArray();
        }

        protected AllMuteSetParam(AllMuteSetParam param)
            : this(param.Info, param.Values)
        {
            PrefixName = param.PrefixName;
            // Restored after the chained constructor, which always resets Algo to OnOff.
            Algo = param.Algo;
        }

        /// <summary>
        /// 每个值一个cmd_data
        /// </summary>
        public override ValueType[] ToParamStruct()
        {
            List<ValueType> paramlist = new List<ValueType>();
            cmd_data data;
            foreach (var item in Values)
            {
                // Entries keep the order of Values, so two values give two cmd_data in the same
                // order.
                VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, item, out data);
                paramlist.Add(data);
            }
            return paramlist.ToArray();
        }

        /// <summary>
        /// 与同一通知值的总静音设置或回读为同一类型
        /// </summary>
        public override bool IsSameType(object obj)
        {
            AllMuteSetParam p = obj as AllMuteSetParam;
            if (p != null)
            {
                return p.Info.Equals(Info);
            }
            AllMuteGetParam g = obj as AllMuteGetParam;
            return g != null && g.ValueInfo.Equals(Info);
        }

        public override object Clone()
        {
            return new AllMuteSetParam(this);
        }

        public override string ToString()
        {
            return PrefixName;
        }
    }
}
