/*
 * Builds the lookup tables that tie each configured DSP module to its process type, process index,
 * MCU channel range and meter range. ParseDspConfig walks BasicConfig.DspConfigs and drops modules
 * that the version type excludes. It records every compile index against the module name and
 * derives the process index from the module's first custom property, with topology and version
 * corrections.
 */
using System;
using System.Collections.Generic;

using LorviNo.Common;

namespace LorviNo.Lib
{
    internal class Helper
    {
        /// <summary>
        /// Both dictionaries are filled in place. Only _procTypeIndexDic is null-checked, so
        /// _procIndexTypeDic must be non-null whenever it is. A DspName seen twice makes
        /// Dictionary.Add throw at the end of the loop.
        /// </summary>
        public static void ParseDspConfig(Dictionary<string, ProcTypeIndexStruct> _procTypeIndexDic, Dictionary<int, string> _procIndexTypeDic, int versiontype)
        {
            if(_procTypeIndexDic != null)
            {
                List<DspConfig> DspConfigs = BasicConfig.DspConfigs;

                foreach (DspConfig item in DspConfigs)
                {
                    ProcTypeIndexStruct newProcTypeIndexStruct = new ProcTypeIndexStruct();

                    if (versiontype == 1 || versiontype == 13)
                    {
                        if (item.DspName == "INPEQ5")
                        {
                            continue;
                        }
                    }
                    if (versiontype == 2)
                    {
                        if (item.DspName == "OUTPEQ8")         
                        {
                            continue;
                        }
                    }

                    // A compile index already in the table keeps its first module name.
                    // channel_start and channel_end take the first and last compile index; with an
                    // empty CompileIndex the loop never runs and both stay 0.
                    foreach (int compileIndex in item.CompileIndex)
                    {
                        if (!_procIndexTypeDic.ContainsKey(compileIndex))
                        {
                            _procIndexTypeDic.Add(compileIndex, item.DspName);
                        }
                        newProcTypeIndexStruct.channel_start = item.CompileIndex[0];
                        newProcTypeIndexStruct.channel_end = item.CompileIndex[item.CompileIndex.Length - 1];
                    }

                    newProcTypeIndexStruct.procTypeID = item.CompileType;
                    if (item.CustomPropertys.Count > 0)
                    {
                        // A Router in topology type 5 or above, except 6, 18 and 19, keeps the
                        // property value, except that 1 becomes 0 and 7 becomes 1. Every other
                        // case subtracts one. Example: value 7 gives 1 for such a Router and 6
                        // anywhere else.
                        if (item.DspType == "Router" && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6 &&
                           Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType >= 5 && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18 && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19)
                        {
                            if (Convert.ToInt32(item.CustomPropertys[0].Value) == 1)
                            {
                                newProcTypeIndexStruct.procIndex = 0;
                            }
                            else if (Convert.ToInt32(item.CustomPropertys[0].Value) == 7)
                            {
                                newProcTypeIndexStruct.procIndex = 1;
                            }
                            else
                            {
                                newProcTypeIndexStruct.procIndex = Convert.ToInt32(item.CustomPropertys[0].Value);
                            }
                        }
                        else
                        {
                            newProcTypeIndexStruct.procIndex = Convert.ToInt32(item.CustomPropertys[0].Value) - 1;
                        }
                        // These overrides run after the general rule, so OUTPEQ8 under version
                        // types 1 and 13 and OUTPEQ31 under version type 2 get index 0 whenever
                        // they have a custom property.
                        if (versiontype == 1 || versiontype == 13)
                        {
                            if (item.DspName == "OUTPEQ8")
                            {
                                newProcTypeIndexStruct.procIndex = 0;
                            }
                        }
                        if (versiontype == 2 && item.DspName == "OUTPEQ31")
                        {
                            newProcTypeIndexStruct.procIndex = 0;
                        }
                    }
                    // The meter range comes from the first and last elements of the second
                    // property's Value; without a second property both meter fields stay 0.
                    if (item.CustomPropertys.Count > 1)
                    {
                        newProcTypeIndexStruct.meter_start = Convert.ToInt32(item.CustomPropertys[1].Value[0]);
                        newProcTypeIndexStruct.meter_end = Convert.ToInt32(item.CustomPropertys[1].Value[item.CustomPropertys[1].Value.Length - 1]);
                    }
                    _procTypeIndexDic.Add(item.DspName, newProcTypeIndexStruct);
                }
            }
        }
    }
}
