namespace Smart.WinUI.Configuration
{
    #region 命名空间引用

    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// 类名：个性化设备
    /// 描述：自定义设备开关及设备地址配置。
    /// </summary>
    public class CustomDevice
    {
        /// <summary>
        /// 自定义设备开关控制
        /// </summary>
        [XmlElement]
        public bool ShowCustomDevice { get; set; }

        /// <summary>
        /// 设备IP
        /// </summary>
        [XmlElement("DeviceAddress")]
        public DeviceAddress DeviceAddresses { get; set; }
    }
}
