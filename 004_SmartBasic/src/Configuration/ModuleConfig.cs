/*
 * Keeps the chosen software version name and topology type next to a list of known
 * VersionModuleInfo entries, with the XML attributes marking which parts are stored. ModuleInfo
 * resolves and caches the entry matching SoftVersion, compared without regard to case, and
 * TopoType, falling back to the first entry and rewriting both keys to match it. Setting
 * ModuleInfo to a different entry updates the two keys and raises SoftVersionChanged.
 * VersionModuleInfo carries channel counts and feature flags and compares them in Equals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
namespace Smart.Basic.Configuration
{
    public class ModuleConfig
    {
        /// <summary>
        /// Backing delegate for SoftVersionChanged; only the ModuleInfo setter raises it, and the
        /// getter's fallback never does.
        /// </summary>
        private EventHandler _versionchange;

        /// <summary>
        /// 版本信息变更事件.
        /// </summary>
        public event EventHandler SoftVersionChanged
        {
            add { _versionchange += value; }
            remove { _versionchange -= value; }
        }


        public string SoftVersion { get; set; }
        public int TopoType { get; set; }

        /// <summary>
        /// Once filled, this cache is not looked up again, so later edits to SoftVersion, TopoType
        /// or VersionCfgs do not change ModuleInfo until it is set.
        /// </summary>
        VersionModuleInfo currentModuleInfo;

        /// <summary>
        /// 获取或设置当前模块版本信息.
        /// </summary>
        [XmlIgnore]
        public VersionModuleInfo ModuleInfo
        {
            get
            {
                if (currentModuleInfo == null)
                {
                    // Name match ignores case, so "v2" finds "V2", but TopoType must also be equal
                    // or the entry is skipped.
                    currentModuleInfo =
                        VersionCfgs.FirstOrDefault(v => string.Compare(v.VersionName, SoftVersion, true) == 0&&v.TopoType== TopoType); 
                    if (currentModuleInfo == null)
                    {
                        // Fallback needs a non-empty list; an empty VersionCfgs throws here, and a
                        // null one already throws in FirstOrDefault.
                        currentModuleInfo = VersionCfgs[0];
                        SoftVersion = currentModuleInfo.VersionName;
                        TopoType = currentModuleInfo.TopoType;
                    }
                }
                    

                return currentModuleInfo;
            }
            set
            {
                // Equality goes through VersionModuleInfo.Equals, so a new entry that differs only
                // in fields it skips, such as TopoName, FlowName, IsHaveCA or IsHaveAES, is
                // ignored and raises no event.
                if (!object.Equals(currentModuleInfo, value))
                {
                    currentModuleInfo = value;
                    // Setting null clears the keys to empty and 0, and the next get resolves again
                    // from those values.
                    SoftVersion = currentModuleInfo == null ? string.Empty : currentModuleInfo.VersionName;
                    TopoType = currentModuleInfo == null ? 0 : currentModuleInfo.TopoType;
                    EventHelper.RaiseNetEvent(_versionchange, this, EventArgs.Empty);
                }
            }
        }

        public List<VersionModuleInfo> VersionCfgs { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; VersionCfgs stays null until it
        /// is filled.
        /// </summary>
        public ModuleConfig() { }
    }

    public class VersionModuleInfo
    {
        [XmlAttribute]
        public string VersionName { get; set; }
        [XmlAttribute]
        public uint InChnnNum { get; set; }
        [XmlAttribute]
        public uint OutChnnNum { get; set; }
        [XmlAttribute]
        public bool IsHaveAutoMixer { get; set; }
        [XmlAttribute]
        public bool IsHaveDuckSPL { get; set; }
        [XmlAttribute]
        public bool IsHaveAFC { get; set; }
        [XmlAttribute]
        public bool IsHaveAEC { get; set; }
        [XmlAttribute]
        public bool IsHaveANS { get; set; }
        [XmlAttribute]
        public bool IsHaveTel { get; set; }
        [XmlAttribute]
        public bool IsEX { get; set; }
        [XmlAttribute]
        public bool IsNewEX { get; set; }
        [XmlAttribute]
        public bool IsCobranet { get; set; }
        [XmlAttribute]
        public bool IsHaveCA { get; set; }
        [XmlAttribute]
        public bool IsDante { get; set; }
        [XmlAttribute]
        public bool IsHaveAES { get; set; }
        [XmlAttribute]
        public bool IsSpeech { get; set; }
        [XmlAttribute]
        public bool I2SEx { get; set; }
        [XmlAttribute]
        public string TopoName { get; set; }
        [XmlAttribute]
        public string FlowName { get; set; }
        [XmlAttribute]
        public int TopoType { get; set; }

        public override bool Equals(object obj)
        {
            // Only an object of exactly this type can be equal, so a subclass instance never is.
            if (obj != null && obj.GetType() == typeof(VersionModuleInfo))
            {
                VersionModuleInfo tempModule = obj as VersionModuleInfo;
                // Unlike the lookup in ModuleConfig, the version name here is compared with case.
                return VersionName == tempModule.VersionName && InChnnNum == tempModule.InChnnNum &&
                    OutChnnNum == tempModule.OutChnnNum &&
                    IsHaveAEC == tempModule.IsHaveAEC &&
                    IsHaveAFC == tempModule.IsHaveAFC &&
                    IsHaveANS == tempModule.IsHaveANS &&
                    IsCobranet == tempModule.IsCobranet &&
                    IsHaveAutoMixer == tempModule.IsHaveAutoMixer &&
                    IsHaveDuckSPL == tempModule.IsHaveDuckSPL &&
                    IsHaveTel == tempModule.IsHaveTel &&
                    IsEX == tempModule.IsEX &&
                    I2SEx==tempModule.I2SEx &&
                    IsDante == tempModule.IsDante &&
                    IsSpeech==tempModule.IsSpeech&&IsNewEX==tempModule.IsNewEX &&
                    TopoType== tempModule.TopoType;
            }
            return false;
        }
    }
}
