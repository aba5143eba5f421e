/*
 * Maps each entry of a level report packet to the value object it updates. The constructor walks
 * the topology and, for each vertex whose PIndex has a parameter in the current vertex, appends
 * slots to three parallel lists: the value to update, how to scale it, and the meter type. Each
 * branch appends the same count to all three lists, so slot i of each list describes packet entry
 * i. ProcessLevelValue then scales each short in the packet into its slot. GetLevelNotifyValue
 * finds a slot from a byte offset. The arrays are swapped and read under one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Basic.DspParams;
using static ZenriLor.Topo_S;

namespace Smart.Basic.NetData
{
    /// <summary>
    /// 电平脉冲数据包处理类
    /// </summary>
    public class MeterLevelReportProcess
    {

        /// <summary>
        /// Guards the three slot arrays, so a packet is never processed against a half-built set of
        /// arrays.
        /// </summary>
        object lockOjb = new object();
        // 常规电平Value的集合 (单位需要转换,则Value还需要做计算转换)
        INotifyValue[] LevelValues = new INotifyValue[] {};

        // 是否需要转换单位
        LevelCalculateType[] LevelsIsNeedConvertToFloat = new LevelCalculateType[]{};


        /// <summary>
        /// 00-啥都不是
        /// 01-直接补+20
        /// 02-由block交接需要补+20
        /// 03-block交接不需要补20
        /// </summary>
        enum LevelCalculateType
        {
            /// <summary>
            /// The values are handled by ProcessLevelValue: None stores the short as it is,
            /// Subjoin20 adds 2000, FloatSubjoin20 divides by 100 and adds 20, and FloatSubjoin
            /// only divides by 100. The constructor never assigns FloatSubjoin.
            /// </summary>
            None,
            Subjoin20,
            FloatSubjoin20,
            FloatSubjoin,
        }

        /// <summary>
        /// Parallel to LevelValues; only meter slots carry a real type, and it selects the input or
        /// output path when FloatSubjoin20 is applied.
        /// </summary>
        MeterType[] MeterTypeArray = new MeterType[] { };

        public MeterLevelReportProcess(topoGraph_t topo)
        {
            var levelValues = new List<INotifyValue>();
            var isNeedConvertToFloat = new List<LevelCalculateType>();
            var meterTypeList = new List<MeterType>();
            int i = 0;
            // 查找拓扑中需要上报电平数据的参数,并记录其电平值对象及转换类型
            foreach (var proc in topo.VertexArray)
            {
                #region 找到电平对象时,将其加入各个集合表示并添加制定的标志
                // Vertices with no parameter in the current vertex, or whose parameter matches
                // none of the branches below, add no slots, so they take no place in the packet.
                if (VertexCollectionManager.CurrentVertex.IndexToParamDic.ContainsKey(proc.PIndex))
                {

                    // METER
                    if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is Meter)
                    {
                        var meter = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as Meter;

                        // Meter slots all use FloatSubjoin20 and take the meter's own Type, one
                        // per level value.
                        levelValues.AddRange(meter.LevelValue.ToArray());
                        isNeedConvertToFloat.AddRange(meter.LevelValue.Select((l) =>
                        {
                            return LevelCalculateType.FloatSubjoin20;
                        }).ToArray());

                        // The loop runs once per value just added, so it adds one meter type per
                        // level value and keeps the lists aligned.
                        for (int num = levelValues.Count - meter.LevelValue.ToArray().Count();
                            num < levelValues.Count; num++)
                        {
                            i++;
                            meterTypeList.Add(meter.Type.Value);
                        }
                    }
                    // DUCKER
                    else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is Ducker)
                    {
                        var ducker = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as Ducker;
                        // A ducker adds one slot: its reduction, stored without scaling.
                        levelValues.Add(ducker.Reduction);
                        isNeedConvertToFloat.Add(LevelCalculateType.None);
                        meterTypeList.Add(MeterType.None);

                        for (int num = levelValues.Count - 1;
                            num < levelValues.Count; num++)
                        {
                            i++;
                        }

                    }
                    // ANC
                    else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is ANC)
                    {
                        var anc = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as ANC;
                        // An ANC adds five slots in this fixed order. Only LevelSense gets the
                        // +2000 offset.
                        levelValues.AddRange(new INotifyValue[] { anc.Gain, anc.LevelSense, anc.HighGain, anc.LowGain, anc.GapStatus });
                        isNeedConvertToFloat.AddRange(new LevelCalculateType[]{
                            LevelCalculateType.None,
                            LevelCalculateType.Subjoin20,
                            LevelCalculateType.None,
                            LevelCalculateType.None,
                            LevelCalculateType.None});

                        for (int num = levelValues.Count - 5;
                            num < levelValues.Count; num++)
                        {
                            meterTypeList.Add(MeterType.None);
                            i++;
                        }
                    }
                    // SPEECH
                    else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is Speech)
                    {
                        var speech = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as Speech;
                        
                        int j = 0;
                        speech.ChanSpeechList.ForEach((csp) =>
                        {
                            // Only the first MaxChannelCount channels get a slot. j still counts
                            // past the limit, so later channels are skipped.
                            if (j < Configuration.BasicConfig.MaxChannelCount)
                            {
                                levelValues.AddRange(new INotifyValue[] { csp.IsClose });
                                Console.WriteLine("Speech:{0}, levelValues.Count:{1}", 1, levelValues.Count);
                                isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.None });
                                meterTypeList.Add(MeterType.None);
                            }
                            j++;

                        });

                    }
                    // AUTOMIXER
                    else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is AutoMixer)
                    {
                        var autoMixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as AutoMixer;

                        int j = 0;
                        autoMixer.ChanList.ForEach((cam) =>
                        {

                            // Each auto mixer channel adds two slots: the input meter with +2000
                            // and the gain meter as it is.
                            levelValues.AddRange(new INotifyValue[] { cam.MixInMeter, cam.MixGainMeter });
                            Console.WriteLine("AutoMixer:{0}, levelValues.Count:{1}", 2, levelValues.Count);
                            isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.Subjoin20, LevelCalculateType.None});
                            meterTypeList.Add(MeterType.None);
                            meterTypeList.Add(MeterType.None);
                            j++;

                        });

                        for (int num = levelValues.Count - 2;
                            num < levelValues.Count; num++)
                        {
                            i++;
                        }
                    }

                    // Expander
                    else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is Expander)
                    {
                        var expander = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as Expander;
                        levelValues.Add(expander.GR);
                        isNeedConvertToFloat.Add(LevelCalculateType.None);
                        for (int num = levelValues.Count - 1;
                            num < levelValues.Count; num++)
                        {
                            meterTypeList.Add(MeterType.None);
                            i++;
                        }

                    }
                    // 压缩器
                    else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is Compress)
                    {
                        var compress = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as Compress;
                        // The third slot is null. It still takes up a packet entry, but
                        // ProcessLevelValue skips it. AGC and the limiter use the same three-slot
                        // layout.
                        levelValues.AddRange(new INotifyValue[] { compress.GR, compress.OutputMeter, null });
                        isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.None, LevelCalculateType.Subjoin20, LevelCalculateType.None });

                        for (int num = levelValues.Count - 3;
                            num < levelValues.Count; num++)
                        {
                            meterTypeList.Add(MeterType.None);
                            i++;
                        }
                    }
                    // AGC
                    else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is AGC)
                    {
                        var agc = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as AGC;
                        levelValues.AddRange(new INotifyValue[] { agc.InputMeter, agc.OuputMeter, null });
                        isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.Subjoin20, LevelCalculateType.Subjoin20, LevelCalculateType.None });

                        for (int num = levelValues.Count - 3;
                            num < levelValues.Count; num++)
                        {
                            meterTypeList.Add(MeterType.None);
                            i++;
                        }
                    }
                    // 限制器
                    else if (VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] is Limiter)
                    {
                        var limiter = VertexCollectionManager.CurrentVertex.IndexToParamDic[proc.PIndex] as Limiter;
                        levelValues.AddRange(new INotifyValue[] { limiter.EffectsDis, limiter.OutputMeter, null });
                        isNeedConvertToFloat.AddRange(new LevelCalculateType[] { LevelCalculateType.None, LevelCalculateType.Subjoin20, LevelCalculateType.None });

                        for (int num = levelValues.Count - 3;
                            num < levelValues.Count; num++)
                        {
                            meterTypeList.Add(MeterType.None);
                            i++;
                        }
                    }

                }
                #endregion
            }
            // The three arrays are replaced together so a concurrent ProcessLevelValue sees either
            // the old set or the new one.
            lock (lockOjb)
            {
                LevelValues = levelValues.ToArray();
                LevelsIsNeedConvertToFloat = isNeedConvertToFloat.ToArray();
                MeterTypeArray = meterTypeList.ToArray();
            }
        }

        /// <summary>
        /// 处理接收的包，解析含有电平数据参数的数值
        /// </summary>
        /// <param name="codeData"></param>
        public void ProcessLevelValue(ZenriLor.Protocal.CorePackData codeData)
        {
            // objData must hold a short[] with one entry per slot. msg_ack supplies the
            // per-channel flags that isPre tests.
            short[] ShortArray = (short[])codeData.objData;
            uint msg_ack = codeData.NetMsg.msg_ack;

            lock (lockOjb)
            {
                // Stops at the shorter of the slot table and the packet, so extra entries on
                // either side are ignored.
                for (int i = 0; i < MeterTypeArray.Length && i < ShortArray.Length; i++)
                {
                    if (LevelValues[i] != null)
                    {
                        if (LevelsIsNeedConvertToFloat[i] == LevelCalculateType.None)
                        {
                            LevelValues[i].Value = ShortArray[i];
                        }
                        else if (LevelsIsNeedConvertToFloat[i] == LevelCalculateType.Subjoin20)
                        {
                            // Adds 2000 and caps at 32767. For example, -6000 becomes -4000, and
                            // 31000 is capped at 32767.
                            LevelValues[i].Value = Math.Min(32767, ShortArray[i] + 2000);
                        }
                        else if (LevelsIsNeedConvertToFloat[i] == LevelCalculateType.FloatSubjoin20)
                        {
                            if (MeterTypeArray[i] == MeterType.MainFormInput)//输入
                            {
                                // With a packet of 100 entries and i = 3, preIndex is 3 + 68 = 71.
                                // The alternate reading comes from the last 32 entries, offset by
                                // the slot index.
                                int preIndex = i + (ShortArray.Length - 32);
                                // The input flag for slot i is bit i of the low 16 bits of
                                // msg_ack. Slots 15 and up all share bit 15.
                                if (isPre( (int)msg_ack, i, true ))
                                {
                                    // If preIndex is out of range, the value is left unchanged for
                                    // this packet. Otherwise -3000 becomes -30 + 20 = -10.
                                    if (preIndex >= 0 && preIndex < ShortArray.Length)
                                    {
                                        LevelValues[i].Value = Math.Min(32767f, ShortArray[preIndex] / 100f + 20); //输入
                                    }
                                }
                                else
                                {
                                    LevelValues[i].Value = Math.Min(32767f, ShortArray[i] / 100f + 20);

                                }
                            }
                            else if (MeterTypeArray[i] == MeterType.MainFormOutput)//输出
                            {
                                // The output flag comes from the high 16 bits, numbered from i
                                // minus (length - 48). With 100 entries and i = 60 that is 8,
                                // which is bit 24 of msg_ack. A negative result falls to the
                                // default case.
                                if (isPre( (int)msg_ack, i - (ShortArray.Length - 48), false ))
                                {
                                    // Reads 32 entries further on; if that is past the end, the
                                    // value stays as it was.
                                    if (i + 32 < ShortArray.Length)
                                    {
                                        LevelValues[i].Value = Math.Min(32767f, ShortArray[i + 32] / 100f + 20);
                                    }
                                }
                                else
                                {
                                    LevelValues[i].Value = Math.Min(32767f, ShortArray[i] / 100f + 20);
                                }
                            }
                            else
                            {
                                LevelValues[i].Value = Math.Min(32767f, ShortArray[i] / 100f + 20);
                            }
                        }
                        else if (LevelsIsNeedConvertToFloat[i] == LevelCalculateType.FloatSubjoin)
                        {
                            // Divides by 100 with no offset and caps the result at 32767.
                            LevelValues[i].Value = Math.Min(32767f, ShortArray[i] / 100f);
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Tests one flag bit of tag. num 0..14 selects that bit, and any other num, including a
        /// negative one, selects bit 15.
        /// </summary>
        private bool isPre(int tag, int num,bool isInput)
        {
            int targ = 0;
            if (isInput)
            {
                // For inputs, the low 16 bits are used. For example, with tag 0x00050004 and num
                // 2, 0x0004 is set and the result is true.
                switch (num)
                {
                    case 0: targ = tag & 0x0001; break;
                    case 1: targ = tag & 0x0002; break;
                    case 2: targ = tag & 0x0004; break;
                    case 3: targ = tag & 0x0008; break;
                    case 4: targ = tag & 0x0010; break;
                    case 5: targ = tag & 0x0020; break;
                    case 6: targ = tag & 0x0040; break;
                    case 7: targ = tag & 0x0080; break;
                    case 8: targ = tag & 0x0100; break;
                    case 9: targ = tag & 0x0200; break;
                    case 10: targ = tag & 0x0400; break;
                    case 11: targ = tag & 0x0800; break;
                    case 12: targ = tag & 0x1000; break;
                    case 13: targ = tag & 0x2000; break;
                    case 14: targ = tag & 0x4000; break;
                    default: targ = tag & 0x8000; break;
                }
            }
            else
            {
                // For outputs, the high half is moved down first. The sign bit carried in by the
                // shift lies outside the 16-bit masks below, so it has no effect. With tag
                // 0x00050004 and num 0, 5 & 1 is set and the result is true.
                tag >>= 16;
                switch (num)
                {
                    case 0:targ = tag & 0x0001;break;
                    case 1:targ = tag & 0x0002;break;
                    case 2:targ = tag & 0x0004;break;
                    case 3:targ = tag & 0x0008;break;
                    case 4:targ = tag & 0x0010;break;
                    case 5:targ = tag & 0x0020;break;
                    case 6:targ = tag & 0x0040;break;
                    case 7:targ = tag & 0x0080;break;
                    case 8:targ = tag & 0x0100;break;
                    case 9:targ = tag & 0x0200;break;
                    case 10:targ = tag & 0x0400;break;
                    case 11:targ = tag & 0x0800;break;
                    case 12:targ = tag & 0x1000;break;
                    case 13:targ = tag & 0x2000;break;
                    case 14:targ = tag & 0x4000;break;
                    default:targ = tag & 0x8000;break;
                }
            }
            // Any nonzero masked value gives true.
            return Convert.ToBoolean(targ);
        }

        /// <summary>
        /// 根据传入的P_index值得到对应的电平对象
        /// </summary>
        /// <param name="valueOffset"></param>
        /// <returns></returns>
        public INotifyValue GetLevelNotifyValue(int valueOffset)
        {
            // valueOffset counts bytes and each entry is a 2-byte short, so offset 6 gives slot 3.
            // A negative or out-of-range offset returns null, and so does a placeholder slot.
            if (valueOffset < 0 || valueOffset / 2 >= LevelValues.Length)
                return null;
            return LevelValues[valueOffset / 2];
        }

    }
}
