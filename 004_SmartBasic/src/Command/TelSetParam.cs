/*
 * Builds a broadcast audio set request that can carry several values for one notify value. The
 * current vertex turns each value into its own cmd_data. IsSameType pairs it with TelSetParam or
 * TelGetParam objects for the same info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;

namespace Smart.Basic.Command
{
    public class TelSetParam : SetCommandParam
    {
        public NotifyValueInfo Info { get; set; }
        public object[] Values { get; set; }

        public TelSetParam(NotifyValueInfo info, params object[] values)
        {
            this.MsgType = ZenriLor.Protocal.eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd;
            Info = info;
            // ToArray gives this object its own array, so later changes to the caller's array do
            // not reach Values.
            Values = values.ToArray();
        }

        protected TelSetParam(TelSetParam param)
            : this(param.Info, param.Values)
        {
            this.PrefixName = param.PrefixName;
            this.Algo = param.Algo;
        }

        //构造一个表示算法参数，表象参数的结构体以数据域数据 并返回数组表示多个数据
        public override ValueType[] ToParamStruct()
        {
            List<ValueType> paraList = new List<ValueType>();
            ZenriLor.ParmControl.cmd_data cData = new ZenriLor.ParmControl.cmd_data();
            // Produces one cmd_data per entry, in the order of Values, and an empty Values gives
            // an empty array. Adding the struct to a List<ValueType> boxes a copy, so reusing
            // cData on the next pass does not change earlier entries.
            foreach (var val in Values)
            {
                VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, val, out cData);
                paraList.Add(cData);
            }
            return paraList.ToArray();
        }

        /// <summary>
        /// A TelSetParam matches on Info and a TelGetParam on its ValueInfo. Anything else,
        /// including null, gives false.
        /// </summary>
        public override bool IsSameType(object obj)
        {
            TelSetParam self = obj as TelSetParam;
            if (self != null)
            {
                return self.Info.Equals(Info);
            }
            TelGetParam tp = obj as TelGetParam;
            return tp != null && tp.ValueInfo.Equals(this.Info);
        }

        public override object Clone()
        {
            return new TelSetParam(this);
        }

        public override string ToString()
        {
            string s = string.Join("/", Values.Select(v => v.ToString()).ToArray());
            return PrefixName;
        }
    }
}
