// Stand-in for the DSP device and the wall panel – NOT the real hardware.
// What the stand-in keeps: its identity, its users, its topology (the current scene and the saved
// presets), and the payload of every setting written to it, returned on the matching get.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Linq;
using System.Text;
using ZenriLor;
using static ZenriLor.SubDevice;
using static ZenriLor.Topo_S;

namespace DeviceStub
{
    public class DeviceState
    {
        /// <summary>
        /// Model reported by search: the first VersionCfgs entry of Smart.Basic's ModuleConfig.xml
        /// ("SMART 8x8 TC": 8 in, 8 out, AEC, AFC, AutoMixer, telephone; TopoType 1, topology Smart4402V6).
        /// </summary>
        public string ModelName = "SMART 8x8 TC";
        public string TopoName = "Smart4402V6";
        public ushort Inputs = 8;
        public ushort Outputs = 8;
        public DevMode Mode = new DevMode { IsHaveAEC = true, IsHaveAFC = true, IsHaveAutoMixer = true, IsHaveTEL = true, TopoType = 1 };

        /// <summary>
        /// Plays the "SMART 8x8 Cobranet" or "SMART 8x8 Dante" model instead (AEC, AFC, AutoMixer
        /// and that network card; no telephone).
        /// </summary>
        public void SetNetworkCard(bool dante)
        {
            Mode.IsHaveTEL = false;
            Mode.IsHaveCobranet = !dante;
            Mode.IsHaveDante = dante;
            ModelName = dante ? "SMART 8x8 Dante" : "SMART 8x8 Cobranet";
        }

        /// <summary>
        /// Plays "SMART AVA 8x8" instead (adds ANS, ducker, speech priority; TopoType 2, topology
        /// SmartAVA). Call before Start: the topology is loaded there.
        /// </summary>
        public void SetAvaModel()
        {
            Mode = new DevMode { IsHaveAEC = true, IsHaveAFC = true, IsHaveANS = true, IsHaveAutoMixer = true, IsHaveTEL = true, IsHaveDuck = true, IsHaveSPL = true, IsSpeech = true, TopoType = 2 };
            ModelName = "SMART AVA 8x8";
            TopoName = "SmartAVA";
            HasTopology = false;
        }

        /// <summary>
        /// Plays "SMART 8x8 NEWEX" instead (AEC, AFC, AutoMixer and the new extension card with 16
        /// digital outputs; TopoType 12, topology SmartEXN4402V6, whose all-channel mixer has 32
        /// outputs). Call before Start: the topology is loaded there.
        /// </summary>
        public void SetNewExModel()
        {
            Mode = new DevMode { IsHaveAEC = true, IsHaveAFC = true, IsHaveAutoMixer = true, IsNewEX = true, TopoType = 12 };
            ModelName = "SMART 8x8 NEWEX";
            TopoName = "SmartEXN4402V6";
            HasTopology = false;
        }

        /// <summary>
        /// Plays the 16x16 size of the model ("SMART 16x16 TC", "SMART AVA 16x16" ...): 16 inputs, so
        /// inputs 13 and 14 (device channels 12, 13) carry the wireless-mic receivers.
        /// </summary>
        public void SetSixteenChannels()
        {
            Inputs = Outputs = 16;
            ModelName = ModelName.Replace("8x8", "16x16");
        }

        public string Name = "Stand-in DSP";
        public string SoftVersion = "6.0.0";
        public byte[] Mac = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x02 };
        public IPAddress Address = IPAddress.Loopback;
        public string Mask = "255.0.0.0";
        public string Gateway = "127.0.0.1";

        /// <summary>
        /// Users of the device; login checks name and password against this list.
        /// </summary>
        public List<UserInfo_t> Users = new List<UserInfo_t>
        {
            new UserInfo_t(eUserType.USERTYPE_SUPERVISOR, "admin", "admin"),
            new UserInfo_t(eUserType.USERTYPE_USER, "rc", "rc"),
        };

        /// <summary>
        /// The scene in memory (what vertex sets change and a download returns) and the saved
        /// presets (number -> topology) with their names; topology key of the model.
        /// </summary>
        public topomatStruct_t Current;
        public bool HasTopology;
        public uint TopoKey;
        public readonly Dictionary<uint, topomatStruct_t> Presets = new Dictionary<uint, topomatStruct_t>();
        public readonly Dictionary<uint, string> PresetNames = new Dictionary<uint, string>();
        public uint DefaultPreset;
        public int CurrentPreset;

