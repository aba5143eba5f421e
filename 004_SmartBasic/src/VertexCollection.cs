/*
 * Holds the DSP parameter objects of one device and keeps them in step with the device in both
 * directions. The constructor builds the parameter objects by reflection from
 * BasicConfig.DspConfigs, maps each compile index to a parameter, wires change handlers on the
 * notify values, and loads every IDataFilter type in the assembly. Incoming packets go through
 * Process, which either raises an event or finds the matching notify value through IndexToParamDic
 * and writes it, with IsSendToDevice cleared so the write is not sent back. Local value changes go
 * the other way, through Value_PropertyChanged, GetCommandDataByNotifyValue and
 * Interface.SetVertex. AnalysisTop fills all parameters from a topology graph with sending
 * switched off, then sets the Ducker router with sending on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

using Smart.Basic.DspParams;
using Smart.Basic.NetData;
using Smart.Basic.NetData.Filter;
using Smart.Basic.Configuration;
using Smart.Basic.Properties;

using cmd_data = ZenriLor.ParmControl.cmd_data;
using WirelessMic_t = ZenriLor.SubDevice.WirelessMic_t;
using static ZenriLor.Protocal;
using ZenriLor;
using static ZenriLor.Topo_S;

namespace Smart.Basic
{
    /// <summary>
    /// 顶点集合对象, 这是一个设备的有关信息
    /// </summary>
    public class VertexCollection : BaseDeviceParam, IVertexCollection
    {
        /// <summary>
        /// InitParam joins this prefix with DspConfig.DspType to get the type name it looks up by
        /// reflection; e.g. a DspType of "Gate" gives "Smart.Basic.DspParams.Gate".
        /// </summary>
        private const string DspParamNamespace = "Smart.Basic.DspParams";
        /// <summary>
        /// Property read on generic member types by SetConfigPropertyValue, so a configured value
        /// is written into the wrapped value rather than replacing the wrapper object.
        /// </summary>
        private const string NotifyValue_ValueFieldName = "Value";

        /// <summary>
        /// Raised by Process for WanSplReport packets, with the packet as event data.
        /// </summary>
        public event EventHandler<NetEventArgs> SetInputVoiceLamp;
        /// <summary>
        /// Raised by the WirelessMic setter with null event data, so handlers must read WirelessMic
        /// themselves.
        /// </summary>
        public event EventHandler<NetEventArgs> SetInputIntensity;
        /// <summary>
        /// Raised by Process for both SystemMute and SysMuteReportEx packets.
        /// </summary>
        public event EventHandler<NetEventArgs> SysMute;
        /// <summary>
        /// Raised by Process for HowlingStatus packets, with the packet as event data.
        /// </summary>
        public event EventHandler<NetEventArgs> HowlingStatus;  // 反馈状态
        #region 字段

        /// <summary>
        /// Built from the default topology file by Init and again after a soft version change.
        /// Process and GetNotifyValueInfoByCmdData use it for level reports, so one of those two
        /// calls must come first.
        /// </summary>
        private MeterLevelReportProcess MeterLevelProcess;
        /// <summary>
        /// While true, GetCommandDataByNotifyValue produces no central-control message.
        /// </summary>
        public bool IsResetData;
        /// <summary>
        /// Starts false, so no central-control message is produced until AnalysisTop has run once
        /// and set it to true.
        /// </summary>
        public bool IsGenerateLorviNoCmd;
        
        /// <summary>
        /// Holds the last state received in a WirelessMic_Get or WirelessMic_Report packet.
        /// </summary>
        private WirelessMic_t wlmic = new WirelessMic_t();   // 输入值
        /// <summary>
        /// Process and AnalysisTop clear it while they write values that come from the device or a
        /// topology file, so the change handlers do not send those values back. Both set it to true
        /// again when they finish.
        /// </summary>
        public bool IsSendToDevice = true; // 作为NotifyValue的Value修改时, 是否将修改值映射到相应设备上 

        public WirelessMic_t WirelessMic
        {
            get { return wlmic; }
            set
            {
                wlmic = value;
                EventHelper.RaiseNetEvent(SetInputIntensity, this, null);
            }
        }
        #endregion


        #region 所有Param集合
        /// <summary>
        /// DspParam集合
        /// </summary>
        public List<BaseParam> DspParamList
        {
            // Every parameter built by InitParam, in config order. InitNotifyValue wires handlers
            // only for the values in this list.
            get;
            private set;
        }
         /// <summary>
        ///   4x4 INPEQ31集合 
        /// </summary>
        public List<BaseParam> Dsp44ParamList
        {
            // Parameters from the "INPEQ31" config entries. ReInitParamByVersion maps them into
            // IndexToParamDic when TopoType is 0 or 13.
            get;
            private set;
        }
        /// <summary>
        /// Parameters from the "INPEQ5" config entries, mapped for every TopoType other than 0 and
        /// 13.
        /// </summary>
        public List<BaseParam> DspN44ParamList
        {
            get;
            private set;
        }
        /// <summary>
        /// 负载4路输出 的OUTPEQ31
        /// </summary>
        public List<BaseParam> DspAVAParamList
        {
            // Parameters from the "OUTPEQ31" config entries, mapped only when TopoType is 2.
            get;
            private set;
        }
        /// <summary>
        /// 4路输出
        /// </summary>
        public List<BaseParam> DspNEXParamList
        {
            // Parameters from the "AllMixer" config entries, mapped when TopoType is below 5 or is
            // 6, 18 or 19.
            get;
            private set;
        }
        /// <summary>
        /// 新8路输出
        /// </summary>
        public List<BaseParam> DspEXParamList
        {
            // Parameters from the "AllMixerEx" config entries, mapped when TopoType is 5 or more
            // and is not 6, 18 or 19.
            get;
            private set;
        }
        /// <summary>
        /// 4路输出 的OUTPEQ8
        /// </summary>
        public List<BaseParam> DspNAVAParamList
        {
            // Parameters from the "OUTPEQ8" config entries, mapped for every TopoType other than
            // 2.
            get;
            private set;
        }

        /// <summary>
        /// DspName和DspParam的映射
        /// </summary>
        public Dictionary<string, List<BaseParam>> DspParamDic
        {
            // One list per config DspName, holding one parameter for each compile index of that
            // entry. SetDuckerSPLOrAutoMixerRouter reads the first "InDuckerRouter" entry from it.
            get;
            private set;
        }

        /// <summary>
        /// Topo结构中的Index与相应的DspParam映射
        /// </summary>
        public Dictionary<int, BaseParam> IndexToParamDic
        {
            // InitParam keeps the first parameter built for each compile index.
            // ReInitParamByVersion then overwrites shared indexes with the variant that fits the
            // topology type. Incoming command data whose index has no entry here is dropped.
            get;
            private set;
        }

        #region 可通知值集合(清空或者Load时,需要重新初始化)
        /// <summary>
        /// INotifyValue与其信息的映射
        /// </summary>
        public Dictionary<INotifyValue,NotifyValueInfo> NotifyValueDic
        {
            // Maps each notify value to its info, which holds the owning parameter and the field
            // index. GetCommandDataByNotifyValue returns false for any value that is not a key
            // here.
            get;
            private set;
        }

        #endregion
        #endregion

        #region 事件
        /// <summary>
        /// 通知Load已完成的事件, 用来通知UI(Load操作)
        /// </summary>
        public event EventHandler<NetEventArgs> LoadTopoed;   // 通知Topo文件加载成功
        /// <summary>
        /// 通知Save已完成的事件, 用来通知UI(Save操作)
        /// </summary>
        public event EventHandler SaveTopoed;
        /// <summary>
        /// 当DSP占比达到85%的时候触发
        /// </summary>
        public event EventHandler ValueOverFlowed;
        #endregion
        #region 初始化顶点信息
        /// <summary>
        /// CpuLoadChanged is subscribed first so that the ratios used by Value_PropertyChanging are
        /// kept current.
        /// </summary>
        public VertexCollection()
             : base()
        {
            DevManager.CpuLoadChanged += new EventHandler<NetEventArgs>(DevManager_CpuLoadChanged);

            DspParamList = new List<BaseParam>();
            Dsp44ParamList = new List<BaseParam>();
            DspN44ParamList = new List<BaseParam>();
            DspEXParamList = new List<BaseParam>();
            DspNEXParamList = new List<BaseParam>();
            DspParamDic = new Dictionary<string, List<BaseParam>>();
            IndexToParamDic = new Dictionary<int, BaseParam>();
            NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();

            // InitParam rebuilds these collections itself. InitNotifyValue must follow it because
            // it walks DspParamList, and RegeditFilter fills the filter list that both directions
            // use.
            InitParam(); 
            InitNotifyValue();    
            RegeditFilter();      
        }

       
        /// <summary>
        /// 初始化,只有在启用VertexManage Service时才执行此方法,否则不需要资源, VertexCollect per Sensor
        /// </summary>
        public void Init()
        {
            // Uses the same steps as ModuleConfig_SoftVersionChanged: it sets the topology key
            // from the default path, opens that file, and builds the level processor from its
            // graph.
            BasicConfig.initTopoKey(VertexCollectionManager.DefaultTopoPath);
            topoGraph_t topologyGraph = Interface.OpenLocalTopomatStruct(BasicConfig.TopoKey, VertexCollectionManager.DefaultTopoPath).TopoFileData;
            MeterLevelProcess = new MeterLevelReportProcess(topologyGraph);
            Console.WriteLine("启用VertexManage服务时，加载默认Topo/预设");
        }
        #endregion
      
        #region Cpu占比信息
        public float DspRatio1 { get; set; } //级占比
        public float DspRatio2 { get; set; }//预占比
        public bool IsDSPOverflow { get; set; }

        void DevManager_CpuLoadChanged(object sender, NetEventArgs e)
        {
            // The event's obj must be a tagDspRatio. Both ratios are divided by 100, so a raw
            // value of 4250 becomes 42.5.
            tagDspRatio dspRatio = (tagDspRatio)e.obj;

            DspRatio1 = dspRatio.DspRatio1 / 100.0f;
            DspRatio2 = dspRatio.DspRatio2 / 100.0f;
        }
        #endregion

        #region INotifyValue事件 及 映射
        /// <summary>
        /// 初始化notifyValue时间关联
        /// </summary>
        private void InitNotifyValue()
        {
            // A value that appears in several parameters is added once, and the first info wins.
            // Fields marked NotSendToDevice stay in the dictionary but get no handlers, so their
            // changes are never sent.
            NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();
            List<NotifyValueInfo> filedList;
            foreach (BaseParam param in DspParamList)
            {
                filedList = param.CompileFiledList;
                foreach (NotifyValueInfo filed in filedList)
                {
                    if (!NotifyValueDic.ContainsKey(filed.Value))
                        NotifyValueDic.Add(filed.Value, filed);
                    if (!filed.FieldInfo.NotSendToDevice)
                    {
                        filed.Value.PropertyChanging += new PropertyChangingEventHandler(Value_PropertyChanging);
                        filed.Value.PropertyChanged += new PropertyChangedEventHandler(Value_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// 在属性修改前，检测DSP的占比
        /// </summary>
        private void Value_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (DevManager.ConnState)
            {
                // Runs only while connected. It looks up a DSP cost for the specific switch that
                // is changing, then checks that cost against both ratios.
                INotifyValue notifyValue = sender as INotifyValue;
                // InitNotifyValue put every sender that has this handler into NotifyValueDic, so
                // this lookup finds it.
                NotifyValueInfo info = NotifyValueDic[notifyValue];
                // The cost stays 0 for any field that is not one of the bypass or invert switches
                // listed below. Such changes only clear IsDSPOverflow.
                float dspEffectValue = 0;
                if (info.Param is Inverter && (info.Param as Inverter).Inverted == notifyValue)
                    dspEffectValue = 0.2f;
                else if (info.Param is AGC && (info.Param as AGC).Bypass == notifyValue)
                    dspEffectValue = 0.7f;
                else if (info.Param is Equalizer_G && (info.Param as Equalizer_G).ByPassAll == notifyValue)
                    dspEffectValue = 4.0f;
                else if (info.Param is Gate && (info.Param as Gate).Bypass == notifyValue)
                    dspEffectValue = 0.3f;
                else if (info.Param is Equalizer_P)
                {
                    // For this type the cost depends on the section count: 5 sections costs 1.0, 8
                    // costs 1.3, and any other count costs 0.
                    Equalizer_P p = info.Param as Equalizer_P;
                    if (p.SectionNum.Value == 5 && p.ByPassAll == notifyValue)
                        dspEffectValue = 1.0f;
                    else if (p.SectionNum.Value == 8 && p.ByPassAll == notifyValue)
                        dspEffectValue = 1.3f;
                }
                else if (info.Param is Compress && (info.Param as Compress).Bypass == notifyValue)
                    dspEffectValue = 0.5f;
                else if (info.Param is XOVER && (info.Param as XOVER).ByPass == notifyValue)
                    dspEffectValue = 0.5f;
                else if (info.Param is Delay && (info.Param as Delay).ByPass == notifyValue)
                    dspEffectValue = 0.4f;
                else if (info.Param is ANC && (info.Param as ANC).ByPass == notifyValue)
                    dspEffectValue = 0.2f;
                else if (info.Param is Ducker && (info.Param as Ducker).Bypass == notifyValue)
                    dspEffectValue = 0.2f;
                else if (info.Param is Expander && (info.Param as Expander).Bypass == notifyValue)
                    dspEffectValue = 0.8f;
                else if (info.Param is Limiter && (info.Param as Limiter).Bypass == notifyValue)
                    dspEffectValue = 0.8f;
                if (notifyValue != null && dspEffectValue > 0)
                {
                    if ((DspRatio1 + dspEffectValue) >= 85 || (DspRatio2 + dspEffectValue) >= 85)
                    {
                        // When the limit is reached, the pending NewValue is overwritten with
                        // true, the flag is set and ValueOverFlowed is raised before returning.
                        notifyValue.NewValue = true;

                        IsDSPOverflow = true;
                        EventHelper.RaiseNetEvent(ValueOverFlowed, this, EventArgs.Empty);

                        return;
                    }
                }
                else
                {
                    // The flag is cleared only for zero-cost changes. A costly change that still
                    // fits leaves IsDSPOverflow as it was.
                    IsDSPOverflow = false;
                }
            }
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards every change of a wired value. SendNotifyValueToDevice drops it while
            // IsSendToDevice is false.
            INotifyValue value = sender as INotifyValue;
            if (value != null)
            {
                SendNotifyValueToDevice(value);
            }
        }

        #endregion


        #region 初始化Param
        /// <summary>
        /// 根据VertexConfig初始化Param
        /// </summary>
        private void InitParam()
        {
            // For each config entry, InitParam resolves the type by name and throws if it is not
            // defined. It then creates one parameter for each compile index and sorts it into the
            // variant lists.
            DspParamList = new List<BaseParam>();
            Dsp44ParamList = new List<BaseParam>();
            DspN44ParamList = new List<BaseParam>();
            DspAVAParamList = new List<BaseParam>();
            DspNAVAParamList = new List<BaseParam>();
            DspParamDic = new Dictionary<string, List<BaseParam>>();
            IndexToParamDic = new Dictionary<int, BaseParam>();
            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            foreach (DspConfig dspConfig in BasicConfig.DspConfigs)
            {
                string className = DspParamNamespace + "." + dspConfig.DspType;
                Type dspParamType = currentAssembly.GetType(className, false);
                if (dspParamType != null)
                {
                    if (!DspParamDic.ContainsKey(dspConfig.DspName))
                        DspParamDic.Add(dspConfig.DspName, new List<BaseParam>());
                    else
                        DspParamDic.Add(dspConfig.DspName, new List<BaseParam>());

                    foreach (int index in dspConfig.CompileIndex)
                    {
                        // A new instance is made for each compile index, so an entry with indexes
                        // {10, 11} gives two separate parameters that share one DspName.
                        BaseParam param = (BaseParam)currentAssembly.CreateInstance(className);
                        param.CompileType = dspConfig.CompileType;
                        param.CompileIndex = index;
                        if (dspConfig.DspName == "AllMixerEx")
                        {
                            // While an "AllMixerEx" entry is being built, the shared
                            // comparisons.TypeDic maps Mixer to Mixer_Sp_t. It is set back to
                            // Mixer_t after every entry, so AnalysisVertex later sees Mixer_t.
                            comparisons.TypeDic[tagProcerType.Mixer] = typeof(Mixer_Sp_t);
                        }
                        else
                        {
                            comparisons.TypeDic[tagProcerType.Mixer] = typeof(Mixer_t); 
                        }
                        param.Name = dspConfig.DspName;
                        // Configured property values are applied before param.InitParam runs, so
                        // its initialisation sees them.
                        SetConfigPropertyValue(dspParamType, param, dspConfig.CustomPropertys);
                        param.InitParam();
                        // Besides DspParamList and DspParamDic, each parameter goes into at most
                        // one variant list, chosen by DspName. Names not listed here appear only
                        // in those two collections.
                        if (dspConfig.DspName == "INPEQ31")
                        {
                            Dsp44ParamList.Add(param);
                        }
                        else if (dspConfig.DspName == "INPEQ5")
                        {
                            DspN44ParamList.Add(param);
                        }
                        else if (dspConfig.DspName == "OUTPEQ8")
                        {
                            DspNAVAParamList.Add(param);
                        }
                        else if (dspConfig.DspName == "OUTPEQ31")
                        {
                            DspAVAParamList.Add(param);
                        }
                        else if (dspConfig.DspName == "AllMixer")
                        {
                            DspNEXParamList.Add(param);
                        }
                        else if (dspConfig.DspName == "AllMixerEx")
                        {
                            DspEXParamList.Add(param);
                        }
                        DspParamList.Add(param);
                        DspParamDic[dspConfig.DspName].Add(param);
                        if (!IndexToParamDic.ContainsKey(param.CompileIndex))
                            IndexToParamDic.Add(param.CompileIndex, param);
                    }
                    comparisons.TypeDic[tagProcerType.Mixer] = typeof(Mixer_t); 
                }
                else
                {
                    throw new Exception("配置文件错误: 未定义的类型" + className);
                }
            }
            // The first mapping is done here. The handler below redoes it each time the soft
            // version changes.
            ReInitParamByVersion();
            BasicConfig.ModuleConfig.SoftVersionChanged += new EventHandler(ModuleConfig_SoftVersionChanged);
        }

        /// <summary>
        /// 当ModuleConfig.SoftVersion改变时
        /// </summary>
        void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            /* 
             * 根据NEXVA软件版本,重新设置DSPINPEQ31,DSPOUTPEQ31
             * 另外三路输出(4路输出)的版本,分别取DSPINPEQ5,DSPOUTPEQ8
             */
            ReInitParamByVersion();
            // After remapping, the level processor is rebuilt from the default topology and the
            // module config is saved.
            BasicConfig.initTopoKey(VertexCollectionManager.DefaultTopoPath);
            topoGraph_t topologyGraph = Interface.OpenLocalTopomatStruct(BasicConfig.TopoKey, VertexCollectionManager.DefaultTopoPath).TopoFileData;
            MeterLevelProcess = new MeterLevelReportProcess(topologyGraph);
            BasicConfig.SaveModuleConfig();
        }

        /// <summary>
        /// 根据NEXVA软件版本,重新设置DSPINPEQ31,DSPOUTPEQ31;另外三路输出(4路输出)的版本,分别取DSPINPEQ5,DSPOUTPEQ8
        /// </summary>
        private void ReInitParamByVersion()
        {
            
            // 输入
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 0 || 13 == BasicConfig.ModuleConfig.ModuleInfo.TopoType)
            {
                // There are three independent choices: input, output and mixer. For example,
                // TopoType 0 gives INPEQ31, OUTPEQ8 and AllMixer; TopoType 2 gives INPEQ5,
                // OUTPEQ31 and AllMixer; TopoType 13 gives INPEQ31, OUTPEQ8 and AllMixerEx;
                // TopoType 7 gives INPEQ5, OUTPEQ8 and AllMixerEx.
                foreach (BaseParam param in Dsp44ParamList)
                {
                    IndexToParamDic[param.CompileIndex] = param;
                }
            }
            else
            {
                foreach (BaseParam param in DspN44ParamList)
                {
                    IndexToParamDic[param.CompileIndex] = param;
                }
            }
            // 输出  输出4路 分别取DSPINPEQ5,DSPOUTPEQ8
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
            {
                foreach (BaseParam param in DspAVAParamList)
                {
                    IndexToParamDic[param.CompileIndex] = param;
                }
            }
            else
            {
                foreach (BaseParam param in DspNAVAParamList)
                {
                    IndexToParamDic[param.CompileIndex] = param;
                }
            }
            //新版通用 取8路路由配置
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType >= 5 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18
                && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19
                && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6)
            {
                foreach (BaseParam param in DspEXParamList)
                {
                    IndexToParamDic[param.CompileIndex] = param;
                }
            }
            else
            {
                foreach (BaseParam param in DspNEXParamList)
                {
                    IndexToParamDic[param.CompileIndex] = param;
                }
            }
        }

        /// <summary>
        /// 根据配置(Properties)设置对象的属性值
        /// </summary>
        /// <param name="objType">对象的类型</param>
        /// <param name="param">NEXVA对象</param>
        /// <param name="values">属性值</param>
        private void SetConfigPropertyValue(Type objType, BaseParam param, List<PropertyValue> values)
        {
            // Null config values are skipped. Only public instance members are searched, and the
            // first match is used. A member that is neither a property nor a field is ignored,
            // while an unknown name throws.
            foreach (PropertyValue propValue in values)
            {
                if (propValue.Value != null)
                {
                    MemberInfo[] members = objType.GetMember(propValue.Name, BindingFlags.Instance | BindingFlags.Public);
                    if (members.Length > 0)
                    {
                        if (members[0].MemberType == MemberTypes.Property)
                        {
                            PropertyInfo propInfo = members[0] as PropertyInfo;
                            if (propInfo.PropertyType.IsGenericType)
                            { // 使用Value类,它的值其实必须是值类型,不能是类等引用类型
                                PropertyInfo valueInfo = propInfo.PropertyType.GetProperty(NotifyValue_ValueFieldName);
                                object value = MyConvert.ConvertTo(propValue.Value, valueInfo.PropertyType);
                                // The value is written into the existing wrapper read from the
                                // parameter, so the wrapper instance itself is kept.
                                valueInfo.SetValue(propInfo.GetValue(param, null), value, null);
                            }
                            else
                            {
                                object value = MyConvert.ConvertTo(propValue.Value, propInfo.PropertyType);
                                propInfo.SetValue(param, value, null);
                            }
                        }
                        else if (members[0].MemberType == MemberTypes.Field)
                        {
                            FieldInfo fieldInfo = members[0] as FieldInfo;
                            if (fieldInfo.FieldType.IsGenericType)
                            { // 使用Value类,它的值其实必须是值类型,不能是类等引用类型
                                PropertyInfo valueInfo = fieldInfo.FieldType.GetProperty(NotifyValue_ValueFieldName);
                                object value = MyConvert.ConvertTo(propValue.Value, valueInfo.PropertyType);
                                valueInfo.SetValue(fieldInfo.GetValue(param), value, null);
                            }
                            else
                            {
                                object value = MyConvert.ConvertTo(propValue.Value, fieldInfo.FieldType);
                                // Non-generic fields are overwritten directly, after the value is
                                // converted to the field's type.
                                fieldInfo.SetValue(param, value);
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Dsp配置信息错误: " + objType.Name + " 不存在 " + propValue.Name);
                    }
                }
            }
        }
        #endregion
        #region 过滤器
        /// <summary>
        /// 加载所有过滤器
        /// </summary>
        private void RegeditFilter()
        {
            // Every type in this assembly that implements IDataFilter is created and added in the
            // order GetTypes returns. That order matters, because the first filter that claims a
            // packet or value wins.
            string filterInterfaceName = typeof(IDataFilter).FullName;
            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            IEnumerable<Type> types = from type in currentAssembly.GetTypes()
                                      where type.GetInterface(filterInterfaceName) != null
                                      select type;
            foreach (Type type in types)
            {
                IDataFilter filter = (IDataFilter)currentAssembly.CreateInstance(type.FullName);
                dataFilterList.Add(filter);
            }
        }
        #endregion
        #region 处理网络解析数据的过滤，转换，处理
         // 过滤器列表
        List<IDataFilter> dataFilterList = new List<IDataFilter>();

        /// <summary>
        /// 处理网络解析数据
        /// </summary>
        public override void Process(CorePackData CodeData)
        {
            // Only Status_Request results are handled. Packets that carry this machine's own IP
            // are skipped.
            if (CodeData != null && CodeData.result == strCode.Status_Request) 
            {
                if (!CodeData.IP.Equals(UDP.LocalIP))  // 不是自己信息  存在本机处理时IP 为0.0.0.0 ，过滤掉
                {
                    // The values set below come from the device, so sending is switched off to
                    // keep the change handlers from echoing them back.
                    IsSendToDevice = false;
                    // 如果是电平值
                    if (CodeData.messageType == eInfoType.Level_Report)
                    {
                        MeterLevelProcess.ProcessLevelValue(CodeData);
                    }
                    // WANSPL 布满报告
                    else if (CodeData.messageType == eInfoType.WanSplReport)
                    {
                        EventHelper.RaiseNetEvent(SetInputVoiceLamp, this, new NetEventArgs(CodeData));
                    }

                    else if(CodeData.messageType == eInfoType.WirelessMic_Get || CodeData.messageType == eInfoType.WirelessMic_Report)// 无线话筒信息
                    {
                        // Assigning through the property raises SetInputIntensity.
                        WirelessMic = (WirelessMic_t)(CodeData.objData);  // 得到返回的信息
                        Console.WriteLine(" WirelessMic.Ch1={0}, WirelessMic.Ch2={1},WirelessMic.On={2}", WirelessMic.Ch1, WirelessMic.Ch2, WirelessMic.On);
                    }
                    // 系统静音
                    else if (CodeData.messageType == eInfoType.SystemMute || CodeData.messageType == eInfoType.SysMuteReportEx)
                    {
                        EventHelper.RaiseNetEvent(SysMute, this, new NetEventArgs(CodeData));
                    }
                    else if (CodeData.messageType == eInfoType.HowlingStatus)
                    {
                        EventHelper.RaiseNetEvent(HowlingStatus, this, new NetEventArgs(CodeData)); 
                    }
                    else
                    {
                        // Any other message type is read as cmd_data. Its index must map to a
                        // parameter, otherwise the packet is ignored.
                        cmd_data result = (cmd_data)CodeData.objData;
                        if (IndexToParamDic.ContainsKey((int)result.index))
                        {
                            SetCmdDataToParamValue(result); // 设置相应变量的值
                        } 
                    }
                    IsSendToDevice = true;
                }
            }
        }

        /// <summary>
        /// 得到对应的变量, 利用数据返回改变变量的值
        /// </summary>
        /// <param name="cmdData"></param>
        /// <returns>是否成功</returns>
        private bool SetCmdDataToParamValue(cmd_data cmdData)
        {
            // Works on VertexCollectionManager.CurrentVertex's maps rather than this instance's. A
            // filter that returns true consumes the command. Otherwise the fields whose FieldIndex
            // equals item are matched; when several match, value[0] picks the one whose first item
            // index equals it. For example, value {2, -10} selects the item-2 field and writes
            // -10.
            int index = (int)cmdData.index;
            if (VertexCollectionManager.CurrentVertex.IndexToParamDic.ContainsKey(index))
            {
                foreach (IDataFilter filter in dataFilterList)
                {
                    if (filter.PreFilterCmdData(cmdData))
                        return true;
                }
                List<NotifyValueInfo> filedList = VertexCollectionManager.CurrentVertex.IndexToParamDic[index].CompileFiledList;
                NotifyValueInfo[] results = (from info in filedList
                                             where info.FieldInfo.FieldIndex == cmdData.item
                                             select info).ToArray();
                NotifyValueInfo result = null;
                if (results.Length > 1)
                { // 获取ZeroIndex对应的INotifyValue
                    result = (from info in results
                              where info.FieldInfo.ItemIndexs[0] == cmdData.value[0]
                              select info).FirstOrDefault();
                }
                else if (results.Length == 1)
                {
                    result = results[0];
                }
                if (result != null)
                {
                    // Process keeps IsSendToDevice off while this runs, so if the assignment
                    // reaches Value_PropertyChanged nothing is sent back to the device.
                    result.Value.Value = GetNotifyValueValue(result, cmdData.value);
                    return true;
                }
            }
            return false;
        }

        // 关于INotifyValue的Value字段赋值问题 由两种方式
        // 1:  由UI网络套接字接收过来的数据, 通过首个字段的可转换性获得值
        // 2:  由UI窗口交互得到的数据, 但需要相应的字段信息 

        /// <summary>
        /// 由UDP接收到的数据，得到相应的数据
        /// </summary>
        /// <param name="cmdData"></param>
        /// <param name="valueOffset">当Value为多个时,代表信息偏移</param>
        /// <returns></returns>
        public NotifyValueInfo GetNotifyValueInfoByCmdData(cmd_data cmdData, int valueOffset, bool isMeterLevel, out object value)
        {
            // Tries three sources in order: the level processor by offset (only when isMeterLevel
            // is true), then the filters, then the first field whose FieldIndex equals item. On
            // the level path, value is returned as null.
            int index = (int)cmdData.index;
            if (VertexCollectionManager.CurrentVertex.IndexToParamDic.ContainsKey(index))
            {
                INotifyValue notifyValue = null;
                if (isMeterLevel)
                {
                    notifyValue = MeterLevelProcess.GetLevelNotifyValue(valueOffset);
                    if (notifyValue != null)
                    {
                        value = null;
                        return VertexCollectionManager.CurrentVertex.NotifyValueDic[notifyValue];
                    }
                } foreach (IDataFilter filter in dataFilterList)
                {
                    if (filter.GetNotifyValue(cmdData, out notifyValue, out value))
                        return VertexCollectionManager.CurrentVertex.NotifyValueDic[notifyValue];
                }
                List<NotifyValueInfo> filedList = VertexCollectionManager.CurrentVertex.IndexToParamDic[index].CompileFiledList;
                NotifyValueInfo info = filedList.FirstOrDefault(i => i.FieldInfo.FieldIndex == cmdData.item);
                value = GetNotifyValueValue(info, cmdData.value); 
                return info;
            }
            value = null;
            return null;
        }

        /// <summary>
        /// The current value's type decides the decoding. A string decodes the whole array; any
        /// other type converts only the last element. For example, data {2, 5} with an int current
        /// value gives 5. This needs a non-empty array and a non-null current value.
        /// </summary>
        private object GetNotifyValueValue(NotifyValueInfo info, int[] data)
        {
            object value = null;
            if (info.Value.Value is string)
            {
                value = MyConvert.IntArrayToStr(data);
            }
            else
            {
                value = MyConvert.ConvertTo(data[data.Length - 1], info.Value.Value.GetType());
            }
            return value;
        }
        #endregion

        #region  发送值到硬件

        /// <summary>
        /// 将NotifyValue的值通过网络发送到设备上
        /// </summary>
        /// <param name="value"></param>
        public void SendNotifyValueToDevice(INotifyValue value)
        {
            cmd_data cmdData;
            uint topokey;
            // Nothing is sent unless sending is enabled, the value is known and encoded, and a
            // topology key is found for this device's IP, checked in that order.
            if (IsSendToDevice && GetCommandDataByNotifyValue(value, out cmdData) && ZenriLor.SubDevice.GetTopoKey(IP, out topokey))
            {
                Interface.SetVertex(IP, topokey, cmdData);
            }
        }

        /// <summary>
        /// 获取INotifyValue对应的命令数据
        /// </summary>
        /// <param name="nv"></param>
        /// <param name="cmdData"></param>
        /// <returns></returns>
        public bool GetCommandDataByNotifyValue(INotifyValue nv, out cmd_data cmdData)
        {
            return GetCommandDataByNotifyValue(nv, null, out cmdData);
        }

        /// <summary>
        /// 获取INotifyValue对应的命令数据
        /// </summary>
        /// <param name="nv"></param>
        /// <param name="innerValue">如果为null, 取nv的当前值</param>
        /// <param name="cmdData"></param>
        /// <returns></returns>
        public bool GetCommandDataByNotifyValue(INotifyValue nv, object innerValue, out cmd_data cmdData)
        {
            // When innerValue is null, the current value is used. For step values the difference
            // is used instead, so old 3 and new 5 send 2. The first filter that returns true
            // supplies the array; otherwise GetCmdDataValue builds it.
            if (NotifyValueDic.ContainsKey(nv))
            {
                NotifyValueInfo info = NotifyValueDic[nv];
                if (innerValue == null)
                {
                    innerValue = info.Value.Value;
                    if (info.Value.IsSetp)
                        innerValue = Convert.ToInt32(info.Value.Value) - Convert.ToInt32(info.Value.OldValue);
                }
                int[] valueArray = null;
                foreach (IDataFilter filter in dataFilterList)
                {
                    if (filter.PreFilterNotifyValue(nv, innerValue,out valueArray))
                        break;
                }
                if (valueArray == null)
                {
                    valueArray = GetCmdDataValue(info, innerValue);
                }
                
                // The command is addressed by the owning parameter's compile index and the field
                // index, matching the lookup in SetCmdDataToParamValue.
                cmdData = new cmd_data((uint)info.Param.CompileIndex, info.FieldInfo.FieldIndex, valueArray);

                // Central-control messages are only produced outside a reset. AnalysisTop turns
                // IsGenerateLorviNoCmd off around its Ducker routing so those changes produce
                // none.
                if (IsGenerateLorviNoCmd && IsResetData == false)
                {
                    InformUI.SendLorviNoCmdMessage((int)cmdData.index, cmdData.item, cmdData.length, cmdData.value);
                }


                if (DevManager.ConnState)
                {
                    string s = "";
                    foreach (var item in valueArray)
                    {
                        s += item.ToString() + ",";
                    }
                }
                return true;
            }
            // An unknown value yields a default cmd_data and false, which SendNotifyValueToDevice
            // treats as nothing to send.
            cmdData = new cmd_data();
            return false;
        }

        private int[] GetCmdDataValue(NotifyValueInfo info, object value)
        {
            // Strings are packed as a whole. A simple field gives one element; a collection field
            // gives its item indexes followed by the value. For example, ItemIndexs {2} with value
            // 7 gives {2, 7}, which mirrors the receive side, where value[0] picks the item and
            // the last element is the value.
            if (value is string)
            {
                return MyConvert.StrTo4IntArray(value.ToString());
            }
            int[] valueArray = null;
            if (info.FieldInfo.Type == CompileFiledType.Simple)
            {
                valueArray = new int[1];
            }
            else if (info.FieldInfo.Type == CompileFiledType.Collection)
            {
                valueArray = new int[info.FieldInfo.ItemIndexs.Length + 1];
                for (int i = 0; i < info.FieldInfo.ItemIndexs.Length; i++)
                {
                    valueArray[i] = info.FieldInfo.ItemIndexs[i];
                }
            }
            valueArray[valueArray.Length - 1] = Convert.ToInt32(value);

            return valueArray;
        }
        #endregion
        #region 解析Topo结构

        /// <summary>
        /// 解析Topo, 将Topo里面的值覆盖到相应的Param上, 并发出LoadTopoed事件
        /// </summary>
        /// <param name="topo"></param>
        public void AnalysisTop(topoGraph_t topo)
        {
            // Vertices are applied in array order with sending off, and LoadTopoed is raised with
            // empty args.
            IsSendToDevice = false;

            // 底噪设置不需要很连续值（因为Timer优先级关系), 因此此方法可以发送大量指令
            for (int i = 0; i < topo.VertexArray.Length; i++)
            {
                if (DevManager.CurrentDevice != null) // 兼容串口设置
                {
                    for (int n = 0; n < 2000000; n++) { }  // 加大延时
                }
                AnalysisVertex(topo.VertexArray[i]);
            }
            
            EventHelper.RaiseNetEvent(LoadTopoed, this, new NetEventArgs());
            // Sending is switched back on before the Ducker router values are written, so those
            // router changes do reach the device.
            IsSendToDevice = true;
            IsGenerateLorviNoCmd = false;
            SetDuckerSPLOrAutoMixerRouter();    // 处理Ducker路由
            IsGenerateLorviNoCmd = true;
        }

        /// <summary>
        /// 默认LCR版本以来Ducker的外部输入为RouterS,旧版的Ducker的外部输入为RouterPara
        /// 如果NEXVA设备设置了AutoMixer,配置文件里写了是否旧版设备,需要千万注意
        /// </summary>
        private void SetDuckerSPLOrAutoMixerRouter()
        {
            // The config must contain an "InDuckerRouter" entry. Only a router with four outputs
            // is changed, and AutoMixer is checked first, so it wins when both flags are set.
            // AutoMixer gives outputs 0,1,0,1; DuckSPL alone gives 2,3,2,3; otherwise the router
            // is left unchanged.
            Router outerDuckerRouter = (Router)DspParamDic["InDuckerRouter"][0];
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && outerDuckerRouter.RouterOuterArray.Length == 4)
            {
                // 新版LCR路由: 外部Mixer的1,2路->Ducker的右内部增益,左外部增益
                outerDuckerRouter.RouterOuterArray[0].Value = 0;
                outerDuckerRouter.RouterOuterArray[1].Value = 1;
                outerDuckerRouter.RouterOuterArray[2].Value = 0;
                outerDuckerRouter.RouterOuterArray[3].Value = 1;
            }
            else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && outerDuckerRouter.RouterOuterArray.Length == 4)
            {
                // 新版LCR(Micpad00,LCR没有AutoMixer) 路由: 外部DuckSPL的1,2路->Ducker的右内部增益,左外部增益
                outerDuckerRouter.RouterOuterArray[0].Value = 2;
                outerDuckerRouter.RouterOuterArray[1].Value = 3;
                outerDuckerRouter.RouterOuterArray[2].Value = 2;
                outerDuckerRouter.RouterOuterArray[3].Value = 3;
            }
        }

        /// <summary>
        /// 解析Topo里面每个变量，并将值填入相应的Param
        /// </summary>
        /// <param name="audProcr_t"></param>
        private void AnalysisVertex(AudProcr_t audProcr_t)
        {
            // Vertices whose PType has no TypeDic entry are skipped. Every other PIndex must be in
            // IndexToParamDic, or the lookup throws.
            int index = audProcr_t.PIndex; // 变量对应的Param的索引
            if (comparisons.TypeDic.ContainsKey(audProcr_t.PType))
            {
                Type structType = comparisons.TypeDic[audProcr_t.PType];
                object value = DataPack.ToStruct(audProcr_t.ProcrAttr, structType);
                if ("AllMixerEx" == IndexToParamDic[index].Name)
                {
                    // Because TypeDic holds Mixer_t after InitParam, "AllMixerEx" data under the
                    // new mixer topology types is decoded again as Mixer_Sp_t.
                    if (BasicConfig.ModuleConfig.ModuleInfo.TopoType >= 5 
                        && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18
                        && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6
                        && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19)
                    {
                        structType = typeof(Mixer_Sp_t);
                        value = DataPack.ToStruct(audProcr_t.ProcrAttr, structType);
                    }
                }

                // A parameter that declares a StructType must receive data of exactly that type,
                // or loading stops with an exception.
                if (IndexToParamDic[index].StructType != null && IndexToParamDic[index].StructType != structType)
                {
                    throw new Exception(Resources.VertexCollectionManager_Error);
                }
                IndexToParamDic[index].FillParams(value);            
            }
        }

        #endregion

        
        #region 加载本地的Topo文件
        public bool CanLoadLocal
        {
            get
            {
                // Local loading is allowed only while no device is selected.
                return DevManager.CurrentDevice == null;
            }
        }

        /// <summary>
        /// 加载默认路径的默认Topo文件
        /// </summary>
        public void LoadDefaultTopo()
        {
            // Uses BasicConfig.TopoKey, which Init or a soft version change sets through
            // initTopoKey.
            Load(BasicConfig.TopoKey, VertexCollectionManager.DefaultTopoPath);
            Console.WriteLine("加载默认Topo/预设");
        }

        /// <summary>
        /// 加载指定名称的本地Topo文件
        /// </summary>
        /// <param name="name"></param>
        public void Load(uint topokey, string name)
        {
            // Does nothing while a device is selected. Otherwise it fills the parameters and
            // raises LoadTopoed a second time, now carrying the graph.
            if (CanLoadLocal)
            {
                topoGraph_t graphData = Interface.OpenLocalTopomatStruct(topokey, name).TopoFileData;
                AnalysisTop(graphData);
                EventHelper.RaiseNetEvent(LoadTopoed, this, new NetEventArgs { obj = graphData });  
            }
        }
        #endregion
        #region 保存到本地
        public void Save(string name)
        {
            /*
             * 1 上位机保存本地Topo；
             * 2 通知UI控件；
             * 3 UI启动DevManager.LoadLocalTopo，读取Topo，通知UIControl;
             * 4 Control通知UIBase更改；
             */
            Interface.SaveTopoToLocal(IP, name);
            // SaveTopoed is raised right after Interface.SaveTopoToLocal returns. The saved
            // content comes from Interface for this IP, not from the parameters held here.
            EventHelper.RaiseNetEvent(SaveTopoed, this, EventArgs.Empty); 
        }
        #endregion
    }


    
}
