/*
 * Models a bind target that is either a wall panel, a DSP logic device or invalid. Setting Panel
 * or Device clears the other and derives Type and SubType, and IP, Name and ToString read from
 * whichever matches Type. InitPanelTarget and InitDeviceTarget build a minimal panel or device
 * from just an IP and a type or module info. ToStruct packs the target into a Panel_Bind_t, adding
 * credentials, port and Uid for valid targets. Clone shares the panel and device objects, while
 * DeepClone always creates new wrapper objects.
 */
using System;
using System.Linq;
using System.Text;
using ZenriLor;
using Smart.Basic;
using System.Net;
using Smart.Basic.Configuration;

namespace Smart.Basic.Shingle
{
    public class TargetDev : ICloneable
    {
        /// <summary>
        /// Changed only by the Panel and Device setters, InitInvalidDevice and the two clone
        /// methods.
        /// </summary>
        public TargetType Type { get; private set; }

        public byte SubType { get; set; }

        /// <summary>
        /// One bit per index: Index 3 gives 8. The default Index of -1 shifts by 31, and in the
        /// default unchecked context the byte cast gives 0, as Index 8 (256) also does.
        /// </summary>
        public byte Value { get { return (byte)(1 << Index); } }

        public int Index { get { return index; } set { index = value; } }

        /// <summary>
        /// IP
        /// </summary>
        public IPAddress IP
        {
            // Anything that is neither a panel nor a DSP target reports InvalidIP.
            get { return Type == TargetType.WallPanelTarget ? Panel.PanelRepInfo.IP : Type == TargetType.DspTarget ? Device.IP : InvalidIP; }
        }

        public String Name
        {
            // Empty for an invalid target.
            get
            {
                String name = string.Empty;
                if (Type == TargetType.DspTarget)
                {
                    name = Device.DeviceName;
                }
                else if (Type == TargetType.WallPanelTarget)
                {
                    name = Panel.PanelRepInfo.SysCfg.Name.ToUTF8String();
                }
                return name;
            }
        }

        public uint Uid;

        private WallPanel panel;

        public WallPanel Panel
        {
            get { return panel; }
            // The setter reads Panel after storing the field, so Type and SubType reflect the new
            // value. device is cleared so that only one kind of target is held.
            set
            {
                panel = value;
                device = null;
                Type = Panel == null ? TargetType.InvalidTarget : TargetType.WallPanelTarget;
                SubType = (byte)(Panel == null ? 0 : (byte)Panel.PanelRepInfo.Type);
            }
        }

        private LogicDevice device;

        public LogicDevice Device
        {
            get { return device; }
            // Mirrors the Panel setter: panel is cleared, and SubType comes from the device's
            // ModuleType.
            set
            {
                device = value;
                panel = null;
                Type = Device == null ? TargetType.InvalidTarget : TargetType.DspTarget;
                SubType = (byte)(Device == null ? 0 : (byte)Device.ModuleType);
            }
        }

        public bool IsOnline { get; set; }

        private int index = -1;

        public TargetDev()
        {
        }

        public void InitPanelTarget(IPAddress ip, PanelType type)
        {
            Panel = new WallPanel()
            {
                PanelRepInfo =  new Panel_RepInfo_t()
                {
                    Type = type,
                    TargetCfg = new Panel_Target_t()
                    {
                        BindList = new Panel_Bind_t[8]
                    },

                    SysCfg = new Panel_Sys_t()
                    {
                        Mask = new byte[] { 255, 255, 255, 0 },
                        Name = type.ToString().ToByteArray(32),
                        IP = ip.GetAddressBytes()
                    }
                }
            };
        }

        /// <summary>
        /// Goes through the Device setter, so Type becomes DspTarget. The IP is stored twice, as an
        /// IPAddress in NetCardArray and as ASCII text in netcfginfo.ncIP. AudioProc holds the
        /// input and output channel counts in that order.
        /// </summary>
        public void InitDeviceTarget(IPAddress ip, VersionModuleInfo moudleInfo)
        {
           Device = new LogicDevice()
           {
               DevInfo = new ZenriLor.SubDevice.devinfo()
               {
                   MainCtrlInfo = new ZenriLor.SubDevice.AudDev()
                   {                   
                       AudioProc = new ushort[] { (ushort) moudleInfo.InChnnNum, (ushort) moudleInfo.OutChnnNum },
                       NetCardArray = new ZenriLor.SubDevice.nc_info[] { new ZenriLor.SubDevice.nc_info() {ncIP = new IPAddress(ip.GetAddressBytes()) }},
                       MainCtrlAlias = moudleInfo.VersionName,
                       netcfginfo= new ZenriLor.Protocal.NetCfgInfo()
                       {
                           ncIP = Encoding.ASCII.GetBytes(ip.ToString().TrimEnd('\0'))
                       }
                   }
               },
               ModuleInfo = moudleInfo,
           };
        }


