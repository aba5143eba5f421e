/*
 * Base for device settings objects: IP reads the device manager's address, and subclasses override
 * Process to handle incoming packets.
 */
using System.Net;
using static ZenriLor.Protocal;
using ZenriLor;

namespace Smart.Basic
{
    /// <summary>
    /// 设备设置参数基类
    /// </summary>
    public class BaseDeviceParam
    {
        public IPAddress IP
        {
            get { return DevManager.IP; }
        }

        public virtual void Process(CorePackData packData)
        {       
        }
    }
}
