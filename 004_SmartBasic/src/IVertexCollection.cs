/*
 * Turns a notifying value, alone or with an explicit value, into cmd_data with a success flag, and
 * exposes parameter lists keyed by string.
 */
using System.Collections.Generic;
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;

namespace Smart.Basic
{
    public interface IVertexCollection
    {
        bool GetCommandDataByNotifyValue(INotifyValue nv, out cmd_data cmdData);
      bool GetCommandDataByNotifyValue(INotifyValue nv, object value, out cmd_data cmdData);
      Dictionary<string, List<BaseParam>> DspParamDic { get; }
       
       
    }
}
