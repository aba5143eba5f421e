/*
 * Builds the write request for a strip-type parameter. The constructor fixes the strip message and
 * algorithm, and ToParamStruct sends a single cmd_data that the current vertex builds from the
 * linked notify value. IsSameType lets a set request and a get request for the same
 * NotifyValueInfo count as the same kind.
 */
using System;
using System.Linq;
using ZenriLor;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    public class ContinueSetParam : SetCommandParam
    {
        public NotifyValueInfo Info { get; set; }

        /// <summary>
        /// Takes min before max, the reverse of ContinueGetParam's constructor.
        /// </summary>
        public ContinueSetParam(NotifyValueInfo info, short min, short max)
            : base()
        {
            this.MsgType = ZenriLor.Protocal.eInfoType.ePanelType_SetStrip;
            this.Algo = Algorithm.IsStrip;
            this.Info = info;
            Min = min;
            Max = max;
        }

        protected ContinueSetParam(ContinueSetParam param)
            : this(param.Info, param.Min, param.Max)
        {
            this.PrefixName = param.PrefixName;
            this.Algo = param.Algo;
        }

        public override ValueType[] ToParamStruct()
        {
            ZenriLor.ParmControl.cmd_data cData;
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, out cData);
            return new ValueType[] { cData };
        }

        /// <summary>
        /// Matches on the NotifyValueInfo alone, whether the other object is a set or a get strip
        /// request. Any other type gives false.
        /// </summary>
        public override bool IsSameType(object obj)
        {
            if (obj is ContinueSetParam)
            {
                ContinueSetParam cs = obj as ContinueSetParam;
                return cs.Info.Equals(this.Info);
            }
            else if (obj is ContinueGetParam)
            {
                ContinueGetParam cg = obj as ContinueGetParam;
                return cg.Info.Equals(this.Info);
            }
            else
            {
                return false;
            }
        }

        public override object Clone()
        {
            return new ContinueSetParam(this);
        }

        public override string ToString()
        {
            return base.PrefixName;
        }
    }
}