        /// <summary>
        /// Each setter recomputes Type from a null value, so Type ends as InvalidTarget with both
        /// references null.
        /// </summary>
        public void InitInvalidDevice()
        {
            Type = TargetType.InvalidTarget;
            Panel = null;
            Device = null;
        }


        /// <summary>
        /// Built once by the static constructor from four zero bytes and returned by IP for invalid
        /// targets.
        /// </summary>
        static IPAddress InvalidIP;

        static TargetDev()
        {
            byte[] temp_ip = new byte[4];
            InvalidIP = new IPAddress(temp_ip);
        }

        /// <summary>
        /// Matches on Type, SubType and IP only; Index, Uid, IsOnline and the credentials do not
        /// affect equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is TargetDev))
            {
                return false;
            }

            TargetDev target = obj as TargetDev;

            return target.Type == Type
                && target.SubType == SubType
                && target.IP.Equals(IP);
        }

        public override string ToString()
        {
            string name = string.Empty;
            if (Type == TargetType.DspTarget)
            {
                // Falls back to the module's VersionName when DeviceName is null.
                name = Device.DeviceName==null? Device.ModuleInfo.VersionName : Device.DeviceName;
            }
            else if (Type == TargetType.WallPanelTarget)
            {
                name = Panel.PanelRepInfo.SysCfg.Name == null ? Panel.PanelRepInfo.Type.ToString() : Panel.PanelRepInfo.SysCfg.Name.ToUTF8String();
            }
            else
            {
                // Invalid targets get a fixed label, still followed by the IP in brackets.
                name = "无效设备";
            }

            return name + "(" + IP.ToString() + ")";
        }

        /// <summary>
        /// Assigns the backing fields directly rather than the setters, which would clear the
        /// partner reference and recompute Type. The clone shares this instance's device and panel
        /// objects.
        /// </summary>
        public object Clone()
        {
            TargetDev clone_target = new TargetDev()
            {
                device = this.device,
                panel = this.panel,
                Type = this.Type,
                SubType = this.SubType,
                Index =this.Index,
                IsOnline = this.IsOnline,
                UserName = this.UserName,
                Password = this.Password,
                Port = this.Port,
                Uid =this.Uid
            };

            return clone_target;
        }

        /// <summary>
        /// Unlike Clone, always gives the copy a new LogicDevice and a new WallPanel, even when the
        /// source had neither. DevInfo and PanelRepInfo are assigned from the source, IsAllocate is
        /// set true, and Type is copied as is, not derived from those objects.
        /// </summary>
        public object DeepClone()
        {
            TargetDev clone_target = new TargetDev();
            clone_target.device = new LogicDevice();
            clone_target.device.DevInfo = null== this.device ? null : this.device.DevInfo;
            clone_target.panel = new WallPanel();
            if (this.panel != null)
            {
                clone_target.panel.PanelRepInfo = this.panel.PanelRepInfo;
            }
            clone_target.panel.IsAllocate = true;
            clone_target.Type = this.Type;
            clone_target.SubType = this.SubType;
            clone_target.Index = this.Index;
            clone_target.IsOnline = this.IsOnline;
            clone_target.UserName = this.UserName;
            clone_target.Password = this.Password;
            clone_target.Port = this.Port;
            clone_target.Uid = this.Uid;
            return clone_target;
        }

        /// <summary>
        /// To struct
        /// </summary>
        /// <returns></returns>
        public Panel_Bind_t ToStruct()
        {
            // An invalid target keeps only IP, Type and SubType; valid ones also get Port, the
            // 16-length UserName and Password, and Uid.
            Panel_Bind_t bind_target_t = new Panel_Bind_t(IP.GetAddressBytes(), Type, SubType);
            
            if(Type != TargetType.InvalidTarget)
            {
                bind_target_t.Port = Port;
                bind_target_t.UserName = UserName.ToByteArray(16);
                bind_target_t.Password = Password.ToByteArray(16);
                bind_target_t.Uid = Uid;
            }

            return bind_target_t;
        }

        /// <summary>
        /// UserName, Password and Port are the values ToStruct writes for valid targets unless
        /// changed, and both clone methods copy them.
        /// </summary>
        public string UserName = "rc";

        public string Password = "rc";

        public ushort Port = 1177;
    }
}
