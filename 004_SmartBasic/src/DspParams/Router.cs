/*
 * Holds a router's per-output input indexes and converts them to and from Router_t. Type chooses
 * the input and output counts in InitParam, which then builds one index entry per output. The copy
 * constructor copies Type and both counts first so the rebuilt array matches the source, then
 * copies the indexes. In the struct, the indexes are stored as bytes.
 */
using System;
using System.Linq;
using Smart.Basic;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 路由器
    /// </summary>
    [RelaType(typeof(ZenriLor.Topo_S.Router_t))]
    public class Router : BaseParam
    {
        /// <summary>
        /// 路由矩阵  
        /// </summary>
        public NotifyValue<bool>[] RouterMatrix;
        /// <summary>
        /// 路由索引矩阵
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<Int32>[] RouterOuterArray = new NotifyValue<int>[0];
        /// <summary>
        /// 路由器输入数量（行数）
        /// </summary>
        public NotifyValue<UInt32> InputNum = new NotifyValue<UInt32>();

        /// <summary>
        /// 路由器输出数量（列数）
        /// </summary>
        public NotifyValue<UInt32> OutputNum = new NotifyValue<UInt32>();
        public NotifyValue<eRouterType> Type = new NotifyValue<eRouterType>();
        public Router() : base() { }

        public override void InitParam()
        {
            // A Type with no case here leaves InputNum and OutputNum unchanged. The array below is
            // then sized from whatever counts were already set.
            switch (this.Type.Value)
            {
                case eRouterType.InRouter:
                    {
                        InputNum.Value = 32;
                        OutputNum.Value = 32;
                        break;
                    }
                case eRouterType.InAGCRouter:
                    {
                        InputNum.Value = 16;
                        OutputNum.Value = 66;
                        break;
                    }
                case eRouterType.InDigterRouter:
                    {
                        InputNum.Value = 16;
                        OutputNum.Value = 32;
                        break;
                    }
                case eRouterType.InDuckerRouter:
                    {
                        InputNum.Value = 4;
                        OutputNum.Value = 4;
                        break;
                    }
                case eRouterType.InAllMixerRouter:
                    {
                        InputNum.Value = 17;
                        OutputNum.Value = 56;
                        break;
                    }
                case eRouterType.OutGainRouter:
                    {
                        InputNum.Value = 32;
                        OutputNum.Value = 32;
                        break;
                    }
                case eRouterType.OutputRouter:
                    {
                        InputNum.Value = 24;
                        OutputNum.Value = 32;
                        break;
                    }
            }

            // The array is rebuilt on every call, with one entry per output, each starting at 255
            // in the range 0..255. For example, InDuckerRouter gives four entries of 255. Indexes
            // set before this call are lost.
            this.RouterOuterArray = new NotifyValue<int>[OutputNum.Value];
            for (int i = 0; i < RouterOuterArray.Length; i++)
            {

                RouterOuterArray[i] = new NotifyValue<int>();
                RouterOuterArray[i].Min = 0;
                RouterOuterArray[i].Value = 255;
                RouterOuterArray[i].Max = (Byte)255;
            }

        }
        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="param"></param>
        public Router(Router param)
            : base(param)
        {
            // Type and both counts are copied before InitParam so the switch picks the same sizes,
            // and a Type with no case keeps the source's counts. The array therefore gets the
            // source's length, which SetParamValue relies on.
            this.Type.Value = param.Type.Value;
            this.InputNum.Value = param.InputNum.Value;
            this.OutputNum.Value = param.OutputNum.Value;
            this.InitParam();
            SetParamValue(param);
        }
        /// <summary>
        /// 设置参数值
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamValue(BaseParam param)
        {
            Router pb = param as Router;
            // The loop runs over this object's array and reads the same index in the source. The
            // source array must be at least as long, or IndexOutOfRangeException is thrown.
            for (int i = 0; i < RouterOuterArray.Length; i++)
            {
                RouterOuterArray[i].Value = pb.RouterOuterArray[i].Value;
            }
        }
        public override object Clone()
        {
            return new Router(this);
        }

        public override object FillAudioStruct()
        {
            Router_t rt = new Router_t(1);
            rt.InputNum = Convert.ToUInt16(InputNum.Value);
            rt.OutputNum = Convert.ToUInt16(OutputNum.Value);
            // Each index is cast to byte. Array.Copy copies every entry, so rt.InputIndex must
            // hold at least OutputNum entries.
            byte[] temp = RouterOuterArray.Select(p => (byte)p.Value).ToArray();
            Array.Copy(temp, rt.InputIndex, temp.Length);
            return rt;
        }
        public override void FillParams(object Aud_struct)
        {
            Router_t rt = (Router_t)Aud_struct;
            // Only the shorter length is copied. Extra struct entries are ignored, and extra local
            // entries keep their values. InputNum and OutputNum are not read back from the struct.
            int n = Math.Min(RouterOuterArray.Length, rt.InputIndex.Length);

            for (int i = 0; i < n; i++)
            {
                RouterOuterArray[i].Value = rt.InputIndex[i];
            }
        }

    }
}
