/*
 * Keeps process-wide lookup tables that link each position in the processor drop-down list to a
 * processor ID, a prototype ProcTypeBase instance and a localized display name. The static
 * constructor runs on first use of the class and fills the tables in order: the list-to-ID map,
 * one instance per list entry, the reverse map derived from the first, and finally the names. All
 * tables are public mutable statics shared by every caller. Positions are converted to IDs only
 * through these maps, because the two enums number differently.
 */
using System.Collections.Generic;
using LorviNo.ProcType;

namespace LorviNo.Common
{
    /// <summary>
    /// 下拉列表内容和数据需要的数据映射关系，应用场景没有Processor区的配置工具
    /// 主要用在配置中
    /// </summary>
    class ProcessorInfo
    {
        #region 处理器支持情况和下拉列表映射
        //处理器支持情况和下拉列表映射
       public static Dictionary<ComboxID, ProcID> procTypeID = new Dictionary<ComboxID, ProcID>();
       /// <summary>
       /// ProcID values with no list entry, such as emGate and emMeter, are absent here, so
       /// indexing with them throws KeyNotFoundException.
       /// </summary>
       public static Dictionary < ProcID,ComboxID> typeProcID = new Dictionary<ProcID, ComboxID>();
       /// <summary>
       /// Holds one shared instance per list entry. Each constructor already ran its own
       /// ChangeLanguage, so these item names are in the language that was active when the class
       /// was first used.
       /// </summary>
       public static Dictionary<ComboxID, ProcTypeBase> ComboxTypeID = new Dictionary<ComboxID, ProcTypeBase>();
       public static Dictionary<ComboxID, string> ComboxTypeName = new Dictionary<ComboxID, string>();
        static ProcessorInfo()
       {
           #region  处理器支持情况和下拉列表映射
           // Adds twenty-five entries, one per ComboxID member. A repeated key makes Add throw,
           // and any exception in this constructor surfaces as TypeInitializationException, which
           // leaves the class unusable for the rest of the process.
           procTypeID.Add(ComboxID.emSceneManager,ProcID.emSceneManager);
           procTypeID.Add(ComboxID.emParamEQ, ProcID.emParamEQ);
           procTypeID.Add(ComboxID.emGraphicEQ,ProcID.emGraphicEQ);
           procTypeID.Add(ComboxID.emCompressor, ProcID.emCompressor);
           procTypeID.Add(ComboxID.emSingalGen,ProcID.emSingalGen);
           procTypeID.Add(ComboxID.emMixer,ProcID.emMixer);
           procTypeID.Add(ComboxID.emDelay,ProcID.emDelay);
           procTypeID.Add(ComboxID.emCrossor,ProcID.emCrossor);
           procTypeID.Add(ComboxID.emInverted,ProcID.emInverted);
           procTypeID.Add(ComboxID.emInputCtrl,ProcID.emInputCtrl);
           procTypeID.Add(ComboxID.emOutputCtrl,ProcID.emOutputCtrl);
           procTypeID.Add(ComboxID.emAGC,ProcID.emAGC);
           procTypeID.Add(ComboxID.emAFC,ProcID.emAFC);
           procTypeID.Add(ComboxID.emGain,ProcID.emGain);
           procTypeID.Add(ComboxID.emRouter,ProcID.emRouter);
           procTypeID.Add(ComboxID.emDucker,ProcID.emDucker);
           procTypeID.Add(ComboxID.emAutoMixer,ProcID.emAutoMixer);
           procTypeID.Add(ComboxID.emExpand,ProcID.emExpand);
           procTypeID.Add(ComboxID.emLimiter,ProcID.emLimiter);
           procTypeID.Add(ComboxID.emANC,ProcID.emANC);
           procTypeID.Add(ComboxID.emAEC,ProcID.emAEC);
           procTypeID.Add(ComboxID.emANS,ProcID.emANS);
           procTypeID.Add(ComboxID.emGroup, ProcID.emGroup);
           procTypeID.Add(ComboxID.emDCA, ProcID.emDCA);
           procTypeID.Add(ComboxID.emTelphone, ProcID.emTelphone);
           #endregion


           #region Combox中name和ID对应的Map
    // Creating these runs every subclass constructor and its ChangeLanguage inside the type
    // initializer, so a failure in any of them also breaks ProcessorInfo.
    ComboxTypeID.Add(ComboxID.emSceneManager,new SceneManager());
    ComboxTypeID.Add(ComboxID.emParamEQ,new ParamEQ());
    ComboxTypeID.Add(ComboxID.emGraphicEQ,new GraphicEQ());
    ComboxTypeID.Add(ComboxID.emCompressor,new Compressor());
    ComboxTypeID.Add(ComboxID.emSingalGen,new SingalGen());
    ComboxTypeID.Add(ComboxID.emMixer,new Mixer());
    ComboxTypeID.Add(ComboxID.emDelay,new ProcType.Delay());
    ComboxTypeID.Add(ComboxID.emCrossor,new Crossor());
    ComboxTypeID.Add(ComboxID.emInverted,new Inverted());
    ComboxTypeID.Add(ComboxID.emInputCtrl,new InputCtrl());
    ComboxTypeID.Add(ComboxID.emOutputCtrl,new OutputCtrl());
    ComboxTypeID.Add(ComboxID.emAGC,new AGC());
    ComboxTypeID.Add(ComboxID.emAFC,new AFC());
    ComboxTypeID.Add(ComboxID.emGain,new Gain());
    ComboxTypeID.Add(ComboxID.emRouter,new Router());
    ComboxTypeID.Add(ComboxID.emDucker,new Ducker());
    ComboxTypeID.Add(ComboxID.emAutoMixer,new AutoMixer());
    ComboxTypeID.Add(ComboxID.emExpand,new Expand());
    ComboxTypeID.Add(ComboxID.emLimiter,new Limiter());
    ComboxTypeID.Add(ComboxID.emANC,new ANC());
    ComboxTypeID.Add(ComboxID.emAEC,new AEC());
    ComboxTypeID.Add(ComboxID.emANS,new ANS());
    ComboxTypeID.Add(ComboxID.emGroup, new Group());
    ComboxTypeID.Add(ComboxID.emDCA, new DCA());
    ComboxTypeID.Add(ComboxID.emTelphone, new Telphone());
         #endregion

           // The reverse map is derived from procTypeID so the two cannot drift apart. Example:
           // ComboxID.emInverted (8) maps to ProcID.emInverted (0x0A), which gives
           // typeProcID[0x0A] = 8.
           foreach (var item in procTypeID.Keys)
           {
               typeProcID.Add(procTypeID[item], item);
           }

           ChangeLanguage();
       }
        #endregion


