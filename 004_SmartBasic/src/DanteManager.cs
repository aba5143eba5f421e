/*
 * Connects the current device's Dante module to the rest of the program through static state.
 * Start subscribes to PresetManager.TopoDownLoaded, and each completed topology download moves the
 * handlers onto the current module and asks it for its local device data. Packets passed to
 * Process go to that module. Its events land in the handlers here, which copy the reply into the
 * shared DanteConfig and re-raise it as the matching static event of this class. IsSendToDevice is
 * false while a handler writes device data into the config and raises its event, and it is true
 * again afterwards.
 */
namespace Smart.Basic
{
    using Smart.Basic.Configuration;
    using System;
    using System.Text;

    /// <summary>
    /// Dante管理器，负责管理和处理DanteEx数据包
    /// </summary>
    public class DanteManager
    {
        #region -- Private 静态字段 --

        /// <summary>
        /// 当前Dante模块
        /// </summary>
        private static DanteParam dante;

        /// <summary>
        /// Dante配置
        /// </summary>
        private static DanteConfig DanteConf;

        /// <summary>
        /// 本地Dante数据处理
        /// </summary>
        private static EventHandler<NetEventArgs> m_GetLocalDevice;

        /// <summary>
        /// Dante路由设备数据处理
        /// </summary>
        private static EventHandler<NetEventArgs> m_GetReciveRouterDevice;

        /// <summary>
        /// 设置Dante路由数据处理
        /// </summary>
        private static EventHandler<NetEventArgs> m_SetReciveRouter;

        /// <summary>
        /// 设置设备名称数据处理
        /// </summary>
        private static EventHandler<NetEventArgs> m_SetDeviceName;

        /// <summary>
        /// 设置接收通道名数据处理
        /// </summary>
        private static EventHandler<NetEventArgs> m_SetRXName;

        /// <summary>
        /// 设置发送通道名数据处理
        /// </summary>
        private static EventHandler<NetEventArgs> m_SetTXName;

        #endregion -- Private 静态字段 --

        #region -- Public 静态事件 --

        /// <summary>
        /// Dante本地设备已更新
        /// </summary>
        public static event EventHandler<NetEventArgs> GetLocalDevice
        {
            // The static events keep their handlers in static delegate fields, so subscriptions
            // stay until they are removed and are shared by all callers.
            add { m_GetLocalDevice += value; }
            remove { m_GetLocalDevice -= value; }
        }

        /// <summary>
        ///获取路由设备已更新
        /// </summary>
        public static event EventHandler<NetEventArgs> GetReciveRouterDevice
        {
            add { m_GetReciveRouterDevice += value; }
            remove { m_GetReciveRouterDevice -= value; }
        }

        /// <summary>
        ///设置路由成功
        /// </summary>
        public static event EventHandler<NetEventArgs> SetReciveRouter
        {
            add { m_SetReciveRouter += value; }
            remove { m_SetReciveRouter -= value; }
        }

        /// <summary>
        /// 改变设备名称已更新
        /// </summary>
        public static event EventHandler<NetEventArgs> SetDeviceName
        {
            add { m_SetDeviceName += value; }
            remove { m_SetDeviceName -= value; }
        }

        /// <summary>
        /// 设置接收通道名成功
        /// </summary>
        public static event EventHandler<NetEventArgs> SetRXName
        {
            add { m_SetRXName += value; }
            remove { m_SetRXName -= value; }
        }

        /// <summary>
        /// 设置发送通道名成功
        /// </summary>
        public static event EventHandler<NetEventArgs> SetTXName
        {
            add { m_SetTXName += value; }
            remove { m_SetTXName -= value; }
        }

        #endregion -- Public 静态事件 --

        #region -- Public 静态字段 --

        /// <summary>
        ///载入成功才发送命令
        /// </summary>
        public static bool IsSendToDevice = true;

        #endregion -- Public 静态字段 --

