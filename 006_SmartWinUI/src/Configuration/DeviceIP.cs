namespace Smart.WinUI.Configuration
{
    using System.Xml.Serialization;

    /// <summary>
    /// 类名：自定义设备IP
    /// 描述：CustomDevice.xml 中一个自定义设备的名称和IP（VLAN 下不能被搜索到的设备）
    /// </summary>
    public class DeviceIP
    {
        /// <summary>
        /// 设备名称
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// 设备IP（点分十进制）
        /// </summary>
        [XmlAttribute]
        public string IP { get; set; }
    }
}
