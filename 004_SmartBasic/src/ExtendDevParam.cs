/*
 * Three classes carry the cascade (CAS) settings of the current device. ExtendDevParam sends get
 * and set requests for its IP and turns reply packets into GetCAS and SetCAS events. ExtendData
 * holds the bindable values in the 1-based numbers shown to the user. ExtendParam converts between
 * those values and CASInfo_t, filling them from device replies and sending each edit of a hooked
 * value back as a complete CASInfo_t.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    /// <summary>
    /// 扩展(级联)设备设置: 读写设备的CAS信息
    /// </summary>
    public class ExtendDevParam : BaseDeviceParam
    {
        /// <summary>
        /// 获取扩展设备信息
        /// </summary>
        public event EventHandler<NetEventArgs> GetCAS;

        /// <summary>
        /// 设置扩展设备信息
        /// </summary>
        public event EventHandler<NetEventArgs> SetCAS;

        /// <summary>
        /// 读取扩展设备信息, 回包在Process中处理
        /// </summary>
        public void GetExtendDevInfo()
        {
            Interface.GetCASInfo(this.IP);
        }

        /// <summary>
        /// 设置扩展设备信息
        /// </summary>
        public void SetExtendDevInfo(CASInfo_t info)
        {
            Interface.SetCASInfo(this.IP, info);
        }

        public override void Process(CorePackData packData)
        {
            if (packData.objData == null)
                return;
            NetEventArgs eventArgs = new NetEventArgs(packData);
            // Only PreExtendDev and CloseExtendDev packets raise events; other message types that
            // carry data are ignored.
            switch (packData.messageType)
            {
                case eInfoType.PreExtendDev:
                    GetCAS.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.CloseExtendDev:
                    SetCAS.RaiseNetEvent(this, eventArgs);
                    break;
            }
        }
    }

    /// <summary>
    /// 扩展设备的可绑定数据(编号从1开始显示)
    /// </summary>
    public class ExtendData
    {
        /// <summary>
        /// Sizes both channel arrays and bounds the loops in ExtendParam.
        /// </summary>
        public const int ChanCount = 16;

        /// <summary>
        /// 本机设备编号(1~8)
        /// </summary>
        public NotifyValue<byte> id = new NotifyValue<byte>();

        /// <summary>
        /// 0从机, 1主机
        /// </summary>
        public NotifyValue<byte> isMaster = new NotifyValue<byte>();

        /// <summary>
        /// extStatus and tdmStatus are not hooked by ExtendParam, so changing them sends nothing;
        /// their values only travel back inside ToCASInfo.
        /// </summary>
        public NotifyValue<byte> extStatus = new NotifyValue<byte>();

        public NotifyValue<byte> tdmStatus = new NotifyValue<byte>();

        /// <summary>
        /// 每个通道的接收设备编号(1~8)
        /// </summary>
        public NotifyValue<byte>[] DevIndex = NewValues();

        /// <summary>
        /// 每个通道的接收通道编号(1~16)
        /// </summary>
        public NotifyValue<byte>[] ChanIndex = NewValues();

        /// <summary>
        /// Copied from the device in Fill and returned unchanged by ToCASInfo.
        /// </summary>
        public byte Version;

        public byte Reserved1;

        private static NotifyValue<byte>[] NewValues()
        {
            NotifyValue<byte>[] values = new NotifyValue<byte>[ChanCount];
            for (int i = 0; i < ChanCount; i++)
            {
                // Every entry starts at 1, the lowest shown number, which ToCASInfo encodes as 0.
                values[i] = new NotifyValue<byte>() { Value = 1 };
            }
            return values;
        }
    }

    /// <summary>
    /// 扩展设备参数: 设备回包填入ExtendData, 界面修改ExtendData时发送到设备
    /// </summary>
    public class ExtendParam
    {
        public ExtendData ExtendData { get; private set; }

        /// <summary>
        /// 是否已从设备读取到扩展信息(可编辑)
        /// </summary>
        public NotifyValue<bool> IsDevEnable { get; private set; }

        /// <summary>
        /// 为true时, ExtendData的改变来自设备或界面刷新, 不发送到设备
        /// </summary>
        public bool IsDevNotify { get; set; }

        public ExtendParam()
        {
            ExtendData = new ExtendData();
            // Set before any handler is hooked, so it sends nothing.
            ExtendData.id.Value = 1;
            IsDevEnable = new NotifyValue<bool>();
            PropertyChangedEventHandler handler = new PropertyChangedEventHandler(Value_PropertyChanged);
            ExtendData.id.PropertyChanged += handler;
            ExtendData.isMaster.PropertyChanged += handler;
            foreach (NotifyValue<byte> value in ExtendData.DevIndex.Concat(ExtendData.ChanIndex))
            {
                value.PropertyChanged += handler;
            }
        }

        /// <summary>
        /// 用设备的CAS信息刷新
        /// </summary>
        public void Fill(CASInfo_t info)
        {
            // Raised while filling, so each hooked value's change handler skips the send instead
            // of echoing the device's data back.
            IsDevNotify = true;
            ExtendData.id.Value = (byte)(info.ID + 1);
            ExtendData.isMaster.Value = info.IsMaster;
            ExtendData.extStatus.Value = info.ExtStatus;
            ExtendData.tdmStatus.Value = info.TdmStatus;
            ExtendData.Version = info.vVersion;
            ExtendData.Reserved1 = info.Reserved1;
            // ChannelNo = (设备-1)*16 + (通道-1)
            for (int i = 0; i < ExtendData.ChanCount && i < info.ChannelNo.Length; i++)
            {
                // Example: ChannelNo 35 gives device 35 / 16 + 1 = 3 and channel 35 % 16 + 1 = 4.
                // If the ChannelNo array is shorter, the entries past its end keep their old
                // values.
                ExtendData.DevIndex[i].Value = (byte)(info.ChannelNo[i] / 16 + 1);
                ExtendData.ChanIndex[i].Value = (byte)(info.ChannelNo[i] % 16 + 1);
            }
            IsDevNotify = false;
            // Enabled only after the flag is reset. IsDevEnable's own change is not hooked to
            // Value_PropertyChanged, so enabling sends nothing.
            IsDevEnable.Value = true;
        }

        /// <summary>
        /// 由ExtendData生成CAS信息
        /// </summary>
        public CASInfo_t ToCASInfo()
        {
            List<byte> channels = new List<byte>();
            for (int i = 0; i < ExtendData.ChanCount; i++)
            {
                // Inverse of Fill: device 3, channel 4 gives (3 - 1) * 16 + (4 - 1) = 35.
                channels.Add((byte)((ExtendData.DevIndex[i].Value - 1) * 16 + (ExtendData.ChanIndex[i].Value - 1)));
            }
            return new CASInfo_t((byte)(ExtendData.id.Value - 1), ExtendData.isMaster.Value, 0, channels,
                ExtendData.tdmStatus.Value, ExtendData.extStatus.Value, ExtendData.Version, ExtendData.Reserved1);
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!IsDevNotify && IsDevEnable.Value && DevManager.ConnState)
            {
                // Every single edit sends the whole CASInfo_t built from all current values.
                DevManager.CurrentDevice.ExtendDevs.SetExtendDevInfo(ToCASInfo());
            }
        }

        /// <summary>
        /// 断开设备后不可编辑
        /// </summary>
        public void Disable()
        {
            // The values are kept; edits are no longer sent until the next Fill enables sending
            // again.
            IsDevEnable.Value = false;
        }
    }
}
