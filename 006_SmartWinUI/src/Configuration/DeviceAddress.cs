namespace Smart.WinUI.Configuration
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// 类名：设备IP
    /// 描述：设备IP列表
    /// </summary>
    public class DeviceAddress
    {
        /// <summary>
        /// 设备地址列表
        /// </summary>
        [XmlElement("DeviceIP")]
        public List<DeviceIP> DevIPList { get; set; }

    }

}
