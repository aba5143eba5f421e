/*
 * Builds view-data objects for the UI out of a dictionary of DSP parameter blocks. The dictionary
 * is keyed by block name, and each list is either indexed by channel or holds one shared block at
 * index 0. A static table maps each view-data type to a builder delegate of one of two shapes:
 * per-channel builders take a channel number, and whole-device builders do not. The public
 * GetViewData and GetBackUpViewData methods look up the builder for T and run it against either
 * the current vertex's parameters or the reset backup. Per-channel builders first turn the UI
 * channel number into a list index through GetInputChan or GetOutputChan, whose result depends on
 * the module's TopoType and channel counts. Many builders also choose between the AllMixer and
 * AllMixerEx blocks by TopoType.
 */
using System;
using System.Collections.Generic;
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.Basic.Configuration;
using Smart.WinUI.View;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// Every member is static, and the builder table is the only state kept between calls, so the
    /// class needs no instance and no setup beyond its static constructor.
    /// </summary>
    public class ViewDataService
    {
        /// <summary>
        /// The key is the concrete view-data type. The value is either a Func taking (dictionary,
        /// channel) or a Func taking only the dictionary. The stored delegate shape is what
        /// IsChanViewData and the two private GetViewData overloads test, so the shape a type is
        /// registered with fixes which public overload can build it.
        /// </summary>
        private static Dictionary<Type, Delegate> ViewDataFuncDic = new Dictionary<Type, Delegate>();
        /// <summary>
        /// Runs once, before the class is first used. Dictionary.Add throws on a repeated key, so
        /// each view-data type may be registered only once, and such an exception here would
        /// surface as a type-initialization failure of the whole service. Registrations whose Func
        /// includes an int are the per-channel builders; the others are whole-device builders. A
        /// type that is not registered here makes every GetViewData call for it return null.
        /// </summary>
        static ViewDataService()
        {
            ViewDataFuncDic.Add(typeof(InputViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetInputViewData));
            ViewDataFuncDic.Add(typeof(OutputViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetOutputViewData));
            ViewDataFuncDic.Add(typeof(DCAViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetDCAViewData));
            ViewDataFuncDic.Add(typeof(GroupViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetGroupViewData));
            ViewDataFuncDic.Add(typeof(InputSourceViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetInputSourceViewData));
            ViewDataFuncDic.Add(typeof(EQViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetEQViewData));
            ViewDataFuncDic.Add(typeof(GEQViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetGEQViewData));
            ViewDataFuncDic.Add(typeof(ExpanderViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetExpanderViewData));
            ViewDataFuncDic.Add(typeof(CompressViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetCompressViewData));
            ViewDataFuncDic.Add(typeof(AGCViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetAGCViewData));
            ViewDataFuncDic.Add(typeof(OutputSensitivityViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetOutputSensitivityViewData));
            ViewDataFuncDic.Add(typeof(VoiceBoxManagerViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetVoiceBoxManagerViewData));
            ViewDataFuncDic.Add(typeof(VoiceBoxManagerViewData3), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetVoiceBoxManagerViewData3));
            ViewDataFuncDic.Add(typeof(LimiterViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetLimiterViewData));
            ViewDataFuncDic.Add(typeof(AllMixerViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetAllMixerViewData));
            ViewDataFuncDic.Add(typeof(DAllMixerViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetDAllMixerViewData));
            ViewDataFuncDic.Add(typeof(ANCViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetANCViewData));
            ViewDataFuncDic.Add(typeof(DuckerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetDuckerViewData));
            ViewDataFuncDic.Add(typeof(AutoMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAutoMixerViewData));
            ViewDataFuncDic.Add(typeof(ANSViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetANSViewData));
            ViewDataFuncDic.Add(typeof(InAFCMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAFCMixerViewData));
            ViewDataFuncDic.Add(typeof(InANSMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInANSMixerViewData));
            ViewDataFuncDic.Add(typeof(LocalAECMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetLocalAECMixerViewData));
            ViewDataFuncDic.Add(typeof(AECViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAECViewData));
            ViewDataFuncDic.Add(typeof(RemoteAECMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetRemoteAECMixerViewData));
            ViewDataFuncDic.Add(typeof(SpeechViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetSpeechViewData));
        }

        /// <summary>
        /// True when the type's builder takes a channel number (per-channel view data).
        /// </summary>
        public static bool IsChanViewData(Type type)
        {
            // ContainsKey runs first, so an unregistered type reports false instead of the indexer
            // throwing KeyNotFoundException. The "is" test checks the exact delegate type, so a
            // registered whole-device builder also reports false.
            return ViewDataFuncDic.ContainsKey(type) && ViewDataFuncDic[type] is Func<Dictionary<string, List<BaseParam>>, int, IViewData>;
        }

        /// <summary>
        /// Whole-device lookup against the live parameters of
        /// VertexCollectionManager.CurrentVertex. It returns null for an unregistered T. T must
        /// have been registered without a channel parameter, as the private overload requires.
        /// </summary>
        public static T GetViewData<T>() where T : class, IViewData, new()
        {
            return GetViewData<T>(VertexCollectionManager.CurrentVertex.DspParamDic);
        }

        /// <summary>
        /// Runs the same builder as GetViewData&lt;T&gt;() against
        /// ParamResetService.DspParamBackupDic instead. The result therefore wraps the backup's
        /// parameter objects, not the current vertex's.
        /// </summary>
        public static T GetBackUpViewData<T>() where T : class, IViewData, new()
        {
            return GetViewData<T>(ParamResetService.DspParamBackupDic);
        }

        /// <summary>
        /// Per-channel lookup on the current vertex. chanNumber is the UI channel number, and each
        /// builder does its own remapping to a list index.
        /// </summary>
        public static T GetViewData<T>(int chanNumber) where T : class, IViewData, new()
        {
            return GetViewData<T>(VertexCollectionManager.CurrentVertex.DspParamDic, chanNumber);
        }

        /// <summary>
        /// Per-channel lookup on the backup dictionary, with the same channel remapping as the live
        /// version, so one channel can be compared or restored against the reset copy.
        /// </summary>
        public static T GetBackUpViewData<T>(int chanNumber) where T : class, IViewData, new()
        {
            return GetViewData<T>(ParamResetService.DspParamBackupDic, chanNumber);
        }

        /// <summary>
        /// Shared core of the whole-device lookups: it finds the builder by typeof(T) and casts the
        /// stored delegate back to the dictionary-only shape.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic) where T : class, IViewData, new()
        {
            Type type = typeof(T);
            if (ViewDataFuncDic.ContainsKey(type))
            {
                // If T was registered as a per-channel builder, the "as" cast yields null and
                // invoking it throws NullReferenceException. Callers must therefore pick the
                // overload that matches IsChanViewData. The final "as T" succeeds for every
                // registered type because each builder returns the type it is keyed by.
                var func = ViewDataFuncDic[type] as Func<Dictionary<string, List<BaseParam>>, IViewData>;
                return func(dspParamDic) as T;
            }
            return null;
        }

        /// <summary>
        /// Channel counterpart of the private overload above. It passes chanNumber through
        /// unchanged, and the builder applies any input or output remapping.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber) where T : class, IViewData, new()
        {
            Type type = typeof(T);
            if (ViewDataFuncDic.ContainsKey(type))
            {
                // A whole-device registration makes this cast yield null, so the call below
                // throws. Per-channel types must come through the int overloads only.
                var func = ViewDataFuncDic[type] as Func<Dictionary<string, List<BaseParam>>, int,IViewData>;
                return func(dspParamDic,chanNumber) as T;
            }
            return null;
        }

        /// <summary>
        /// Maps a UI input channel number to the index used in the per-channel input lists
        /// (InputSource, GEN, INPEQ5, INPEQ31, Expander, Compress, AGC) and in the InMeter level
        /// array. Only a few TopoType and InChnnNum combinations shift the number, and only above a
        /// cutoff, so low channels keep their number and higher ones jump over a gap of indices.
        /// Every other combination passes the number through. Negative or out-of-range numbers are
        /// not checked here.
        /// </summary>
        public static int GetInputChan(int chanNumber)
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6)
            {
                // TopoType 6 with 13 inputs: channels 0–9 keep their number, 10 becomes 11 and 12
                // becomes 13, so index 10 is never used.
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 13)
                {
                    if (chanNumber > 9)
                    {
                        return chanNumber + 1;
                    }
                }
                else if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 5)
                {
                    // TopoType 6 with 5 inputs: channels 0 and 1 stay, 2 becomes 11 and 4 becomes
                    // 13, so indices 2–10 are skipped.
                    if (chanNumber > 1)
                    {
                        return chanNumber + 9;
                    }
                }
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 9)
            {
                // TopoType 9 with 6 inputs: channels 0–3 stay, 4 becomes 12 and 5 becomes 13.
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 6 && chanNumber > 3)
                {
                    return chanNumber + 8;
                }
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 10)
            {
                // TopoType 10 with 10 inputs: channels 0–7 stay, 8 becomes 12 and 9 becomes 13.
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 10 && chanNumber > 7)
                {
                    return chanNumber + 4;
                }
            }
            return chanNumber;
        }

        /// <summary>
        /// Always reads the current vertex, never the backup. The "as" cast yields null if entry 0
        /// is not a Meter, and a missing "InMeter" key throws KeyNotFoundException.
        /// </summary>
        public static Meter GetInputMeter()
        {
            Meter meter = VertexCollectionManager.CurrentVertex.DspParamDic["InMeter"][0] as Meter;
            return meter;
        }

        #region Input

        /// <summary>
        /// Every lookup (InputSource, GEN and the meter's LevelValue) uses the mapped index, but
        /// ChanNumber stores the caller's unmapped number. The UI keeps its own numbering while the
        /// bound values come from the shifted slot. For example, with TopoType 9, 6 inputs and
        /// chanNumber 4, the code reads InputSource[12] and LevelValue[12] and reports ChanNumber
        /// 4.
        /// </summary>
        private static InputViewData GetInputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int chanIndex = GetInputChan(chanNumber);
            Inputter inpParam = dspParamDic["InputSource"][chanIndex] as Inputter;
            Meter inMeter = dspParamDic["InMeter"][0] as Meter;
            // This direct cast throws InvalidCastException when the GEN entry is another type. The
            // "as" casts above instead give null, which fails at the first member access.
            GEN genParam = (GEN)dspParamDic["GEN"][chanIndex];
            InputViewData data = new InputViewData
                                 {
                                     InpParam = inpParam,
                                     GenParam = genParam,
                                     MeterValue = inMeter.LevelValue[chanIndex],
                                     ChanName = inpParam.Alias,
                                     ChanGain = inpParam.ChanGain,
                                     Sensitivity = inpParam.Sensitivity,
                                     IsPreMeter = inpParam.IsPre,
                                     ValidChanGain = inpParam.ValidChanGain,
                                     ChanNumber = chanNumber,
                                     Mute = inpParam.Mute,
                                 };
            return data;
        }
        #endregion

        #region Group
        private static GroupViewData GetGroupViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Group and DCA lists are indexed by chanNumber as given, with no input or output
            // remapping.
            Grouper grouperParam = dspParamDic["Group"][chanNumber] as Grouper;
            GroupViewData data = new GroupViewData
            {
                GrouperParam = grouperParam,
                ChanNumber = chanNumber
            };
            return data;
        }
        #endregion

        #region DCA
        private static DCAViewData GetDCAViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Same shape as the group builder: one DCA block per channel, taken at the unmapped
            // index.
            DCAer dcaerParam = dspParamDic["DCA"][chanNumber] as DCAer;
            DCAViewData data = new DCAViewData
            {
                DCAerParam = dcaerParam,
                ChanNumber = chanNumber
            };
            return data;
        }
        #endregion

        #region Output
        /// <summary>
        /// Output builders map through GetOutputChan. The level comes from OutMeter3's LevelValue
        /// at the mapped index, while ChanNumber keeps the caller's number.
        /// </summary>
        private static OutputViewData GetOutputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int chanIndex = GetOutputChan(chanNumber);
            Outputter outputParam = dspParamDic["Output"][chanIndex] as Outputter;
            Meter meterParam = dspParamDic["OutMeter3"][0] as Meter;
            OutputViewData data = new OutputViewData
            {
                MeterValue = meterParam.LevelValue[chanIndex],
                ChanName = outputParam.Alias,
                ChanGain = outputParam.ChanGain,
                Sensitivity = outputParam.Sensitivity,
                IsPreMeter = outputParam.IsPre,
                ChanNumber = chanNumber,
                ValidChanGain = outputParam.ValidChanGain,
                Mute = outputParam.Mute
            };
            return data;
        }
        #endregion

        #region InputSource
        private static InputSourceViewData GetInputSourceViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Maps the channel once and uses the same index for InputSource, GEN and both router
            // banks.
            int chanIndex = GetInputChan(chanNumber);
            Inputter inpParam = (Inputter)dspParamDic["InputSource"][chanIndex];
            GEN genParam = (GEN)dspParamDic["GEN"][chanIndex];
            // The InRouter output array holds two banks of MaxChannelCount entries. The channel's
            // first-bank entry goes to MeterRefInRouterValue, and the entry exactly one bank later
            // goes to OutputRefInRouterValue. For example, mapped index 3 reads entries 3 and 3 +
            // MaxChannelCount.
            Router inRouter = (Router)dspParamDic["InRouter"][0];
            NotifyValue<int> pitchValue = inRouter.RouterOuterArray[chanIndex];
            NotifyValue<int> inputRouterValue = inRouter.RouterOuterArray[chanIndex + BasicConfig.MaxChannelCount];
            InputSourceViewData data = new InputSourceViewData
            {
                InpParam = inpParam,
                GenParam = genParam,
                ChanNumber = chanNumber,
                MeterRefInRouterValue = pitchValue,
                OutputRefInRouterValue = inputRouterValue
            };
            // ChanNo receives the mapped index while ChanNumber keeps the unmapped one, so the
            // view has both. ChanNo must already exist on a new InputSourceViewData.
            data.ChanNo.Value = chanIndex;
            // Tel and IsPitch are gathered for the first 16 InputSource entries whatever channel
            // was asked for, so the list must hold at least 16 entries. This fixed 16 does not
            // follow MaxChannelCount.
            data.TelValues = new NotifyValue<bool>[16];
            data.PitchValues = new NotifyValue<bool>[16];
            for (int i = 0; i < 16; i++)
            {
                data.TelValues[i] = ((Inputter)dspParamDic["InputSource"][i]).Tel;
                data.PitchValues[i] = ((Inputter)dspParamDic["InputSource"][i]).IsPitch;
            }
            return data;
        }
        #endregion

        #region EQ
        private static EQViewData GetEQViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The parametric EQ for an input channel is the INPEQ5 block at the mapped index.
            int chanIndex = GetInputChan(chanNumber);
            Equalizer_P eqParam = (Equalizer_P)dspParamDic["INPEQ5"][chanIndex];
            EQViewData data = new EQViewData
            {
                EqParam = eqParam,
                ChanNumber = chanNumber,
            };
            return data;
        }
        #endregion

        #region GEQ
        /// <summary>
        /// Returns the graphic EQ block itself, plus a list of per-band Filter objects derived from
        /// it for display.
        /// </summary>
        private static GEQViewData GetGEQViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int chanIndex = GetInputChan(chanNumber);
            Equalizer_G geqParam = (Equalizer_G)dspParamDic["INPEQ31"][chanIndex];
            GEQViewData data = new GEQViewData
            {
                GEqParam = geqParam,
                ChanNumber = chanNumber
            };
            // Adds one Filter per band in GEQGain. Each filter carries that band's gain, the
            // block's shared Bandwidth as its Q and bypass off. Filters are appended, so
            // data.GEQFilter must already be non-null on a new GEQViewData, and an empty GEQGain
            // leaves it empty.
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
                // The cast makes the assignment target BaseParam's ChnnIndex member. It receives
                // the mapped index, not the UI channel number.
                Filter filter = new Filter();
                ((BaseParam)filter).ChnnIndex = chanIndex;
                filter.Gain = geqParam.GEQGain[i];
                filter.QValue = geqParam.Bandwidth;
                filter.ByPass.Value = false;
                data.GEQFilter.Add(filter);
            }
            return data;
        }
        #endregion

        #region Expander
        private static ExpanderViewData GetExpanderViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The Expander list is indexed by the mapped input index, like the other input
            // dynamics blocks.
            int chanIndex = GetInputChan(chanNumber);
            Expander expParam = (Expander)dspParamDic["Expander"][chanIndex];
            ExpanderViewData data = new ExpanderViewData
            {
                ExpParam = expParam,
                ChanNumber = chanNumber
            };
            return data;
        }
        #endregion

        #region Compress
        private static CompressViewData GetCompressViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Compressor block for the mapped input index. ChanNumber keeps the UI number.
            int chanIndex = GetInputChan(chanNumber);
            Compress comParam = (Compress)dspParamDic["Compress"][chanIndex];
            CompressViewData data = new CompressViewData
            {
                ComParam = comParam,
                ChanNumber = chanNumber
            };
            return data;
        }
        #endregion

        #region AGC
        private static AGCViewData GetAGCViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // AGC block for the mapped input index. ChanNumber keeps the UI number.
            int chanIndex = GetInputChan(chanNumber);
            AGC agcParam = (AGC)dspParamDic["AGC"][chanIndex];
            AGCViewData data = new AGCViewData
            {
                AgcParam = agcParam,
                ChanNumber = chanNumber
            };
            return data;
        }
        #endregion

        /// <summary>
        /// Maps a UI output channel number to the index used in the per-output lists (Output,
        /// XOVER, OUTPEQ8, OUTPEQ31, OutGain, Delay, Invert, Limiter, MixerGain) and in the output
        /// meters' level arrays, and to the output column of the all mixer. The TopoType groups are
        /// checked in order, and the first shift that applies returns. The two TopoType 6 checks
        /// are split by OutChnnNum (8 or 4), so at most one of them fires. Numbers that match no
        /// rule come back unchanged.
        /// </summary>
        public static int GetOutputChan(int chanNumber)
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 5)
            {
                // TopoType 5 shifts only channels 4 and 5, to 12 and 13. Every other channel
                // stays.
                if (chanNumber == 4 || chanNumber == 5)
                {
                    return chanNumber + 8;
                }
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 ||
                BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18)
            {
                // TopoType 6 or 18 with 8 outputs: channels 0–3 stay, 4 becomes 8 and 15 becomes
                // 19. Channels 16 and up fail the upper bound and pass through unchanged.
                if (BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum == 8)
                {
                    if (chanNumber > 3 && chanNumber < 16)
                    {
                        return chanNumber + 4;
                    }
                }
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19)
            {
                // TopoType 19 shifts every channel above 3 by four, with no upper bound. For
                // example, 4 becomes 8 and 20 becomes 24.
                if (chanNumber > 3)
                {
                    return chanNumber + 4;
                }
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6)
            {
                // TopoType 6 with 4 outputs: channels 0 and 1 stay, 2 becomes 8 and 3 becomes 9.
                if (BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum == 4)
                {
                    if (chanNumber > 1 && chanNumber < 16)
                    {
                        return chanNumber + 6;
                    }
                }
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 10 ||
                BasicConfig.ModuleConfig.ModuleInfo.TopoType == 11 ||
                BasicConfig.ModuleConfig.ModuleInfo.TopoType == 9)
            {
                // TopoTypes 9, 10 and 11 share one rule: channels 4 to 15 move up by eight, so 4
                // becomes 12 and 15 becomes 23, and 16 stays 16.
                if (chanNumber > 3 && chanNumber < 16)
                {
                    return chanNumber + 8;
                }
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 13)
            {
                // TopoType 13 keys this rule on InChnnNum, not OutChnnNum. With 4, channels 4–7
                // become 12–15, and 8 stays 8.
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 4)
                {
                    if (chanNumber > 3 && chanNumber < 8)
                    {
                        return chanNumber + 8;
                    }
                }
            }
            return chanNumber;
        }

        #region OutputSensitive
        private static OutputSensitivityViewData GetOutputSensitivityViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Sensitivity, Mute and Tel come from the mapped output. ChanNumber stays as given.
            int channInt = GetOutputChan(chanNumber);
            Outputter outputParam = (Outputter)dspParamDic["Output"][channInt];
            OutputSensitivityViewData data = new OutputSensitivityViewData
                                             {
                                                 SensitivityValue = outputParam.Sensitivity,
                                                 MuteValue = outputParam.Mute,
                                                 TelValue = outputParam.Tel,
                                                 ChanNumber = chanNumber
                                             };
            // TelValues covers the first 16 Output entries whatever channel was requested, so the
            // Output list must have at least 16 entries.
            data.TelValues = new NotifyValue<bool>[16];
            for (int i = 0; i < 16; i++)
            {
                data.TelValues[i] = ((Outputter)dspParamDic["Output"][i]).Tel;
            }
            return data;
        }
        #endregion

        #region Voicebox
        private static VoiceBoxManagerViewData GetVoiceBoxManagerViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // One mapped index selects the per-output blocks (XOVER, OUTPEQ8, OutGain, Delay,
            // Invert) and the level in the OutMeter1 and OutMeter2 arrays. For example, TopoType 5
            // with chanNumber 4 gives index 12, which reads XOVER[12] and LevelValue[12].
            int outChanNumber = GetOutputChan(chanNumber);
            XOVER xoverParam = (XOVER)dspParamDic["XOVER"][outChanNumber];
            Equalizer_P peqParam = (Equalizer_P)dspParamDic["OUTPEQ8"][outChanNumber];
            Gain gainParam = (Gain)dspParamDic["OutGain"][outChanNumber];
            Meter beforeSpeakerMeter = (Meter)dspParamDic["OutMeter1"][0];
            Meter afterSpeakerMeter = (Meter)dspParamDic["OutMeter2"][0];
            Router inputRouter = (Router)dspParamDic["InAllMixerRouter"][0];
            Router outputRouter = (Router)dspParamDic["OutGainRouter"][0];
            Delay delayParam = (Delay)dspParamDic["Delay"][outChanNumber];
            Inverter invertParam = (Inverter)dspParamDic["Invert"][outChanNumber];
            // Both routers are read as two banks of MaxChannelCount entries: the entry at the
            // mapped index and the one at mapped index + MaxChannelCount. InAllMixerRouter fills
            // SpeakerPreRouterValues and OutGainRouter fills SpeakerPostRouterValues.
            // VoiceBoxChannel is the same first-bank OutGainRouter entry as
            // SpeakerPostRouterValues[0]. ChanNumber keeps the caller's number.
            VoiceBoxManagerViewData data = new VoiceBoxManagerViewData
                                           {
                                               InverterParam = invertParam,
                                               XoverParam = xoverParam,
                                               PeqParam = peqParam,
                                               GainParam = gainParam,
                                               DelayParam = delayParam,
                                               SpeakerPreRouterValues = new[] { inputRouter.RouterOuterArray[outChanNumber], inputRouter.RouterOuterArray[outChanNumber + BasicConfig.MaxChannelCount] },
                                               SpeakerPostRouterValues = new[] { outputRouter.RouterOuterArray[outChanNumber], outputRouter.RouterOuterArray[outChanNumber + BasicConfig.MaxChannelCount] },
                                               VoiceBoxChannel = outputRouter.RouterOuterArray[outChanNumber],
                                               BeforeSpeakerMeterValue = beforeSpeakerMeter.LevelValue[outChanNumber],
                                               AfterSpeakerMeterValue = afterSpeakerMeter.LevelValue[outChanNumber],
                                               ChanNumber = chanNumber
                                           };
            return data;
        }
        /// <summary>
        /// Graphic-EQ variant of the speaker view: OUTPEQ31 takes the place of OUTPEQ8, and a
        /// per-band filter list is added.
        /// </summary>
        private static VoiceBoxManagerViewData3 GetVoiceBoxManagerViewData3(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The parameter is overwritten with the mapped index, so every later lookup and the
            // returned ChanNumber use that index. Unlike GetVoiceBoxManagerViewData, ChanNumber
            // here is the mapped value: with TopoType 5, chanNumber 5 yields ChanNumber 13.
            chanNumber = GetOutputChan(chanNumber);
            XOVER xoverParam = (XOVER)dspParamDic["XOVER"][chanNumber];
            Equalizer_G geqParam = (Equalizer_G)dspParamDic["OUTPEQ31"][chanNumber];
            Gain gainParam = (Gain)dspParamDic["OutGain"][chanNumber];
            Meter beforeSpeakerMeter = (Meter)dspParamDic["OutMeter1"][0];
            Meter afterSpeakerMeter = (Meter)dspParamDic["OutMeter2"][0];
            Router inputRouter = (Router)dspParamDic["InAllMixerRouter"][0];
            Router outputRouter = (Router)dspParamDic["OutGainRouter"][0];
            Delay delayParam = (Delay)dspParamDic["Delay"][chanNumber];
            Inverter invertParam = (Inverter)dspParamDic["Invert"][chanNumber];
            VoiceBoxManagerViewData3 data = new VoiceBoxManagerViewData3
            {
                InverterParam = invertParam,
                XoverParam = xoverParam,
                GEqParam = geqParam,
                GainParam = gainParam,
                DelayParam = delayParam,
                SpeakerPreRouterValues = new[] { inputRouter.RouterOuterArray[chanNumber], inputRouter.RouterOuterArray[chanNumber + BasicConfig.MaxChannelCount] },
                SpeakerPostRouterValues = new[] { outputRouter.RouterOuterArray[chanNumber], outputRouter.RouterOuterArray[chanNumber + BasicConfig.MaxChannelCount] },
                VoiceBoxChannel = outputRouter.RouterOuterArray[chanNumber],
                BeforeSpeakerMeterValue = beforeSpeakerMeter.LevelValue[chanNumber],
                AfterSpeakerMeterValue = afterSpeakerMeter.LevelValue[chanNumber],
                ChanNumber = chanNumber
            };
            // Expands the output graphic EQ into filters the same way GetGEQViewData does for
            // inputs, tagging each with the mapped output index. data.GEQFilter must exist
            // beforehand.
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
                Filter filter = new Filter();
                ((BaseParam)filter).ChnnIndex = chanNumber;
                filter.Gain = geqParam.GEQGain[i];
                filter.QValue = geqParam.Bandwidth;
                filter.ByPass.Value = false;
                data.GEQFilter.Add(filter);
            }
            return data;
        }
        #endregion

        #region Limiter
        private static LimiterViewData GetLimiterViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The limiter list is indexed by the mapped output, while ChanNumber keeps the
            // requested number.
            int chanNum = GetOutputChan(chanNumber);
            Limiter limParam = (Limiter)dspParamDic["Limiter"][chanNum];
            LimiterViewData data = new LimiterViewData
            {
                LimParam = limParam,
                ChanNumber = chanNumber
            };
            return data;
        }
        #endregion

        #region InAFCMixer
        /// <summary>
        /// Whole-device view of the AFC path. In INAFCMixer, column 0 belongs to AFC: rows below
        /// MaxChannelCount are the input channels, and rows 16 and 17 feed DuckerMixerValues and
        /// SPLMixerValues. It also collects the routing shared by all the mixer views and the
        /// AFC-related slice of the all mixer.
        /// </summary>
        private static InAFCMixerViewData GetInAFCMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            AFC afcParam = (AFC)dspParamDic["AFC"][0];
            InAFCMixerViewData data = new InAFCMixerViewData();
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            // Channel names are taken by list position from the first MaxChannelCount InputSource
            // entries, without input remapping.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            data.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.MixerValues[i] = inMixer.MixMatrix[i, 0];
            }
            data.ByPass = afcParam.ByPass;
            data.ClearFilter = afcParam.ClearFilter;
            data.MaxDepthLimit = afcParam.MaxDepthLimit;
            data.MaxWidthLimit = afcParam.MaxWidthLimit;
            data.HowlingMask = afcParam.HowlingMask;
            // Copies 16 howling slots element by element. The target arrays must already exist on
            // a new InAFCMixerViewData with at least 16 entries, and the AFC block must hold as
            // many.
            for (int i = 0; i < 16; i++)
            {
                data.HowlingFreq[i] = afcParam.HowlingFreq[i];
                data.howlingType[i] = afcParam.howlingType[i];
                data.HowlingWidth[i] = afcParam.HowlingWidth[i];
                data.HowlingDepth[i] = afcParam.HowlingDepth[i];
            }
            data.Locked = afcParam.Locked;
            data.OctOption = afcParam.OctOption;
            data.FilterNum = afcParam.FilterNum;
            data.DuckerMixerValues = inMixer.MixMatrix[16, 0];
            data.SPLMixerValues = inMixer.MixMatrix[17, 0];
            Router inAGCRouter = (Router)dspParamDic["InAGCRouter"][0];
            Mixer inDuckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            data.InANCMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // InAGCRouter entries 48 and 65 are the same two entries that GetDuckerViewData and
            // GetANCViewData expose as their RouterValue. Every mixer builder here reads the pair
            // at these positions.
            data.InDuckerrouter = inAGCRouter.RouterOuterArray[48];
            data.InANCrouter = inAGCRouter.RouterOuterArray[65];
            // INDuckerMixer column 0 gives each input's ducker crosspoint and column 1 its ANC
            // crosspoint. AutoMixer block 0 gives each channel's AutoMix flag.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InANCMixerValues[i] = inDuckerMixer.MixMatrix[i, 1];
                data.InDuckerMixerValues[i] = inDuckerMixer.MixMatrix[i, 0];
                data.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
            }
            Mixer allMixer = (Mixer)dspParamDic["AllMixer"][0];
            MixerEx allMixerEx = (MixerEx)dspParamDic["AllMixerEx"][0];
            data.AllMixerFromAFCValue = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.AllMixMatrix = new NotifyValue<bool>[BasicConfig.MaxChannelCount, BasicConfig.MaxChannelCount];
            // TopoType below 5, or 6, 18 or 19, reads AllMixer, and every other topology reads
            // AllMixerEx. Row 16 across output columns fills AllMixerFromAFCValue. The square of
            // input rows by output columns is copied as AllMixMatrix[input, output], so
            // AllMixMatrix[2, 5] is the crosspoint from input 2 to output 5.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType < 5 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19)
            {
                for (int j = 0; j < BasicConfig.MaxChannelCount; j++)
                {
                    data.AllMixerFromAFCValue[j] = allMixer.MixMatrix[16, j];
                    for (int k = 0; k < BasicConfig.MaxChannelCount; k++)
                    {
                        data.AllMixMatrix[k, j] = allMixer.MixMatrix[k, j];
                    }
                }
            }
            else
            {
                for (int j = 0; j < BasicConfig.MaxChannelCount; j++)
                {
                    data.AllMixerFromAFCValue[j] = allMixerEx.MixMatrix[16, j];
                    for (int k = 0; k < BasicConfig.MaxChannelCount; k++)
                    {
                        data.AllMixMatrix[k, j] = allMixerEx.MixMatrix[k, j];
                    }
                }
            }
            return data;
        }
        #endregion

        #region InANSMixer
        /// <summary>
        /// ANS counterpart of the AFC view. It uses INAFCMixer column 1 for input membership and
        /// rows 16 and 17 of that column, and it reads the "InANS" block.
        /// </summary>
        private static InANSMixerViewData GetInANSMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            ANS ansParam = (ANS)dspParamDic["InANS"][0];
            InANSMixerViewData data = new InANSMixerViewData();
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            data.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.MixerValues[i] = inMixer.MixMatrix[i, 1];
            }
            data.ANSLevel = ansParam.Level;
            data.DuckerMixerValues = inMixer.MixMatrix[16, 1];
            data.SPLMixerValues = inMixer.MixMatrix[17, 1];
            // The ANS block's dynamics settings are passed through data.AgcParam, which must
            // already be non-null on a new InANSMixerViewData.
            data.AgcParam.AttackTime = ansParam.AttackTime;
            data.AgcParam.DecayTime = ansParam.DecayTime;
            data.AgcParam.MaxGain = ansParam.MaxGain;
            data.AgcParam.Ratio = ansParam.Ratio;
            data.AgcParam.TargetLevel = ansParam.TargetLevel;
            data.AgcParam.Threshold = ansParam.Threshold;
            data.AgcParam.Bypass = ansParam.ByPass;
            Router inAGCRouter = (Router)dspParamDic["InAGCRouter"][0];
            Mixer inDuckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            data.InANCMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerrouter = inAGCRouter.RouterOuterArray[48];
            data.InANCrouter = inAGCRouter.RouterOuterArray[65];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InANCMixerValues[i] = inDuckerMixer.MixMatrix[i, 1];
                data.InDuckerMixerValues[i] = inDuckerMixer.MixMatrix[i, 0];
                data.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
            }
            Mixer allMixer = (Mixer)dspParamDic["AllMixer"][0];
            MixerEx allMixerEx = (MixerEx)dspParamDic["AllMixerEx"][0];
            data.AllMixerFromANSValue = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.AllMixMatrix = new NotifyValue<bool>[BasicConfig.MaxChannelCount, BasicConfig.MaxChannelCount];
            // Same topology split as the AFC view. Here row 17 of the chosen all mixer becomes
            // AllMixerFromANSValue.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType < 5 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19)
            {
                for (int j = 0; j < BasicConfig.MaxChannelCount; j++)
                {
                    data.AllMixerFromANSValue[j] = allMixer.MixMatrix[17, j];
                    for (int k = 0; k < BasicConfig.MaxChannelCount; k++)
                    {
                        data.AllMixMatrix[k, j] = allMixer.MixMatrix[k, j];
                    }
                }
            }
            else
            {
                for (int j = 0; j < BasicConfig.MaxChannelCount; j++)
                {
                    data.AllMixerFromANSValue[j] = allMixerEx.MixMatrix[17, j];
                    for (int k = 0; k < BasicConfig.MaxChannelCount; k++)
                    {
                        data.AllMixMatrix[k, j] = allMixerEx.MixMatrix[k, j];
                    }
                }
            }
            return data;
        }
        #endregion

        #region LocalAECMixer
        /// <summary>
        /// Local AEC view: INAFCMixer column 2 gives this view's MixerValues, and column 3 is
        /// exposed as RemoteMixerValues. Rows 16 and 17 of column 2 feed the ducker and SPL values.
        /// ANSLevel comes from the single AEC block.
        /// </summary>
        private static LocalAECMixerViewData GetLocalAECMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            AEC aecParam = (AEC)dspParamDic["AEC"][0];
            LocalAECMixerViewData data = new LocalAECMixerViewData();
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            data.ANSLevel = aecParam.ANSLevel;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            data.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.MixerValues[i] = inMixer.MixMatrix[i, 2];
            }
            data.RemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.RemoteMixerValues[i] = inMixer.MixMatrix[i, 3];
            }
            data.DuckerMixerValues = inMixer.MixMatrix[16, 2];
            data.SPLMixerValues = inMixer.MixMatrix[17, 2];
            Router inAGCRouter = (Router)dspParamDic["InAGCRouter"][0];
            Mixer inDuckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            data.InANCMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerrouter = inAGCRouter.RouterOuterArray[48];
            data.InANCrouter = inAGCRouter.RouterOuterArray[65];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InANCMixerValues[i] = inDuckerMixer.MixMatrix[i, 1];
                data.InDuckerMixerValues[i] = inDuckerMixer.MixMatrix[i, 0];
                data.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
            }
            return data;
        }
        #endregion

        #region RemoteAECMixer
        /// <summary>
        /// Mirror of the local AEC view with the columns swapped: column 3 is this view's own
        /// MixerValues and column 2 becomes LocalMixerValues. AECLevel comes from the AEC block.
        /// </summary>
        private static RemoteAECMixerViewData GetRemoteAECMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            AEC aecParam = (AEC)dspParamDic["AEC"][0];
            RemoteAECMixerViewData data = new RemoteAECMixerViewData();
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            data.AECLevel = aecParam.AECLevel;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            data.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.MixerValues[i] = inMixer.MixMatrix[i, 3];
            }
            data.LocalMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.LocalMixerValues[i] = inMixer.MixMatrix[i, 2];
            }
            // Reads column 3, the remote AEC column.
            data.DuckerMixerValues = inMixer.MixMatrix[16, 3];
            data.SPLMixerValues = inMixer.MixMatrix[17, 3];
            Router inAGCRouter = (Router)dspParamDic["InAGCRouter"][0];
            Mixer inDuckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            data.InANCMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerrouter = inAGCRouter.RouterOuterArray[48];
            data.InANCrouter = inAGCRouter.RouterOuterArray[65];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InANCMixerValues[i] = inDuckerMixer.MixMatrix[i, 1];
                data.InDuckerMixerValues[i] = inDuckerMixer.MixMatrix[i, 0];
                data.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
            }
            return data;
        }
        #endregion

        #region AEC
        /// <summary>
        /// Copies the AEC block's attack, decay, gain, ratio, target, threshold and bypass into
        /// data.AgcParam, which must exist on a new AECViewData.
        /// </summary>
        private static AECViewData GetAECViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            AEC aecParam = (AEC)dspParamDic["AEC"][0];
            AECViewData data = new AECViewData();
            data.AgcParam.AttackTime = aecParam.AttackTime;
            data.AgcParam.DecayTime = aecParam.DecayTime;
            data.AgcParam.MaxGain = aecParam.MaxGain;
            data.AgcParam.Ratio = aecParam.Ratio;
            data.AgcParam.TargetLevel = aecParam.TargetLevel;
            data.AgcParam.Threshold = aecParam.Threshold;
            data.AgcParam.Bypass = aecParam.ByPass;
            return data;
        }
        #endregion

        #region AllMixer
        /// <summary>
        /// View of one output's column in the all mixer. The mapped output index picks that column
        /// and the MixerGain block. Rows 16–20 of the column feed AFCValue, ANSValue, AECValue,
        /// DuckerValue and SPLValue, and rows from 21 upward feed DMixerValues. AutoMixer block 1
        /// supplies ByPass and DInAutoMixerValues, and block 0 supplies InAutoMixerValues.
        /// </summary>
        private static AllMixerViewData GetAllMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int outNumber = GetOutputChan(chanNumber);
            AEC aecParam = (AEC)dspParamDic["AEC"][0];
            AFC afcParam = (AFC)dspParamDic["AFC"][0];
            ANS ansParam = (ANS)dspParamDic["InANS"][0];
            Mixer allMixer = (Mixer)dspParamDic["AllMixer"][0];
            MixerEx allMixerEx = (MixerEx)dspParamDic["AllMixerEx"][0];
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Router inAGCRouter = (Router)dspParamDic["InAGCRouter"][0];
            Mixer inDuckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            AutoMixer dAutoMixer = (AutoMixer)dspParamDic["AutoMixer"][1];
            MixerGain mixGain = (MixerGain)dspParamDic["MixerGain"][outNumber];
            AllMixerViewData data = new AllMixerViewData
            {
                AfcParam = afcParam,
                AnsParam = ansParam,
                AecParam = aecParam
            };
            data.ByPass = dAutoMixer.ByPass;
            data.AFCValue = allMixerEx.MixMatrix[16, outNumber];
            data.ANSValue = allMixerEx.MixMatrix[17, outNumber];
            data.AECValue = allMixerEx.MixMatrix[18, outNumber];
            data.DuckerValue = allMixerEx.MixMatrix[19, outNumber];
            data.SPLValue = allMixerEx.MixMatrix[20, outNumber];
            data.InANCMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerrouter = inAGCRouter.RouterOuterArray[48];
            data.InANCrouter = inAGCRouter.RouterOuterArray[65];
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            data.OutputChanName = ((Outputter)dspParamDic["Output"][outNumber]).Alias;
            // Array sizes follow the loop below: per-input arrays hold MaxChannelCount entries,
            // the four INAFCMixer column arrays hold two more, and the bypass-decide arrays hold
            // eight more.
            data.InAFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            data.InANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            data.InRemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            data.InLocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            data.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.MixerGain = new NotifyValue<int>[BasicConfig.MaxChannelCount + 22];
            data.AecBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 8];
            data.AfcBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 8];
            data.AnsBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 8];
            data.DuckerBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 8];
            data.SPLBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 8];
            data.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.DInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Same topology split as the AFC and ANS views. Each branch reassigns the five
            // processor values from the block it chose.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType < 5 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19)
            {
                data.AFCValue = allMixer.MixMatrix[16, outNumber];
                data.ANSValue = allMixer.MixMatrix[17, outNumber];
                data.AECValue = allMixer.MixMatrix[18, outNumber];
                data.DuckerValue = allMixer.MixMatrix[19, outNumber];
                data.SPLValue = allMixer.MixMatrix[20, outNumber];
                // One loop over MaxChannelCount + 8 indices fills three sizes of array. Indices
                // below MaxChannelCount fill the per-input arrays. Indices below MaxChannelCount +
                // 2 fill the four INAFCMixer column arrays (columns 0–3 for AFC, ANS, local AEC
                // and remote AEC). Every index fills the bypass-decide arrays, which read rows
                // 16–20 across output column j and so show each processor's routing to every
                // output, not just this one.
                for (int j = 0; j < BasicConfig.MaxChannelCount + 8; j++)
                {
                    if (j < BasicConfig.MaxChannelCount)
                    {
                        data.MixerValues[j] = allMixer.MixMatrix[j, outNumber];
                        data.InputChanName[j] = ((Inputter)dspParamDic["InputSource"][j]).Alias;
                        data.InANCMixerValues[j] = inDuckerMixer.MixMatrix[j, 1];
                        data.InDuckerMixerValues[j] = inDuckerMixer.MixMatrix[j, 0];
                        data.InAutoMixerValues[j] = autoMixer.ChanList[j].AutoMix;
                        data.DInAutoMixerValues[j] = dAutoMixer.ChanList[j].AutoMix;
                    }
                    if (j < BasicConfig.MaxChannelCount + 2)
                    {
                        data.InAFCMixerValues[j] = inMixer.MixMatrix[j, 0];
                        data.InANSMixerValues[j] = inMixer.MixMatrix[j, 1];
                        data.InLocalAECMixerValues[j] = inMixer.MixMatrix[j, 2];
                        data.InRemoteAECMixerValues[j] = inMixer.MixMatrix[j, 3];
                    }
                    data.AfcBypassDecideValues[j] = allMixer.MixMatrix[16, j];
                    data.AnsBypassDecideValues[j] = allMixer.MixMatrix[17, j];
                    data.AecBypassDecideValues[j] = allMixer.MixMatrix[18, j];
                    data.DuckerBypassDecideValues[j] = allMixer.MixMatrix[19, j];
                    data.SPLBypassDecideValues[j] = allMixer.MixMatrix[20, j];
                }
                // DMixerValues covers rows 21 through InputNum − 1 of this output's column, so its
                // length is InputNum − 21. For example, an InputNum of 37 gives 16 entries from
                // rows 21–36. InputNum must be at least 21.
                data.DMixerValues = new NotifyValue<bool>[allMixer.InputNum.Value - 21];
                for (uint j = 0; j < allMixer.InputNum.Value - 21; j++)
                {
                    data.DMixerValues[j] = allMixer.MixMatrix[21 + j, outNumber];
                }
                // Copies MaxChannelCount + 22 input gains from this output's MixerGain block,
                // which must have at least that many entries.
                for (int j = 0; j < BasicConfig.MaxChannelCount + 22; j++)
                {
                    data.MixerGain[j] = mixGain.InputGain[j];
                }
            }
            else
            {
                // Same reads as the branch above, taken from AllMixerEx.
                data.AFCValue = allMixerEx.MixMatrix[16, outNumber];
                data.ANSValue = allMixerEx.MixMatrix[17, outNumber];
                data.AECValue = allMixerEx.MixMatrix[18, outNumber];
                data.DuckerValue = allMixerEx.MixMatrix[19, outNumber];
                data.SPLValue = allMixerEx.MixMatrix[20, outNumber];
                for (int j = 0; j < BasicConfig.MaxChannelCount + 8; j++)
                {
                    if (j < BasicConfig.MaxChannelCount)
                    {
                        data.MixerValues[j] = allMixerEx.MixMatrix[j, outNumber];
                        data.InputChanName[j] = ((Inputter)dspParamDic["InputSource"][j]).Alias;
                        data.InANCMixerValues[j] = inDuckerMixer.MixMatrix[j, 1];
                        data.InDuckerMixerValues[j] = inDuckerMixer.MixMatrix[j, 0];
                        data.InAutoMixerValues[j] = autoMixer.ChanList[j].AutoMix;
                        data.DInAutoMixerValues[j] = dAutoMixer.ChanList[j].AutoMix;
                    }
                    if (j < BasicConfig.MaxChannelCount + 2)
                    {
                        data.InAFCMixerValues[j] = inMixer.MixMatrix[j, 0];
                        data.InANSMixerValues[j] = inMixer.MixMatrix[j, 1];
                        data.InLocalAECMixerValues[j] = inMixer.MixMatrix[j, 2];
                        data.InRemoteAECMixerValues[j] = inMixer.MixMatrix[j, 3];
                    }
                    data.AfcBypassDecideValues[j] = allMixerEx.MixMatrix[16, j];
                    data.AnsBypassDecideValues[j] = allMixerEx.MixMatrix[17, j];
                    data.AecBypassDecideValues[j] = allMixerEx.MixMatrix[18, j];
                    data.DuckerBypassDecideValues[j] = allMixerEx.MixMatrix[19, j];
                    data.SPLBypassDecideValues[j] = allMixerEx.MixMatrix[20, j];
                }
                data.DMixerValues = new NotifyValue<bool>[allMixerEx.InputNum.Value - 21];
                for (uint j = 0; j < allMixerEx.InputNum.Value - 21; j++)
                {
                    data.DMixerValues[j] = allMixerEx.MixMatrix[21 + j, outNumber];
                }
                for (int j = 0; j < BasicConfig.MaxChannelCount + 22; j++)
                {
                    data.MixerGain[j] = mixGain.InputGain[j];
                }
            }
            return data;
        }
        #endregion

        #region DAllMixer
        /// <summary>
        /// Variant of the all-mixer view that also sets ChanNumber to the caller's number. Here
        /// AllMixerEx is chosen for every TopoType from 5 up except 18, so types 6 and 19 read
        /// AllMixerEx in this builder while GetAllMixerViewData reads AllMixer for them. Both
        /// topology tests in this method are exact complements, so the processor values and the
        /// matrices come from the same block.
        /// </summary>
        private static DAllMixerViewData GetDAllMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            int outNumber = GetOutputChan(chanNumber);
            AEC aecParam = (AEC)dspParamDic["AEC"][0];
            AFC afcParam = (AFC)dspParamDic["AFC"][0];
            ANS ansParam = (ANS)dspParamDic["InANS"][0];
            Mixer allMixer = (Mixer)dspParamDic["AllMixer"][0];
            MixerEx allMixerEx = (MixerEx)dspParamDic["AllMixerEx"][0];
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Router inAGCRouter = (Router)dspParamDic["InAGCRouter"][0];
            Mixer inDuckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            AutoMixer dAutoMixer = (AutoMixer)dspParamDic["AutoMixer"][1];
            DAllMixerViewData data = new DAllMixerViewData
            {
                AfcParam = afcParam,
                AnsParam = ansParam,
                AecParam = aecParam,
                ChanNumber = chanNumber
            };
            data.ByPass = dAutoMixer.ByPass;
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType >= 5 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18)
            {
                data.AFCValue = allMixerEx.MixMatrix[16, outNumber];
                data.ANSValue = allMixerEx.MixMatrix[17, outNumber];
                data.AECValue = allMixerEx.MixMatrix[18, outNumber];
                data.DuckerValue = allMixerEx.MixMatrix[19, outNumber];
                data.SPLValue = allMixerEx.MixMatrix[20, outNumber];
            }
            else
            {
                data.AFCValue = allMixer.MixMatrix[16, outNumber];
                data.ANSValue = allMixer.MixMatrix[17, outNumber];
                data.AECValue = allMixer.MixMatrix[18, outNumber];
                data.DuckerValue = allMixer.MixMatrix[19, outNumber];
                data.SPLValue = allMixer.MixMatrix[20, outNumber];
            }
            data.InANCMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.DInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            data.InDuckerrouter = inAGCRouter.RouterOuterArray[48];
            data.InANCrouter = inAGCRouter.RouterOuterArray[65];
            // Per-input ANC and ducker crosspoints plus the AutoMix flags of both AutoMixer
            // blocks, for the first MaxChannelCount channels.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InANCMixerValues[i] = inDuckerMixer.MixMatrix[i, 1];
                data.InDuckerMixerValues[i] = inDuckerMixer.MixMatrix[i, 0];
                data.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
                data.DInAutoMixerValues[i] = dAutoMixer.ChanList[i].AutoMix;
            }
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            data.InAFCMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            data.InANSMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            data.InRemoteAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            data.InLocalAECMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            // MixerValues is sized by the module's actual input count
            // (BasicConfig.ModuleInfo.InChnnNum), not MaxChannelCount, and only that many rows of
            // the output column are read.
            data.MixerValues = new NotifyValue<bool>[BasicConfig.ModuleInfo.InChnnNum];
            data.AecBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 8];
            data.AfcBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 8];
            data.AnsBypassDecideValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 8];
            // Fills the four INAFCMixer columns for MaxChannelCount + 2 rows, independent of
            // topology.
            for (int j = 0; j < BasicConfig.MaxChannelCount + 2; j++)
            {
                data.InAFCMixerValues[j] = inMixer.MixMatrix[j, 0];
                data.InANSMixerValues[j] = inMixer.MixMatrix[j, 1];
                data.InLocalAECMixerValues[j] = inMixer.MixMatrix[j, 2];
                data.InRemoteAECMixerValues[j] = inMixer.MixMatrix[j, 3];
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType < 5 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18)
            {
                data.DMixerValues = new NotifyValue<bool>[allMixer.InputNum.Value - 21];
                for (int j = 0; j < BasicConfig.ModuleInfo.InChnnNum; j++)
                {
                    data.MixerValues[j] = allMixer.MixMatrix[j, outNumber];
                }
                for (uint j = 0; j < allMixer.InputNum.Value - 21; j++)
                {
                    data.DMixerValues[j] = allMixer.MixMatrix[21 + j, outNumber];
                }
                // Only the AFC, ANS and AEC rows (16–18) are collected across output columns in
                // this view.
                for (int j = 0; j < BasicConfig.MaxChannelCount + 8; j++)
                {
                    data.AfcBypassDecideValues[j] = allMixer.MixMatrix[16, j];
                    data.AnsBypassDecideValues[j] = allMixer.MixMatrix[17, j];
                    data.AecBypassDecideValues[j] = allMixer.MixMatrix[18, j];
                }
            }
            else
            {
                data.DMixerValues = new NotifyValue<bool>[allMixerEx.InputNum.Value - 21];
                for (int j = 0; j < BasicConfig.ModuleInfo.InChnnNum; j++)
                {
                    data.MixerValues[j] = allMixerEx.MixMatrix[j, outNumber];
                }
                for (uint j = 0; j < allMixerEx.InputNum.Value - 21; j++)
                {
                    data.DMixerValues[j] = allMixerEx.MixMatrix[21 + j, outNumber];
                }
                for (int j = 0; j < BasicConfig.MaxChannelCount + 8; j++)
                {
                    data.AfcBypassDecideValues[j] = allMixerEx.MixMatrix[16, j];
                    data.AnsBypassDecideValues[j] = allMixerEx.MixMatrix[17, j];
                    data.AecBypassDecideValues[j] = allMixerEx.MixMatrix[18, j];
                }
            }
            return data;
        }
        #endregion

        #region ANC
        /// <summary>
        /// ANC view. Per-input membership is INDuckerMixer column 1 for the first InChnnNum inputs,
        /// and OutputMixerValues is row 20 of the all mixer across MaxChannelCount outputs.
        /// AfcValue and AnsValue are row 17 of INAFCMixer columns 0 and 1, and RouterValue is
        /// InAGCRouter entry 65.
        /// </summary>
        private static ANCViewData GetANCViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            ANC ancParam = (ANC)dspParamDic["InANC"][0];
            Router inAGCRouter = (Router)dspParamDic["InAGCRouter"][0];
            Mixer inDuckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            Ducker inDuckerParam = (Ducker)dspParamDic["InDucker"][0];
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer = (Mixer)dspParamDic["AllMixer"][0];
            MixerEx allMixerEx = (MixerEx)dspParamDic["AllMixerEx"][0];
            NotifyValue<bool>[] mixerValues = new NotifyValue<bool>[BasicConfig.ModuleInfo.InChnnNum];
            NotifyValue<short>[] mixerGains = new NotifyValue<short>[BasicConfig.ModuleInfo.InChnnNum];
            // Gains are taken 32 places further on in INDuckerMixer.InputGain than the input
            // index, so input 0 reads gain 32 and input 3 reads gain 35. InputGain must therefore
            // hold at least InChnnNum + 32 entries.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                mixerValues[i] = inDuckerMixer.MixMatrix[i, 1];
                mixerGains[i] = inDuckerMixer.InputGain[i + 32];
            }
            NotifyValue<bool>[] outputMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];

            // This split sends TopoType below 5, 6 and 18 to AllMixer. Unlike the mixer views,
            // TopoType 19 falls to AllMixerEx here.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType < 5 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18)
            {
                for (int i = 0; i < outputMixerValues.Length; i++)
                {
                    outputMixerValues[i] = allMixer.MixMatrix[20, i];
                }
            }
            else
            {
                for (int i = 0; i < outputMixerValues.Length; i++)
                {
                    outputMixerValues[i] = allMixerEx.MixMatrix[20, i];
                }
            }
            // AutoMixerSPLRouter is the whole InDuckerRouter block, not a single entry of it.
            ANCViewData data = new ANCViewData
            {
                AncParam = ancParam,
                RouterValue = inAGCRouter.RouterOuterArray[65],
                AfcValue = inMixer.MixMatrix[17, 0],
                AnsValue = inMixer.MixMatrix[17, 1],
                DuckerThresHold = inDuckerParam.ThresHold,
                MixerValues = mixerValues,
                MixerGains = mixerGains,
                OutputMixerValues = outputMixerValues,
                AutoMixerSPLRouter = (Router)dspParamDic["InDuckerRouter"][0]
            };
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            return data;

        }
        #endregion

        #region Ducker
        /// <summary>
        /// Ducker view. Input membership is INDuckerMixer column 0 over its full InputNum, with
        /// gains at the same index. OutputMixerValues is row 19 of the all mixer, and AfcValue and
        /// AnsValue are row 16 of INAFCMixer columns 0 and 1. RouterValue is InAGCRouter entry 48.
        /// </summary>
        private static DuckerViewData GetDuckerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Ducker duckerParam = (Ducker)dspParamDic["InDucker"][0];
            Router inAGCRouter = (Router)dspParamDic["InAGCRouter"][0];
            Mixer inDuckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer = (Mixer)dspParamDic["AllMixer"][0];
            MixerEx allMixerEx = (MixerEx)dspParamDic["AllMixerEx"][0];
            NotifyValue<bool>[] mixerValues = new NotifyValue<bool>[inDuckerMixer.InputNum.Value];
            NotifyValue<short>[] mixerGains = new NotifyValue<short>[inDuckerMixer.InputNum.Value];
            for (int i = 0; i < inDuckerMixer.InputNum.Value; i++)
            {
                mixerValues[i] = inDuckerMixer.MixMatrix[i, 0];
                mixerGains[i] = inDuckerMixer.InputGain[i];
            }
            NotifyValue<bool>[] outputMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Same topology split as the ANC view: TopoType below 5, 6 or 18 uses AllMixer, and
            // every other type uses AllMixerEx.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType < 5 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18)
            {
                for (int i = 0; i < outputMixerValues.Length; i++)
                {
                    outputMixerValues[i] = allMixer.MixMatrix[19, i];
                }
            }
            else
            {
                for (int i = 0; i < outputMixerValues.Length; i++)
                {
                    outputMixerValues[i] = allMixerEx.MixMatrix[19, i];
                }
            }
            DuckerViewData data = new DuckerViewData
            {
                DuckerParam = duckerParam,
                RouterValue = inAGCRouter.RouterOuterArray[48],
                AfcValue = inMixer.MixMatrix[16, 0],
                AnsValue = inMixer.MixMatrix[16, 1],
                MixerGains = mixerGains,
                MixerValues = mixerValues,
                OutputMixerValues = outputMixerValues,
                AutoMixerDuckerRouter = (Router)dspParamDic["InDuckerRouter"][0]
            };
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            return data;
        }
        #endregion

        #region AutoMixer
        /// <summary>
        /// AutoMixer entry 0 goes to A_AutoMixerParam and entry 1 to D_AutoMixerParam.
        /// A_MixerValues is row 19 of the all mixer across the first MaxChannelCount output
        /// columns. AfcValue and AnsValue are row 16 of INAFCMixer columns 0 and 1.
        /// </summary>
        private static AutoMixerViewData GetAutoMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            AutoMixer autoMixerParam = (AutoMixer)dspParamDic["AutoMixer"][0];
            AutoMixer dautoMixerParam = (AutoMixer)dspParamDic["AutoMixer"][1];
            Mixer inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer = (Mixer)dspParamDic["AllMixer"][0];
            MixerEx allMixerEx = (MixerEx)dspParamDic["AllMixerEx"][0];
            NotifyValue<bool>[] aMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            NotifyValue<bool>[] dMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Only the AllMixerEx branch fills D_MixerValues, from row 19 at column i +
            // MaxChannelCount: entry 2 reads column 2 + MaxChannelCount. In the AllMixer branch
            // those entries stay at their default.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType < 5 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18)
            {
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                {
                    aMixerValues[i] = allMixer.MixMatrix[19, i];
                }
            }
            else
            {
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                {
                    aMixerValues[i] = allMixerEx.MixMatrix[19, i];
                    dMixerValues[i] = allMixerEx.MixMatrix[19, i + BasicConfig.MaxChannelCount];
                }
            }

            AutoMixerViewData data = new AutoMixerViewData
            {
                A_AutoMixerParam = autoMixerParam,
                D_AutoMixerParam = dautoMixerParam,
                A_MixerValues = aMixerValues,
                D_MixerValues = dMixerValues,
                AfcValue = inMixer.MixMatrix[16, 0],
                AnsValue = inMixer.MixMatrix[16, 1],
                AutoMixerDuckerRouter = (Router)dspParamDic["InDuckerRouter"][0]
            };
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            // Names come from DanteManager.CurrentDanteConfig.Local.RxList, which must hold at
            // least MaxChannelCount entries. This reads the live configuration whichever parameter
            // dictionary was passed, so the backup variant shows current names too.
            data.DigitalInputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.DigitalInputChanName[i] = DanteManager.CurrentDanteConfig.Local.RxList[i].Name;
            }
            return data;
        }
        #endregion

        #region Speech
        /// <summary>
        /// Wraps the single Speech block and the first MaxChannelCount input aliases.
        /// </summary>
        private static SpeechViewData GetSpeechViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Speech speechParam = (Speech)dspParamDic["Speech"][0];
            SpeechViewData data = new SpeechViewData();
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            data.SpeechParam = speechParam;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            return data;
        }
        #endregion

        #region DigitalAutoMixer
        private static DigitalAutoMixerViewData GetDigitalAutoMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            AutoMixer autoMixerParam = (AutoMixer)dspParamDic["AutoMixer"][1];
            DigitalAutoMixerViewData data = new DigitalAutoMixerViewData();
            data.D_AutoMixerParam = autoMixerParam;
            data.AutoMixerDuckerRouter = (Router)dspParamDic["InDuckerRouter"][0];
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = DanteManager.CurrentDanteConfig.Local.RxList[i].Name;
            }
            return data;
        }
        #endregion

        #region ANS
        /// <summary>
        /// MixParam is the whole AllMixer block rather than selected crosspoints, and names come
        /// from the first MaxChannelCount InputSource aliases.
        /// </summary>
        private static ANSViewData GetANSViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer allMixer = (Mixer)dspParamDic["AllMixer"][0];
            ANS ansParam = (ANS)dspParamDic["Ans"][0];
            ANSViewData data = new ANSViewData
            {
                MixParam = allMixer,
            };
            data.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                data.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            return data;
        }
        #endregion
    }
}