        #region -- Public 静态属性 --

        /// <summary>
        /// 获取Dante模块指针
        /// </summary>
        public static DanteParam CurrentDante
        {
            // Read through DevManager on every access, so it follows the current device. The dante
            // field only keeps the module that was current at the last topology download.
            get { return DevManager.CurrentDevice.Dante; }
        }

        /// <summary>
        /// 获取或设置当前Dante配置
        /// </summary>
        public static DanteConfig CurrentDanteConfig
        {
            get
            {
                // Created on first access and reused afterwards, so every handler writes into the
                // same configuration object.
                if (DanteConf == null)
                {
                    DanteConf = new DanteConfig();
                }
                return DanteConf;
            }
        }

        #endregion -- Public 静态属性 --

        #region -- Public 静态方法 --

        /// <summary>
        /// 启动DanteManager类。
        /// </summary>
        public static void Start()
        {
            //当载入拓扑完成时，对Dante模块参数进行值项
            PresetManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
        }

        #endregion -- Public 静态方法 --

        #region -- Private 静态方法 --

        /// <summary>
        ///当载入拓扑完成时，对Dante模块参数进行值项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {//拓扑下载成功后开始响应Dante操作
            // Caches the module of the device current at load time; each later topology download
            // moves these handlers from the previously cached module to the current one.
            if (dante != null)
            {
                // Removing with a new delegate works because delegates for the same static method
                // compare equal. This keeps a module replaced by a later download from still
                // reaching these handlers.
                dante.GetLocalDevice -= new EventHandler<NetEventArgs>(dante_GetLocalDevice);
                dante.GetReciveRouterDevice -= new EventHandler<NetEventArgs>(dante_GetReciveRouterDevice);
                dante.SetDeviceName -= new EventHandler<NetEventArgs>(dante_SetDeviceName);
                dante.SetRXName -= new EventHandler<NetEventArgs>(dante_SetRXName);
                dante.SetTXName -= new EventHandler<NetEventArgs>(dante_SetTXName);
                dante.SetReciveRouter -= new EventHandler<NetEventArgs>(dante_SetReciveRouter);
            }
            // CurrentDante must be non-null here, because the subscriptions below dereference it
            // directly.
            dante = CurrentDante;
            dante.GetLocalDevice += new EventHandler<NetEventArgs>(dante_GetLocalDevice);
            dante.GetReciveRouterDevice += new EventHandler<NetEventArgs>(dante_GetReciveRouterDevice);
            dante.SetDeviceName += new EventHandler<NetEventArgs>(dante_SetDeviceName);
            dante.SetRXName += new EventHandler<NetEventArgs>(dante_SetRXName);
            dante.SetTXName += new EventHandler<NetEventArgs>(dante_SetTXName);
            dante.SetReciveRouter += new EventHandler<NetEventArgs>(dante_SetReciveRouter);
            // The reply to this request comes back through Process and the module's GetLocalDevice
            // event, which then runs dante_GetLocalDevice.
            dante.GetDanteDevice();//下载Dante参数
        }

        /// <summary>
        ///当获取本地设备后，将设备信息显示到界面上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void dante_GetLocalDevice(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            // Unboxing requires e.obj to be a dante_local_t; any other type throws
            // InvalidCastException.
            ZenriLor.SubDevice.dante_local_t LocalDevice = (ZenriLor.SubDevice.dante_local_t)e.obj;
            Console.WriteLine("本地接收本地数据，名称是{0}\n", GetUTF8String(LocalDevice.Name));

            CurrentDanteConfig.Local.Name.Value = GetUTF8String(LocalDevice.Name);

