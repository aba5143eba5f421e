namespace LorviNo.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorviNo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        ///   查找类似 添加组 的本地化字符串。
        /// </summary>
        internal static string AddGroup {
            get {
                return ResourceManager.GetString("AddGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AEC_agc 的本地化字符串。
        /// </summary>
        internal static string AEC_agc {
            get {
                return ResourceManager.GetString("AEC_agc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AEC_dt 的本地化字符串。
        /// </summary>
        internal static string AEC_dt {
            get {
                return ResourceManager.GetString("AEC_dt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AEC_nlp 的本地化字符串。
        /// </summary>
        internal static string AEC_nlp {
            get {
                return ResourceManager.GetString("AEC_nlp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AEC_ns 的本地化字符串。
        /// </summary>
        internal static string AEC_ns {
            get {
                return ResourceManager.GetString("AEC_ns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AEC_param 的本地化字符串。
        /// </summary>
        internal static string AEC_param {
            get {
                return ResourceManager.GetString("AEC_param", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 agc_meter 的本地化字符串。
        /// </summary>
        internal static string agc_meter {
            get {
                return ResourceManager.GetString("agc_meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 直接输出 的本地化字符串。
        /// </summary>
        internal static string AllDirect {
            get {
                return ResourceManager.GetString("AllDirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 allReset 的本地化字符串。
        /// </summary>
        internal static string ANC_allReset {
            get {
                return ResourceManager.GetString("ANC_allReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 calibration 的本地化字符串。
        /// </summary>
        internal static string ANC_calibration {
            get {
                return ResourceManager.GetString("ANC_calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 forceInterval 的本地化字符串。
        /// </summary>
        internal static string ANC_forceInterva {
            get {
                return ResourceManager.GetString("ANC_forceInterva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GainRatio 的本地化字符串。
        /// </summary>
        internal static string ANC_GainRatio {
            get {
                return ResourceManager.GetString("ANC_GainRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 gainSpeed 的本地化字符串。
        /// </summary>
        internal static string ANC_gainSpeed {
            get {
                return ResourceManager.GetString("ANC_gainSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 gapIntervalTime 的本地化字符串。
        /// </summary>
        internal static string ANC_gapIntervalTime {
            get {
                return ResourceManager.GetString("ANC_gapIntervalTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 gapThreshold 的本地化字符串。
        /// </summary>
        internal static string ANC_gapThreshold {
            get {
                return ResourceManager.GetString("ANC_gapThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 gapTime 的本地化字符串。
        /// </summary>
        internal static string ANC_gapTime {
            get {
                return ResourceManager.GetString("ANC_gapTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 maxGain 的本地化字符串。
        /// </summary>
        internal static string ANC_maxGain {
            get {
                return ResourceManager.GetString("ANC_maxGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 minGain 的本地化字符串。
        /// </summary>
        internal static string ANC_minGain {
            get {
                return ResourceManager.GetString("ANC_minGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此值指示给定的输入通道是否被禁用。 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_Channel_mute {
            get {
                return ResourceManager.GetString("AutoMixer_Channel_mute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此值指示给定的输入是否参与自动混合。 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_Channel_participation {
            get {
                return ResourceManager.GetString("AutoMixer_Channel_participation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此值指示给定输入的信号优先级。 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_Channel_priority {
            get {
                return ResourceManager.GetString("AutoMixer_Channel_priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此值给定输入的信号优先级。 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_Channel_reserve {
            get {
                return ResourceManager.GetString("AutoMixer_Channel_reserve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混合器输入通道参数 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_Channel_tip {
            get {
                return ResourceManager.GetString("AutoMixer_Channel_tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混合器 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_incorporation {
            get {
                return ResourceManager.GetString("AutoMixer_incorporation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道数量 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_inputChannelNO {
            get {
                return ResourceManager.GetString("AutoMixer_inputChannelNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此值指示给定输入的增益信号。 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_inputGain {
            get {
                return ResourceManager.GetString("AutoMixer_inputGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入禁音 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_inputmute {
            get {
                return ResourceManager.GetString("AutoMixer_inputmute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此值指示给定的输入是否被禁用。 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_inputpriority {
            get {
                return ResourceManager.GetString("AutoMixer_inputpriority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出增益 输出的增益信号。 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_outputGain {
            get {
                return ResourceManager.GetString("AutoMixer_outputGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 响应时间 此值指示在给定的输入被禁用之前处于非活动状态的 时间（以毫秒为单位）。 的本地化字符串。
        /// </summary>
        internal static string AutoMixer_responseTime {
            get {
                return ResourceManager.GetString("AutoMixer_responseTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 带宽 的本地化字符串。
        /// </summary>
        internal static string bandwidth {
            get {
                return ResourceManager.GetString("bandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 带宽类型 的本地化字符串。
        /// </summary>
        internal static string bandwidthType {
            get {
                return ResourceManager.GetString("bandwidthType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 起始通道 的本地化字符串。
        /// </summary>
        internal static string BeginChannel {
            get {
                return ResourceManager.GetString("BeginChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制 的本地化字符串。
        /// </summary>
        internal static string button_copy {
            get {
                return ResourceManager.GetString("button_copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制X组数据 的本地化字符串。
        /// </summary>
        internal static string button_copyx {
            get {
                return ResourceManager.GetString("button_copyx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CEN 控制 的本地化字符串。
        /// </summary>
        internal static string LorviNoForm_Text {
            get {
                return ResourceManager.GetString("LorviNoForm_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总显前 的本地化字符串。
        /// </summary>
        internal static string checkBox_mostTop_text {
            get {
                return ResourceManager.GetString("checkBox_mostTop_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 校验和 的本地化字符串。
        /// </summary>
        internal static string CheckSum {
            get {
                return ResourceManager.GetString("CheckSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 命令数据 的本地化字符串。
        /// </summary>
        internal static string CmdData {
            get {
                return ResourceManager.GetString("CmdData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操作码 的本地化字符串。
        /// </summary>
        internal static string ControlCode {
            get {
                return ResourceManager.GetString("ControlCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 HighDirect 的本地化字符串。
        /// </summary>
        internal static string Crossor_HighDirect {
            get {
                return ResourceManager.GetString("Crossor_HighDirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 HighPassFilterType 的本地化字符串。
        /// </summary>
        internal static string Crossor_HighPassFilterType {
            get {
                return ResourceManager.GetString("Crossor_HighPassFilterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 HighPassFrequency 的本地化字符串。
        /// </summary>
        internal static string Crossor_HighPassFrequency {
            get {
                return ResourceManager.GetString("Crossor_HighPassFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 HighPassGain 的本地化字符串。
        /// </summary>
        internal static string Crossor_HighPassGain {
            get {
                return ResourceManager.GetString("Crossor_HighPassGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LowDirect 的本地化字符串。
        /// </summary>
        internal static string Crossor_LowDirect {
            get {
                return ResourceManager.GetString("Crossor_LowDirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LowPassFilterType 的本地化字符串。
        /// </summary>
        internal static string Crossor_LowPassFilterType {
            get {
                return ResourceManager.GetString("Crossor_LowPassFilterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LowPassFrequency 的本地化字符串。
        /// </summary>
        internal static string Crossor_LowPassFrequency {
            get {
                return ResourceManager.GetString("Crossor_LowPassFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LowPassGain 的本地化字符串。
        /// </summary>
        internal static string Crossor_LowPassGain {
            get {
                return ResourceManager.GetString("Crossor_LowPassGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCA功能 的本地化字符串。
        /// </summary>
        internal static string DCA_Radio {
            get {
                return ResourceManager.GetString("DCA_Radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下降时间 的本地化字符串。
        /// </summary>
        internal static string decayTime {
            get {
                return ResourceManager.GetString("decayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 延时 的本地化字符串。
        /// </summary>
        internal static string Delay_decayTime {
            get {
                return ResourceManager.GetString("Delay_decayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 延时 的本地化字符串。
        /// </summary>
        internal static string delayTime {
            get {
                return ResourceManager.GetString("delayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 直连 的本地化字符串。
        /// </summary>
        internal static string Direct {
            get {
                return ResourceManager.GetString("Direct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 信号降循 的本地化字符串。
        /// </summary>
        internal static string Ducker_singalDeep {
            get {
                return ResourceManager.GetString("Ducker_singalDeep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 结束通道 的本地化字符串。
        /// </summary>
        internal static string EndChannel {
            get {
                return ResourceManager.GetString("EndChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 compressionRatio 的本地化字符串。
        /// </summary>
        internal static string Expand_compressionRatio {
            get {
                return ResourceManager.GetString("Expand_compressionRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 滤波器类型 的本地化字符串。
        /// </summary>
        internal static string filter_type {
            get {
                return ResourceManager.GetString("filter_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开上位机 的本地化字符串。
        /// </summary>
        internal static string FormTitle {
            get {
                return ResourceManager.GetString("FormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 频率 的本地化字符串。
        /// </summary>
        internal static string frequency {
            get {
                return ResourceManager.GetString("frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益 的本地化字符串。
        /// </summary>
        internal static string gain {
            get {
                return ResourceManager.GetString("gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益控制 的本地化字符串。
        /// </summary>
        internal static string Gain_mute {
            get {
                return ResourceManager.GetString("Gain_mute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总和增益 的本地化字符串。
        /// </summary>
        internal static string Gain_totalGain {
            get {
                return ResourceManager.GetString("Gain_totalGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益调整值 的本地化字符串。
        /// </summary>
        internal static string gainEx {
            get {
                return ResourceManager.GetString("gainEx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 转换值 的本地化字符串。
        /// </summary>
        internal static string Gate_gain {
            get {
                return ResourceManager.GetString("Gate_gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 使能状态 的本地化字符串。
        /// </summary>
        internal static string Gpio_enable {
            get {
                return ResourceManager.GetString("Gpio_enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 获取设备端口使能状态。查询不分通道号，默认为设为0。 的本地化字符串。
        /// </summary>
        internal static string Gpio_enable_Tip {
            get {
                return ResourceManager.GetString("Gpio_enable_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 事件触发次数 的本地化字符串。
        /// </summary>
        internal static string Gpio_event {
            get {
                return ResourceManager.GetString("Gpio_event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设备端口对应的引脚在指定的边沿触发事件的次数。上升沿(0)、下降沿(1)或双边沿(2)。 的本地化字符串。
        /// </summary>
        internal static string Gpio_event_Tip {
            get {
                return ResourceManager.GetString("Gpio_event_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 脉搏驱动的LED持续时间 的本地化字符串。
        /// </summary>
        internal static string Gpio_meter {
            get {
                return ResourceManager.GetString("Gpio_meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 脉冲驱动型输出设备端口（LED）持续高电平的时间长度（单位：秒），长度为设备上限内数值可设置。 的本地化字符串。
        /// </summary>
        internal static string Gpio_meter_Tip {
            get {
                return ResourceManager.GetString("Gpio_meter_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 处理通道号 的本地化字符串。
        /// </summary>
        internal static string Gpio_procTypeIndex {
            get {
                return ResourceManager.GetString("Gpio_procTypeIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图示均衡器的分频带宽类型 的本地化字符串。
        /// </summary>
        internal static string GraphicEQ_brandwidth_type {
            get {
                return ResourceManager.GetString("GraphicEQ_brandwidth_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图示均衡段 的本地化字符串。
        /// </summary>
        internal static string GraphicEQ_segment {
            get {
                return ResourceManager.GetString("GraphicEQ_segment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置Group组增益 的本地化字符串。
        /// </summary>
        internal static string Group_Gain {
            get {
                return ResourceManager.GetString("Group_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 可设置组的名称 的本地化字符串。
        /// </summary>
        internal static string Group_Group_title {
            get {
                return ResourceManager.GetString("Group_Group_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 选择并设置 Group IO 通道中的一个 的本地化字符串。
        /// </summary>
        internal static string Group_InOutPut_tip {
            get {
                return ResourceManager.GetString("Group_InOutPut_tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Group IOMap 的本地化字符串。
        /// </summary>
        internal static string Group_InOutPut_title {
            get {
                return ResourceManager.GetString("Group_InOutPut_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操作 的本地化字符串。
        /// </summary>
        internal static string GuideCode {
            get {
                return ResourceManager.GetString("GuideCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 查询 的本地化字符串。
        /// </summary>
        internal static string GuideCode_query {
            get {
                return ResourceManager.GetString("GuideCode_query", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置 的本地化字符串。
        /// </summary>
        internal static string GuideCode_set {
            get {
                return ResourceManager.GetString("GuideCode_set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保持时间 的本地化字符串。
        /// </summary>
        internal static string holdTime {
            get {
                return ResourceManager.GetString("holdTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_Gain {
            get {
                return ResourceManager.GetString("InputCtrl_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 极性反转 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_invert {
            get {
                return ResourceManager.GetString("InputCtrl_invert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电平表 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_meter {
            get {
                return ResourceManager.GetString("InputCtrl_meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 软件静音 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_mute {
            get {
                return ResourceManager.GetString("InputCtrl_mute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 幻象电源 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_phantom {
            get {
                return ResourceManager.GetString("InputCtrl_phantom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RC 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_RC {
            get {
                return ResourceManager.GetString("InputCtrl_RC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 灵敏度 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_sensitivity {
            get {
                return ResourceManager.GetString("InputCtrl_sensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Tel 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_Tel {
            get {
                return ResourceManager.GetString("InputCtrl_Tel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入级别 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_type {
            get {
                return ResourceManager.GetString("InputCtrl_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不同输入信号级别 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_type_tip {
            get {
                return ResourceManager.GetString("InputCtrl_type_tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 参数合法性 的本地化字符串。
        /// </summary>
        internal static string InputCtrl_validGain {
            get {
                return ResourceManager.GetString("InputCtrl_validGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反相 的本地化字符串。
        /// </summary>
        internal static string Inverted_invert {
            get {
                return ResourceManager.GetString("Inverted_invert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 项目 的本地化字符串。
        /// </summary>
        internal static string Item {
            get {
                return ResourceManager.GetString("Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电平表 的本地化字符串。
        /// </summary>
        internal static string meter {
            get {
                return ResourceManager.GetString("meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电平表使用方式 的本地化字符串。
        /// </summary>
        internal static string Meter_number {
            get {
                return ResourceManager.GetString("Meter_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音器控制方式 的本地化字符串。
        /// </summary>
        internal static string Mixer_control {
            get {
                return ResourceManager.GetString("Mixer_control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音器输入路数 的本地化字符串。
        /// </summary>
        internal static string Mixer_input {
            get {
                return ResourceManager.GetString("Mixer_input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mixer 输出总线 的本地化字符串。
        /// </summary>
        internal static string Mixer_input_no {
            get {
                return ResourceManager.GetString("Mixer_input_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音器输出路数 的本地化字符串。
        /// </summary>
        internal static string Mixer_output {
            get {
                return ResourceManager.GetString("Mixer_output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mixer 输出总线 的本地化字符串。
        /// </summary>
        internal static string Mixer_output_no {
            get {
                return ResourceManager.GetString("Mixer_output_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mixer 输出总线 打开隐藏了 的本地化字符串。
        /// </summary>
        internal static string Mixer_output_offon {
            get {
                return ResourceManager.GetString("Mixer_output_offon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 否 的本地化字符串。
        /// </summary>
        internal static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 命令失败 的本地化字符串。
        /// </summary>
        internal static string noReply {
            get {
                return ResourceManager.GetString("noReply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关闭 的本地化字符串。
        /// </summary>
        internal static string normalButton_Close {
            get {
                return ResourceManager.GetString("normalButton_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 否：选择喇叭发声； 是：选择电话发声。 的本地化字符串。
        /// </summary>
        internal static string NoYseTip {
            get {
                return ResourceManager.GetString("NoYseTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出Tel 的本地化字符串。
        /// </summary>
        internal static string OutPutCtrl_tel {
            get {
                return ResourceManager.GetString("OutPutCtrl_tel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 带宽 的本地化字符串。
        /// </summary>
        internal static string ParamEQ_brandwidth {
            get {
                return ResourceManager.GetString("ParamEQ_brandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 带宽类型 的本地化字符串。
        /// </summary>
        internal static string ParamEQ_brandwidthType {
            get {
                return ResourceManager.GetString("ParamEQ_brandwidthType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 参数均衡器段模块的分频带宽类型 的本地化字符串。
        /// </summary>
        internal static string ParamEQ_brandwidthType_type {
            get {
                return ResourceManager.GetString("ParamEQ_brandwidthType_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益 的本地化字符串。
        /// </summary>
        internal static string ParamEQ_gain {
            get {
                return ResourceManager.GetString("ParamEQ_gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 均衡器段落 的本地化字符串。
        /// </summary>
        internal static string ParamEQ_segment {
            get {
                return ResourceManager.GetString("ParamEQ_segment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 段输出方式 的本地化字符串。
        /// </summary>
        internal static string ParamEQ_segmentDirect {
            get {
                return ResourceManager.GetString("ParamEQ_segmentDirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 直接输出 的本地化字符串。
        /// </summary>
        internal static string ParamEQ_segmentDirect_direct {
            get {
                return ResourceManager.GetString("ParamEQ_segmentDirect_direct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不直接输出 的本地化字符串。
        /// </summary>
        internal static string ParamEQ_segmentDirect_no {
            get {
                return ResourceManager.GetString("ParamEQ_segmentDirect_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 处理模块索引 的本地化字符串。
        /// </summary>
        internal static string ProcessorIndex {
            get {
                return ResourceManager.GetString("ProcessorIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 处理模块类型 的本地化字符串。
        /// </summary>
        internal static string ProcessorType {
            get {
                return ResourceManager.GetString("ProcessorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AEC算法 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_AEC {
            get {
                return ResourceManager.GetString("ProcessorType_AEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反馈抑制 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_AFC {
            get {
                return ResourceManager.GetString("ProcessorType_AFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自适应增益 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_AGC {
            get {
                return ResourceManager.GetString("ProcessorType_AGC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 降噪算法 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_ANC {
            get {
                return ResourceManager.GetString("ProcessorType_ANC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声抑制 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_ANS {
            get {
                return ResourceManager.GetString("ProcessorType_ANS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混合器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_AutoMixer {
            get {
                return ResourceManager.GetString("ProcessorType_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压缩器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Compressor {
            get {
                return ResourceManager.GetString("ProcessorType_Compressor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 分频器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Crossor {
            get {
                return ResourceManager.GetString("ProcessorType_Crossor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCA功能 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_DCA {
            get {
                return ResourceManager.GetString("ProcessorType_DCA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 延时 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Delay {
            get {
                return ResourceManager.GetString("ProcessorType_Delay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 信号降循 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Ducker {
            get {
                return ResourceManager.GetString("ProcessorType_Ducker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扩展器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Expand {
            get {
                return ResourceManager.GetString("ProcessorType_Expand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益控制 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Gain {
            get {
                return ResourceManager.GetString("ProcessorType_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 聆听器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Gate {
            get {
                return ResourceManager.GetString("ProcessorType_Gate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GPIO控制 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_GPIO {
            get {
                return ResourceManager.GetString("ProcessorType_GPIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图示均衡器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_GraphicEQ {
            get {
                return ResourceManager.GetString("ProcessorType_GraphicEQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 分组 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Group {
            get {
                return ResourceManager.GetString("ProcessorType_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入级别 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_InputCtrl {
            get {
                return ResourceManager.GetString("ProcessorType_InputCtrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反相 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Inverted {
            get {
                return ResourceManager.GetString("ProcessorType_Inverted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 限定器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Limiter {
            get {
                return ResourceManager.GetString("ProcessorType_Limiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电平表 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Meter {
            get {
                return ResourceManager.GetString("ProcessorType_Meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Mixer {
            get {
                return ResourceManager.GetString("ProcessorType_Mixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出级别 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_OutPutCtrl {
            get {
                return ResourceManager.GetString("ProcessorType_OutPutCtrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 参数均衡器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_ParamEQ {
            get {
                return ResourceManager.GetString("ProcessorType_ParamEQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 路由器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Router {
            get {
                return ResourceManager.GetString("ProcessorType_Router", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景管理器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_ScenenManager {
            get {
                return ResourceManager.GetString("ProcessorType_ScenenManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 串口控制 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_SerialPort {
            get {
                return ResourceManager.GetString("ProcessorType_SerialPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 信号发生器 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_SingalGen {
            get {
                return ResourceManager.GetString("ProcessorType_SingalGen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统静音 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_SystemMute {
            get {
                return ResourceManager.GetString("ProcessorType_SystemMute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电话 的本地化字符串。
        /// </summary>
        internal static string ProcessorType_Telphone {
            get {
                return ResourceManager.GetString("ProcessorType_Telphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压缩率 的本地化字符串。
        /// </summary>
        internal static string ratio {
            get {
                return ResourceManager.GetString("ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 释放时间 的本地化字符串。
        /// </summary>
        internal static string releaseTime {
            get {
                return ResourceManager.GetString("releaseTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 移除组 的本地化字符串。
        /// </summary>
        internal static string RemoveGroup {
            get {
                return ResourceManager.GetString("RemoveGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 回复 的本地化字符串。
        /// </summary>
        internal static string reply {
            get {
                return ResourceManager.GetString("reply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BypassAll 的本地化字符串。
        /// </summary>
        internal static string Router_BypassAll {
            get {
                return ResourceManager.GetString("Router_BypassAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入路数 的本地化字符串。
        /// </summary>
        internal static string Router_inputNO {
            get {
                return ResourceManager.GetString("Router_inputNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出总线 的本地化字符串。
        /// </summary>
        internal static string Router_inputStatus {
            get {
                return ResourceManager.GetString("Router_inputStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出路数 的本地化字符串。
        /// </summary>
        internal static string Router_outputNO {
            get {
                return ResourceManager.GetString("Router_outputNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 调取场景 的本地化字符串。
        /// </summary>
        internal static string SceneManager_load_v0 {
            get {
                return ResourceManager.GetString("SceneManager_load_v0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景选择 的本地化字符串。
        /// </summary>
        internal static string SceneManager_load_v1 {
            get {
                return ResourceManager.GetString("SceneManager_load_v1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前场景 的本地化字符串。
        /// </summary>
        internal static string SceneManger_Current {
            get {
                return ResourceManager.GetString("SceneManger_Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 调取场景 的本地化字符串。
        /// </summary>
        internal static string SceneManger_load {
            get {
                return ResourceManager.GetString("SceneManger_load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 查询场景 的本地化字符串。
        /// </summary>
        internal static string SceneManger_query {
            get {
                return ResourceManager.GetString("SceneManger_query", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重置场景 的本地化字符串。
        /// </summary>
        internal static string SceneManger_reset {
            get {
                return ResourceManager.GetString("SceneManger_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重置所有场景 的本地化字符串。
        /// </summary>
        internal static string SceneManger_reset_all {
            get {
                return ResourceManager.GetString("SceneManger_reset_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存场景 的本地化字符串。
        /// </summary>
        internal static string SceneManger_save {
            get {
                return ResourceManager.GetString("SceneManger_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 串口透传 的本地化字符串。
        /// </summary>
        internal static string SerialPort_Tip {
            get {
                return ResourceManager.GetString("SerialPort_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 串口控制 的本地化字符串。
        /// </summary>
        internal static string SerialPort_Title {
            get {
                return ResourceManager.GetString("SerialPort_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型 的本地化字符串。
        /// </summary>
        internal static string SingalGen_type {
            get {
                return ResourceManager.GetString("SingalGen_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 带宽 的本地化字符串。
        /// </summary>
        internal static string SingalGen_type_strBandwidth {
            get {
                return ResourceManager.GetString("SingalGen_type_strBandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 插口 的本地化字符串。
        /// </summary>
        internal static string slope {
            get {
                return ResourceManager.GetString("slope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 起始时间 的本地化字符串。
        /// </summary>
        internal static string startTime {
            get {
                return ResourceManager.GetString("startTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 接听 的本地化字符串。
        /// </summary>
        internal static string Telphone_answer_title {
            get {
                return ResourceManager.GetString("Telphone_answer_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数量: 的本地化字符串。
        /// </summary>
        internal static string Telphone_bytes_number {
            get {
                return ResourceManager.GetString("Telphone_bytes_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 清除号码 的本地化字符串。
        /// </summary>
        internal static string Telphone_call_Clear {
            get {
                return ResourceManager.GetString("Telphone_call_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除号码 的本地化字符串。
        /// </summary>
        internal static string Telphone_call_Delete {
            get {
                return ResourceManager.GetString("Telphone_call_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 拨号 的本地化字符串。
        /// </summary>
        internal static string Telphone_call_Key {
            get {
                return ResourceManager.GetString("Telphone_call_Key", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电话 的本地化字符串。
        /// </summary>
        internal static string Telphone_call_title {
            get {
                return ResourceManager.GetString("Telphone_call_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 挂机 的本地化字符串。
        /// </summary>
        internal static string Telphone_hangup_title {
            get {
                return ResourceManager.GetString("Telphone_hangup_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电话输入线路 的本地化字符串。
        /// </summary>
        internal static string Telphone_input_line {
            get {
                return ResourceManager.GetString("Telphone_input_line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 号码 的本地化字符串。
        /// </summary>
        internal static string Telphone_number {
            get {
                return ResourceManager.GetString("Telphone_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出线路 的本地化字符串。
        /// </summary>
        internal static string Telphone_output_line {
            get {
                return ResourceManager.GetString("Telphone_output_line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 拒接 的本地化字符串。
        /// </summary>
        internal static string Telphone_reject_title {
            get {
                return ResourceManager.GetString("Telphone_reject_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 并不能挂机。 的本地化字符串。
        /// </summary>
        internal static string Telphone_set_errorMsg {
            get {
                return ResourceManager.GetString("Telphone_set_errorMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置 的本地化字符串。
        /// </summary>
        internal static string Telphone_set_title {
            get {
                return ResourceManager.GetString("Telphone_set_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关闭自动挂机 的本地化字符串。
        /// </summary>
        internal static string telView_CloseAutoHangup {
            get {
                return ResourceManager.GetString("telView_CloseAutoHangup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开 的本地化字符串。
        /// </summary>
        internal static string TelView_MenuItemOpen {
            get {
                return ResourceManager.GetString("TelView_MenuItemOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 LorviNo.Properties.Resources.Textbox 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap Textbox {
            get {
                object obj = ResourceManager.GetObject("Textbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 阈值 的本地化字符串。
        /// </summary>
        internal static string threshold {
            get {
                return ResourceManager.GetString("threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 参数合法性 的本地化字符串。
        /// </summary>
        internal static string valid {
            get {
                return ResourceManager.GetString("valid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 否：直连输出； 是：信号降循。 的本地化字符串。
        /// </summary>
        internal static string YseNoTip {
            get {
                return ResourceManager.GetString("YseNoTip", resourceCulture);
            }
        }
    }
}