        /// <summary>
        /// Payloads written by the set requests, by key (see StandInDevice.Handlers), returned by
        /// the matching get.
        /// </summary>
        public readonly Dictionary<string, byte[]> Settings = new Dictionary<string, byte[]>();

        /// <summary>
        /// Bytes received by the last firmware (or panel image) upload.
        /// </summary>
        public byte[] Firmware;
        public byte[] PanelImage;

        public void SetAddress(IPAddress address)
        {
            Address = address;
            byte[] a = address.GetAddressBytes();
            Mac[4] = a[2];
            Mac[5] = a[3];
            InitPanel();
        }

        /// <summary>
        /// Loads the model's topology file, the same one Smart.Basic ships (topo\Smart4402V6.dat
        /// next to the stand-in, or the given path).
        /// </summary>
        public void LoadTopology(string path)
        {
            if (path == null)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                path = Path.Combine(Path.Combine(dir, "topo"), TopoName + ".dat");
            }
            if (!File.Exists(path))
                return;
            Current = FileTopoConvert.FiletoTopomatStruct(path);
            factory = Current.ToBytes();
            TopoKey = Current.Topokey;
            HasTopology = true;
        }

        public Protocal.NetCfgInfo NetCfg()
        {
            return new Protocal.NetCfgInfo(Encoding.ASCII.GetBytes(Address.ToString()), Encoding.ASCII.GetBytes(Mask), Encoding.ASCII.GetBytes(Gateway));
        }

        /// <summary>
        /// The search answer: name, model (channel counts, feature flags, topology type), IP, MAC, version.
        /// </summary>
        public AudDev DeviceInfo()
        {
            return new AudDev
            {
                MainCtrlAlias = Name,
                MCSoftVer = SoftVersion,
                netcfginfo = NetCfg(),
                AudioProc = new ushort[] { Inputs, Outputs, 0, 0 },
                TopoKey = TopoKey,
                DevMode = Mode,
                NetCardArray = new[] { new nc_info { ncIP = Address, ncMac = (byte[])Mac.Clone() } },
            };
        }

        public bool CheckUser(string name, string password, out UserInfo_t user)
        {
            foreach (UserInfo_t u in Users)
            {
                if (u.Name == name && u.pwd == password)
                {
                    user = u;
                    return true;
                }
            }
            user = default(UserInfo_t);
            return false;
        }
            #region topology and presets

        /// <summary>
        /// The topology file as loaded: what "factory" recovery restores.
        /// </summary>
        private byte[] factory;

        private static Topo_S.topomatStruct_t Copy(byte[] bytes)
        {
            int pos = 0;
            topomatStruct_t t = new topomatStruct_t();
            t.FromBytes(bytes, ref pos);
            return t;
        }

        public topomatStruct_t CopyOfCurrent()
        {
            return Copy(Current.ToBytes());
        }

        /// <summary>
        /// The topology a download asks for: 0xFF the scene in memory, otherwise that preset
        /// (a preset never saved is the factory scene).
        /// </summary>
        public topomatStruct_t? TopologyFor(uint preset)
        {
            if (!HasTopology)
                return null;
            if (preset == 0xFF)
                return Current;
            topomatStruct_t t;
            if (Presets.TryGetValue(preset, out t))
                return t;
            if (preset >= 1 && preset < Protocal.PRESET_NUM)
                return Copy(factory);
            return null;
        }

        public bool LoadPreset(uint preset)
        {
            topomatStruct_t? t = TopologyFor(preset);
            if (!t.HasValue || preset == 0xFF)
                return false;
            Current = Copy(t.Value.ToBytes());
            CurrentPreset = (int)preset;
            return true;
        }

        public void RecoverPreset(uint preset)
        {
            Presets.Remove(preset);
            PresetNames.Remove(preset);
            if (preset == CurrentPreset && HasTopology)
                Current = Copy(factory);
        }

        public void RecoverAll()
        {
            Presets.Clear();
            PresetNames.Clear();
            if (HasTopology)
                Current = Copy(factory);
            CurrentPreset = 0;
        }

        /// <summary>
        /// An uploaded topology becomes the scene in memory, and that preset when it names one.
        /// </summary>
        public void SetUploaded(uint preset, topomatStruct_t topo)
        {
            Current = topo;
            HasTopology = true;
            TopoKey = topo.Topokey;
            if (preset >= 1 && preset < Protocal.PRESET_NUM)
            {
                Presets[preset] = Copy(topo.ToBytes());
                CurrentPreset = (int)preset;
            }
            else
            {
                CurrentPreset = 0;
            }
        }

        /// <summary>
        /// The preset list (PPTGETPRESET): one entry per preset number 0..MAX_PRESET_NUM with its name.
        /// </summary>
        public Protocal.GroupPresetInfo_t PresetList()
        {
            Protocal.GroupPresetInfo_t list = new Protocal.GroupPresetInfo_t { PresetInfo = new Protocal.PresetInfo_t[Protocal.PRESET_NUM] };
            for (uint i = 0; i < Protocal.PRESET_NUM; i++)
            {
                string name;
                PresetNames.TryGetValue(i, out name);
                list.PresetInfo[i].PresetHeader = new Protocal.PresetHeader_t
                {
                    PresetStr = name ?? "",
                    IsDefault = (byte)(i == DefaultPreset ? 1 : 0),
                    Reserved = new byte[3],
                };
            }
            return list;
        }

        /// <summary>
        /// A vertex (DSP block) parameter set, applied to the scene in memory with ZenriLor's own
        /// ParmControl.SetVertexResProc.
        /// </summary>
        public bool SetVertex(ParmControl.cmd_data cmd)
        {
            if (cmd.value != null)
                lastValues[ValueKey(cmd)] = (int[])cmd.value.Clone();
            if (!HasTopology)
                return false;
            try
            {
                return ParmControl.SetVertexResProc(ref Current.TopoFileData, IPAddress.None, cmd);
            }
            catch (NullReferenceException)
            {
                // SetVertexResProc ends by adding the block's load to the program's device-table
                // entry, which the stand-in does not have; the block itself is already changed.
                return true;
            }
        }

        /// <summary>
        /// The values last set for a block parameter (by block, item and, for indexed items, the
        /// first value), as the panel's polls read them back; 0 until set.
        /// </summary>
        private readonly Dictionary<string, int[]> lastValues = new Dictionary<string, int[]>();

        private static string ValueKey(ParmControl.cmd_data cmd)
        {
            return cmd.index + ":" + cmd.item + (cmd.value != null && cmd.value.Length > 1 ? ":" + cmd.value[0] : "");
        }

        public int[] LastValues(ParmControl.cmd_data cmd)
        {
            int[] v;
            if (lastValues.TryGetValue(ValueKey(cmd), out v) && v.Length == cmd.value.Length)
                return v;
            v = new int[cmd.value.Length];
            if (v.Length > 1)
                v[0] = cmd.value[0];
            return v;
        }

        #endregion

        #region meters and load

        public uint SysMute;

        /// <summary>
        /// Level of one input (k = 0..) or output in dB: the block's gain, silence when the channel
        /// (or the whole device) is muted, with a slow swing so the meters move.
        /// </summary>
        private double Level(bool input, int k, DateTime now)
        {
            const double Silence = -60;
            if (SysMute != 0)
                return Silence;
            tagProcerType type = input ? tagProcerType.TYPE_INPUT_CTRL : tagProcerType.TYPE_OUTPUT_CTRL;
            AudProcr_t? v = Nth(type, k);
            if (!v.HasValue)
                return Silence;
            double gain;
            if (input)
            {
                InputCtrl_t c = (InputCtrl_t)DataPack.ToStruct(v.Value.ProcrAttr, typeof(InputCtrl_t));
                if (c.Mute != 0)
                    return Silence;
                gain = c.ChanGain / 100.0;
            }
            else
            {
                OutputCtrl_t c = (OutputCtrl_t)DataPack.ToStruct(v.Value.ProcrAttr, typeof(OutputCtrl_t));
                if (c.Mute != 0)
                    return Silence;
                gain = c.ChanGain / 100.0;
            }
            double swing = 6 * Math.Sin(now.TimeOfDay.TotalSeconds * 2.0 + k);
            return Math.Max(Silence, Math.Min(24, -24 + gain + swing));
        }

        private AudProcr_t? Nth(tagProcerType type, int k)
        {
            int n = 0;
            foreach (AudProcr_t v in Current.TopoFileData.VertexArray)
            {
                if (v.PType == type && n++ == k)
                    return v;
            }
            return null;
        }

        /// <summary>
        /// The Level_Report values, in the slot order of the topology (vertex order; per block
        /// type the number of values Smart.Basic's MeterLevelReportProcess reads): meters in dB-20
        /// hundredths, the "+20" meters in hundredths minus 2000, gain reductions 0.
        /// </summary>
        public short[] MeterLevels(DateTime now)
        {
            List<short> slots = new List<short>();
            if (!HasTopology || Current.TopoFileData.VertexArray == null)
                return slots.ToArray();
            Func<double, short> meter = db => (short)Math.Round((db - 20) * 100);
            Func<double, short> plus20 = db => (short)Math.Round(db * 100 - 2000);
            Dictionary<tagProcerType, int> seen = new Dictionary<tagProcerType, int>();
            bool pastInputs = false;
            foreach (AudProcr_t v in Current.TopoFileData.VertexArray)
            {
                int ordinal;
                seen.TryGetValue(v.PType, out ordinal);
                seen[v.PType] = ordinal + 1;
                switch (v.PType)
                {
                    case tagProcerType.TYPE_OUTPUT_CTRL:
                        pastInputs = true;
                        break;
                    case tagProcerType.TYPE_METER:
                        {
                            Meter_t m = (Meter_t)DataPack.ToStruct(v.ProcrAttr, typeof(Meter_t));
                            int n = m.InputNum > 0 ? m.InputNum : MAX_ICHANNEL_NUM;
                            for (int k = 0; k < n; k++)
                                slots.Add(meter(Level(!pastInputs, k, now)));
                        }
                        break;
                    case tagProcerType.TYPE_DUCKER:
                    case tagProcerType.TYPE_EXPANDER:
                        slots.Add(0);
                        break;
                    case tagProcerType.TYPE_ANC:
                        slots.AddRange(new short[] { 0, plus20(Level(true, ordinal, now)), 0, 0, 0 });
                        break;
                    case tagProcerType.TYPE_SPEECH_EXCITATION:
                        for (int k = 0; k < MAX_ICHANNEL_NUM; k++)
                            slots.Add(0);
                        break;
                    case tagProcerType.TYPE_AUTO_MIXER:
                        for (int k = 0; k < MAX_ICHANNEL_NUM; k++)
                            slots.AddRange(new short[] { plus20(Level(true, k, now)), 0 });
                        break;
                    case tagProcerType.TYPE_COMPRESSOR:
                        slots.AddRange(new short[] { 0, plus20(Level(true, ordinal, now)), 0 });
                        break;
                    case tagProcerType.TYPE_AGC:
                        slots.AddRange(new short[] { plus20(Level(true, ordinal, now)), plus20(Level(true, ordinal, now)), 0 });
                        break;
                    case tagProcerType.TYPE_LIMITER:
                        slots.AddRange(new short[] { 0, plus20(Level(false, ordinal, now)), 0 });
                        break;
                }
            }
            return slots.ToArray();
        }

        /// <summary>
        /// DSP load in percent, from the per-type cost table Topo_S._CPU over the blocks of each DSP.
        /// </summary>
        /// <summary>
        /// One meter channel's level in hundredths of a dB (for a panel's meter poll).
        /// </summary>
        public int MeterValue(int index, int channel, DateTime now)
        {
            if (!HasTopology)
                return -6000;
            bool pastInputs = false;
            foreach (AudProcr_t v in Current.TopoFileData.VertexArray)
            {
                if (v.PType == tagProcerType.TYPE_OUTPUT_CTRL)
                    pastInputs = true;
                if (v.PIndex == index)
                    return (int)Math.Round(Level(!pastInputs, channel, now) * 100);
            }
            return -6000;
        }

        public Protocal.tagDspRatio DspLoad()
        {
            double[] load = new double[2];
            if (HasTopology && Current.TopoFileData.VertexArray != null)
            {
                foreach (AudProcr_t v in Current.TopoFileData.VertexArray)
                {
                    int t = (int)v.PType;
                    if (t > 0 && t < _CPU.Length && v.DspIndex < 2)
                        load[v.DspIndex] += _CPU[t];
                }
            }
            return new Protocal.tagDspRatio { DspRatio1 = (int)Math.Min(100, load[0]), DspRatio2 = (int)Math.Min(100, load[1]) };
        }

        #endregion

        #region other settings

        public WirelessMic_t WirelessMic = new WirelessMic_t { On = 1, Ch1 = 1, Ch2 = 2, Si1 = 80, Si2 = 80, Level1 = 0, Level2 = 0, Version = 1 };

        /// <summary>
        /// A wireless-mic set as the input source view sends it: Cmd 238 on/off, 240 / 225 the channel of
        /// receiver 1 / 2 (device inputs 12 / 13). 180/165 (IR sync) and 150/135 (auto channel) are
        /// one-shot commands to the radio, which the stand-in has not: they change nothing.
        /// </summary>
        public void SetWirelessMic(WirelessMic_SetData_t set)
        {
            switch (set.Cmd)
            {
                case 238: WirelessMic.On = set.Value; break;
                case 240: WirelessMic.Ch1 = set.Value; break;
                case 225: WirelessMic.Ch2 = set.Value; break;
            }
        }

        public gpioinfo_t Gpio = NewGpio();

        /// <summary>
        /// The level of each GPIO lamp of the main page (0 off, 1 and 2 as the program shows them),
        /// one byte a lamp as the level request returns them; set by the `gpio` line (StandInDevice.SetGpio).
        /// </summary>
        public byte[] GpioLevels = new byte[16];

        private static gpioinfo_t NewGpio()
        {
            gpioinfo_t g = new gpioinfo_t { GpioChan = new gpiochan_t[GPIO_CHAN_NUM] };
            for (int i = 0; i < GPIO_CHAN_NUM; i++)
                g.GpioChan[i] = new gpiochan_t { Index = (uint)i, On = 1, Direct = (uint)(i < GPIO_CHAN_NUM / 2 ? 0 : 1), Buff = new byte[72] };
            return g;
        }

        /// <summary>
        /// Cobranet: 8 receivers and 4 transmitters.
        /// </summary>
        public List<CobranetInfo_t> Cobranet = Enumerable.Range(0, 8).Select(i => new CobranetInfo_t(eCobranetType.Reciever, (ushort)i, 0, 0, null))
            .Concat(Enumerable.Range(0, 4).Select(i => new CobranetInfo_t(eCobranetType.Transimitter, (ushort)i, 1, (ushort)(i + 1), null))).ToList();

        public Protocal.tagCascade Cascade = new Protocal.tagCascade { Reserved = new byte[2] };

        public CASInfo_t CasInfo = new CASInfo_t(0, 1, 0, new byte[0], 0, 0, 1, 0);

        /// <summary>
        /// User add (1), delete (2), modify (3); names are unique, the last supervisor stays.
        /// </summary>
        public bool ModifyUser(byte op, Protocal.UserSet_t set)
        {
            int oldIndex = Users.FindIndex(u => u.Name == set.OldUser.Name);
            int newIndex = Users.FindIndex(u => u.Name == set.NewUser.Name);
            switch (op)
            {
                case 1:
                    if (string.IsNullOrEmpty(set.NewUser.Name) || newIndex >= 0)
                        return false;
                    Users.Add(set.NewUser);
                    return true;
                case 2:
                    if (oldIndex < 0 || (Users[oldIndex].UserType == eUserType.USERTYPE_SUPERVISOR && Users.Count(u => u.UserType == eUserType.USERTYPE_SUPERVISOR) == 1))
                        return false;
                    Users.RemoveAt(oldIndex);
                    return true;
                case 3:
                    if (oldIndex < 0 || string.IsNullOrEmpty(set.NewUser.Name) || (newIndex >= 0 && newIndex != oldIndex))
                        return false;
                    Users[oldIndex] = set.NewUser;
                    return true;
            }
            return false;
        }

        public void ApplyNetCfg(Protocal.NetCfgInfo cfg)
        {
            string mask = Encoding.ASCII.GetString(cfg.ncNetMask ?? new byte[0]).TrimEnd('\0');
            string gw = Encoding.ASCII.GetString(cfg.ncGateWay ?? new byte[0]).TrimEnd('\0');
            IPAddress dummy;
            if (IPAddress.TryParse(mask, out dummy))
                Mask = mask;
            if (IPAddress.TryParse(gw, out dummy))
                Gateway = gw;
        }

        public dante_local_t DanteLocal = NewDanteLocal();

        public static byte[] Bytes(string s, int len)
        {
            byte[] r = new byte[len];
            byte[] b = Encoding.UTF8.GetBytes(s);
            Array.Copy(b, r, Math.Min(len, b.Length));
            return r;
        }

        private static dante_local_t NewDanteLocal()
        {
            dante_local_t d = new dante_local_t { Name = Bytes("StandIn-Dante", DANTE_NAME_LEN), Rx = new dante_rx_channel_t[DANTE_CHAN_NUM], Tx = new dante_tx_channel_t[DANTE_CHAN_NUM] };
            for (int i = 0; i < DANTE_CHAN_NUM; i++)
            {
                d.Rx[i] = new dante_rx_channel_t((byte)i, 0, 0) { Name = Bytes("Rx" + (i + 1), DANTE_NAME_LEN) };
                d.Tx[i] = new dante_tx_channel_t((byte)i, 1, 0) { Name = Bytes("Tx" + (i + 1), DANTE_NAME_LEN) };
            }
            return d;
        }

        /// <summary>
        /// Other Dante devices on the (pretend) network, whose transmitters the receivers can route from.
        /// </summary>
        public dante_remote_t[] DanteRemotes = Enumerable.Range(1, 2).Select(n =>
        {
            dante_remote_t r = new dante_remote_t { Name = Bytes("Remote-" + n, DANTE_NAME_LEN), Tx_Num = 4, Reserved = new byte[3], Tx = new dante_tx_channel_t[DANTE_CHAN_NUM] };
            for (int i = 0; i < DANTE_CHAN_NUM; i++)
                r.Tx[i] = new dante_tx_channel_t((byte)i, (byte)(i < 4 ? 1 : 0), 0) { Name = Bytes(i < 4 ? "Out" + (i + 1) : "", DANTE_NAME_LEN) };
            return r;
        }).ToArray();

        private readonly Dictionary<int, PhoneLine> phones = new Dictionary<int, PhoneLine>();

        public PhoneLine Phone(int line)
        {
            PhoneLine p;
            if (!phones.TryGetValue(line, out p))
                phones[line] = p = new PhoneLine();
            return p;
        }

        #endregion

        #region wall panel

        public PanelType PanelKind = PanelType.PT_RT_TP4;
        public Panel_Sys_t PanelSys;
        public Panel_Dev_t PanelDev;
        public Panel_Target_t PanelTargets = new Panel_Target_t { BindList = new Panel_Bind_t[8] };
        public byte[] PanelConfig = new Panel_Cfg_t(new Panel_Scene_t[0]).ToBytes();

        private void InitPanel()
        {
            PanelSys = new Panel_Sys_t
            {
                IP = Address.GetAddressBytes(),
                Mask = IPAddress.Parse(Mask).GetAddressBytes(),
                Gateway = IPAddress.Parse(Gateway).GetAddressBytes(),
                Name = Bytes("Stand-in panel", 32),
                Reserved = new byte[3],
                Authkey = new byte[16],
            };
            PanelDev = new Panel_Dev_t { Mac = (byte[])Mac.Clone(), Reserved = new byte[2], Serial_No = Bytes("SI-" + Address, 16) };
        }

        /// <summary>
        /// The panel search answer: type, network and device settings, targets, version.
        /// </summary>
        public Panel_RepInfo_t PanelInfo()
        {
            return new Panel_RepInfo_t
            {
                Type = PanelKind,
                PresetNum = (short)Math.Max(0, CurrentPreset),
                DevCfg = PanelDev,
                SysCfg = PanelSys,
                TargetCfg = PanelTargets,
                SoftVersion = Bytes(SoftVersion, 32),
            };
        }

        #endregion
    }
}