            // The loop runs over the configured channel count, so LocalDevice.Rx must have at
            // least that many entries. Any extra device entries are ignored.
            for (int i = 0; i < CurrentDanteConfig.Local.RxList.Count; i++)
            {
                CurrentDanteConfig.Local.RxList[i].ID = LocalDevice.Rx[i].ID;
                CurrentDanteConfig.Local.RxList[i].Name.Value = GetUTF8String(LocalDevice.Rx[i].Name);
                ChanRouter chanRouter = new ChanRouter();
                chanRouter.ChannelName = GetUTF8String(LocalDevice.Rx[i].RouterChannel);
                chanRouter.DeviceName = GetUTF8String(LocalDevice.Rx[i].RouterDevice);
                // Each receive channel gets a new ChanRouter object as its Router value.
                // dante_SetReciveRouter later edits that object's fields in place.
                CurrentDanteConfig.Local.RxList[i].Router.Value = chanRouter;

                Console.WriteLine("本地接收通道{0}路由来源{1}，通道{2}\n", i, chanRouter.DeviceName, chanRouter.ChannelName);
            }

            // The same rule holds for transmit channels: the configured TxList count bounds the
            // loop over LocalDevice.Tx.
            for (int i = 0; i < CurrentDanteConfig.Local.TxList.Count; i++)
            {
                CurrentDanteConfig.Local.TxList[i].ID = LocalDevice.Tx[i].ID;
                CurrentDanteConfig.Local.TxList[i].Name.Value = GetUTF8String(LocalDevice.Tx[i].Name);
            }

