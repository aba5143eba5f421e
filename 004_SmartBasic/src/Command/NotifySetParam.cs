/*
 * Builds a set-command parameter that pairs one NotifyValueInfo with any number of values to send.
 * ToParamStruct turns each value into a cmd_data through the current vertex, keyed by Info.Value,
 * and returns one struct per value in order. IsSameType treats this param as matching another set
 * param or a NotifyGetParam when their info objects are equal, without comparing values. Clone
 * goes through the protected copy constructor, which also carries MsgType, PrefixName and Algo.
 */
using ZenriLor;
using static ZenriLor.ParmControl;
using static ZenriLor.Protocal;
using static ZenriLor.Topo_S;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Smart.Basic.Command
{
    /// <summary>
    /// Notify参数设置对象.
    /// </summary>
    public class NotifySetParam : SetCommandParam
    {
       

        public NotifyValueInfo Info { get; set; }

        public object[] Values { get; set; }

       

        /// <summary>
        /// 构造参数.
        /// </summary>
        /// <param name="info">信息.</param>
        /// <param name="values">要发送的值.</param>
        public NotifySetParam(NotifyValueInfo info, params object[] values)
        {
            // The short constructor always uses condition_Device; callers needing another message
            // type use the second constructor.
            MsgType = ZenriLor.Protocal.eInfoType.condition_Device;

            Info = info;
            
            // ToArray makes a new array, so later changes to the caller's array do not reach
            // Values, though the items themselves are shared; a null array throws here.
            Values = values.ToArray();
        }


        /// <summary>
        /// 构造参数.
        /// </summary>
        /// <param name="info">信息.</param>
        /// <param name="msgType">消息类型.</param>
        /// <param name="values">要发送的值.</param>
        public NotifySetParam(NotifyValueInfo info, ZenriLor.Protocal.eInfoType msgType,
        params object[] values)
        {
            MsgType = msgType;

            Info = info;
            Values = values.ToArray();
        }

        /// <summary>
        /// 复制构造函数.
        /// </summary>
        protected NotifySetParam(NotifySetParam param)
            : this(param.Info, param.Values)
        {
            // The chained constructor has just set MsgType to condition_Device, so the source's
            // type is written back here; PrefixName and Algo are not set by that constructor and
            // must be copied by hand.
            MsgType = param.MsgType;

            PrefixName = param.PrefixName;
            
            Algo = param.Algo;
        }

        /// <summary>
        /// 获取参数内容.
        /// </summary>
        /// <returns>参数内容.</returns>
        public override ValueType[] ToParamStruct()
        {

            #region 根据游戏命令得到该类型的一些信息
            List<ValueType> paramlist = new List<ValueType>();
            cmd_data data;
            // One cmd_data is produced per value, in Values order; with no values the result is an
            // empty array.
            foreach (var item in Values)
            {
                VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, item, out data);
                paramlist.Add(data);
            }
            #endregion
            return paramlist.ToArray();
        }

        /// <summary>
        /// Matching looks only at the info objects, so two params for the same info but different
        /// values count as the same type.
        /// </summary>
        public override bool IsSameType(object obj)
        {
            NotifySetParam p = obj as NotifySetParam;
            if (p != null)
            {
                return p.Info.Equals(Info);
            }

            // A get param for the same info also matches, letting a set and a get of one value be
            // paired.
            NotifyGetParam np = obj as NotifyGetParam;
            return np != null && np.ValueInfo.Equals(Info);
        }

        #region ICloneable 成员

        public override object Clone()
        {
            return new NotifySetParam(this);
        }
        #endregion

        public override string ToString()
        {
            var s = string.Join("/", Values.Select(v=>v.ToString()).ToArray());
            
            return  PrefixName;
        }
    }
}