        /// <summary>
       /// 切换语言进行中英文切换
        /// </summary>
       public static void ChangeLanguage()
       {
           #region Combox中name和ID对应的Map
           // Clearing first lets this be called again on a language switch without duplicate keys.
           // The Resources properties are read at call time, so the names follow the resource
           // culture current at that moment. The instances in ComboxTypeID are not refreshed here.
           ComboxTypeName.Clear();
           ComboxTypeName.Add(ComboxID.emSceneManager, Properties.Resources.ProcessorType_ScenenManager);
           ComboxTypeName.Add(ComboxID.emParamEQ, Properties.Resources.ProcessorType_ParamEQ);
           ComboxTypeName.Add(ComboxID.emGraphicEQ, Properties.Resources.ProcessorType_GraphicEQ);
           ComboxTypeName.Add(ComboxID.emCompressor, Properties.Resources.ProcessorType_Compressor);
           ComboxTypeName.Add(ComboxID.emSingalGen, Properties.Resources.ProcessorType_SingalGen);
           ComboxTypeName.Add(ComboxID.emMixer, Properties.Resources.ProcessorType_Mixer);
           ComboxTypeName.Add(ComboxID.emDelay, Properties.Resources.ProcessorType_Delay);
           ComboxTypeName.Add(ComboxID.emCrossor, Properties.Resources.ProcessorType_Crossor);
           ComboxTypeName.Add(ComboxID.emInverted, Properties.Resources.ProcessorType_Inverted);
           ComboxTypeName.Add(ComboxID.emInputCtrl, Properties.Resources.ProcessorType_InputCtrl);
           ComboxTypeName.Add(ComboxID.emOutputCtrl, Properties.Resources.ProcessorType_OutPutCtrl);
           ComboxTypeName.Add(ComboxID.emAGC, Properties.Resources.ProcessorType_AGC);
           ComboxTypeName.Add(ComboxID.emAFC, Properties.Resources.ProcessorType_AFC);
           ComboxTypeName.Add(ComboxID.emGain, Properties.Resources.ProcessorType_Gain);
           ComboxTypeName.Add(ComboxID.emRouter, Properties.Resources.ProcessorType_Router);
           ComboxTypeName.Add(ComboxID.emDucker, Properties.Resources.ProcessorType_Ducker);
           ComboxTypeName.Add(ComboxID.emAutoMixer, Properties.Resources.ProcessorType_AutoMixer);
           ComboxTypeName.Add(ComboxID.emExpand, Properties.Resources.ProcessorType_Expand);
           ComboxTypeName.Add(ComboxID.emLimiter, Properties.Resources.ProcessorType_Limiter);
           ComboxTypeName.Add(ComboxID.emANC, Properties.Resources.ProcessorType_ANC);
           ComboxTypeName.Add(ComboxID.emAEC, Properties.Resources.ProcessorType_AEC);
           ComboxTypeName.Add(ComboxID.emANS, Properties.Resources.ProcessorType_ANS);
           ComboxTypeName.Add(ComboxID.emGroup, Properties.Resources.ProcessorType_Group);
                ComboxTypeName.Add(ComboxID.emDCA, Properties.Resources.ProcessorType_DCA);
           ComboxTypeName.Add(ComboxID.emTelphone, Properties.Resources.ProcessorType_Telphone);

           #endregion
       }
        /// <summary>
        /// 处理器ID
        /// </summary>
        public enum ProcID
        {
            /// <summary>
            /// These IDs are not contiguous (0x09, 0x0B, 0x15 and 0x16 are unused), and emGroup,
            /// emDCA and emTelphone sit far above the rest, so never compute one from a ComboxID.
            /// Subclasses cast them to byte for ProcTypeID; for example, emAFC gives 0x0F.
            /// </summary>
            emSceneManager = 0x00,
            emGate = 0x01,
            emParamEQ = 0x02,
            emGraphicEQ = 0x03,
            emCompressor = 0x04,
            emSingalGen = 0x05,
            emMixer = 0x06,
            emDelay = 0x07,
            emCrossor = 0x08,
            emInverted = 0x0A,
            emInputCtrl = 0x0C,
            emOutputCtrl = 0x0D,
            emAGC = 0x0E,
            emAFC = 0x0F,
            emMeter = 0x10,
            emGain = 0x11,
            emRouter = 0x12,
            emDucker = 0x13,
            emAutoMixer = 0x14,
            emExpand = 0x17,
            emLimiter = 0x18,
            emANC = 0x19,
            emAEC = 0x1A,
            emANS = 0x1B,
            emGroup = 0xff,
            emDCA=0xFE,
            emTelphone = 0x82,
        }


        public enum ComboxID
        {
            /// <summary>
            /// Consecutive values 0 to 24, one per procTypeID entry. For example, emDelay is 6 here
            /// but 0x07 as a ProcID.
            /// </summary>
            emSceneManager = 0,
            emParamEQ = 1,
            emGraphicEQ = 2,
            emCompressor = 3,
            emSingalGen = 4,
            emMixer = 5,
            emDelay = 6,
            emCrossor = 7,
            emInverted = 8,
            emInputCtrl = 9,
            emOutputCtrl = 10,
            emAGC = 11,
            emAFC = 12,
            emGain = 13,
            emRouter = 14,
            emDucker = 15,
            emAutoMixer = 16,
            emExpand = 17,
            emLimiter  = 18,
            emANC = 19,
            emAEC = 20,
            emANS = 21,
            emGroup = 22,
            emDCA = 23,
            emTelphone=24,
        }
    }
}