            // Listeners of the static event run while IsSendToDevice is still false, before it is
            // set back to true.
            EventHelper.RaiseNetEvent(m_GetLocalDevice, sender, e);
            IsSendToDevice = true;
        }

        /// <summary>
        ///当获取路由设备后，将设备信息显示到界面上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void dante_GetReciveRouterDevice(object sender, NetEventArgs e)
        {
            // With as, a payload that is not a dante_remote_t array gives null, and the Length
            // read below then throws.
            ZenriLor.SubDevice.dante_remote_t[] remoteDevices = e.obj as ZenriLor.SubDevice.dante_remote_t[];
            Console.WriteLine("本地接收路由，路由长度是{0}\n", remoteDevices.Length);
            // An empty array leaves the previous RemoteList, the flag and the static event
            // untouched.
            if (remoteDevices.Length > 0)
            {
                IsSendToDevice = false;
                // The remote list is rebuilt from scratch, so devices missing from this reply
                // disappear from the configuration.
                CurrentDanteConfig.RemoteList.Clear();
                for (int num = 0; num < remoteDevices.Length; num++)
                {
                    RemoteDevice device = new RemoteDevice(GetUTF8String(remoteDevices[num].Name), remoteDevices[num].Tx_Num);

                    // The loop is bounded by both Tx_Num and the actual Tx array length. For
                    // example, Tx_Num 8 with a 4-entry array replaces only channels 0 to 3 and
                    // leaves the other TxList entries as the constructor made them.
                    for (int i = 0; i < remoteDevices[num].Tx_Num && i < remoteDevices[num].Tx.Length; i++)
                    {
                        // The placeholder channel is unbound before a channel built from the reply
                        // replaces it in the list.
                        device.TxList[i].UnBinding();
                        device.TxList[i] = new TxChannel(remoteDevices[num].Tx[i].ID, remoteDevices[num].Tx[i].Muted, remoteDevices[num].Tx[i].Enabled, GetUTF8String(remoteDevices[num].Tx[i].Name));
                    }
                    CurrentDanteConfig.RemoteList.Add(device);
                }
                EventHelper.RaiseNetEvent(m_GetReciveRouterDevice, sender, e);
                IsSendToDevice = true;
            }
        }

        /// <summary>
        /// Dante网络传输的数据来源于FPGA，是一个限定位数的字符串，(注意)C#不是以'\0'结尾的！
        /// 所以转换为字符串的时候要分离',因为可能匹配多个字符，所以要用IndexOf方法来做
        /// </summary>
        /// <param name="data">转换的字符串</param>
        /// <returns>结果</returns>
        private static string GetUTF8String(byte[] data)
        {
            // For example, the bytes for "Mic 1" followed by zero padding decode to "Mic 1" plus
            // NUL characters, and the cut at the first NUL returns "Mic 1".
            string str = Encoding.UTF8.GetString(data);
            int index = str.IndexOf('\0');//从第一个字符开始查询特定字符的index
            // With no NUL, the whole decoded text is returned; a NUL at index 0 gives an empty
            // string.
            if (index >= 0)//注意是大于或等于0
            {
                str = str.Substring(0, index);//从0开始，即第一个字符开始取，取到特定字符为止。
            }
            return str;
        }

        /// <summary>
        /// 当设置本地接收通道名称时，修改显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void dante_SetRXName(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            ZenriLor.SubDevice.dante_rx_channel_t RxChan = (ZenriLor.SubDevice.dante_rx_channel_t)e.obj;
            // Only the first configured channel with the reply's ID is renamed. If none matches,
            // nothing changes, but the event is still raised.
            foreach (var item in CurrentDanteConfig.Local.RxList)
            {
                if (item.ID == RxChan.ID)
                {
                    item.Name.Value = GetUTF8String(RxChan.Name);
                    break;
                }
            }
            EventHelper.RaiseNetEvent(m_SetRXName, sender, e);
            IsSendToDevice = true;
        }

        /// <summary>
        /// 当设置本地发送通道名称时，修改显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void dante_SetTXName(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            ZenriLor.SubDevice.dante_tx_channel_t TxChan = (ZenriLor.SubDevice.dante_tx_channel_t)e.obj;
            // Matching works as it does for receive channels: the first equal ID wins, and no
            // match leaves TxList unchanged.
            foreach (var item in CurrentDanteConfig.Local.TxList)
            {
                if (item.ID == TxChan.ID)
                {
                    item.Name.Value = GetUTF8String(TxChan.Name);
                    break;
                }
            }
            EventHelper.RaiseNetEvent(m_SetTXName, sender, e);
            IsSendToDevice = true;
        }

        /// <summary>
        /// 当设置本地设备名时，修改显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void dante_SetDeviceName(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            // The name comes directly from the string form of e.obj, not through GetUTF8String as
            // in the other handlers.
            CurrentDanteConfig.Local.Name.Value = e.obj.ToString();
            EventHelper.RaiseNetEvent(m_SetDeviceName, sender, e);
            IsSendToDevice = true;
        }

        /// <summary>
        /// 当设置本地路由改变时，修改显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void dante_SetReciveRouter(object sender, NetEventArgs e)
        {
            IsSendToDevice = false;
            ZenriLor.SubDevice.dante_rx_channel_t RxChan = (ZenriLor.SubDevice.dante_rx_channel_t)e.obj;
            foreach (var item in CurrentDanteConfig.Local.RxList)
            {
                if (item.ID == RxChan.ID)
                {
                    // This edits the existing Router.Value in place, so it depends on a ChanRouter
                    // having been assigned, as dante_GetLocalDevice does for every configured
                    // channel.
                    item.Router.Value.ChannelName = GetUTF8String(RxChan.RouterChannel);
                    item.Router.Value.DeviceName = GetUTF8String(RxChan.RouterDevice);
                    break;
                }
            }

            EventHelper.RaiseNetEvent(m_SetReciveRouter, sender, e);
            IsSendToDevice = true;
        }

        #endregion -- Private 静态方法 --

        #region -- Internal 静态方法 --

        /// <summary>
        /// 处理FPGA上传的net报文
        /// </summary>
        internal static void Process(ZenriLor.Protocal.CorePackData packData)
        {
            // Packets reach the module even before Start or a topology download. Its events reach
            // the handlers here only after PresetManager_TopoDownLoaded has subscribed them.
            if (CurrentDante != null)
            {
                CurrentDante.Process(packData);
            }
        }

        #endregion -- Internal 静态方法 --
    }
}
