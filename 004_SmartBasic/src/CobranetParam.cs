/*
 * Holds a device's Cobranet channel tables and wraps each entry as editable, change-tracking
 * values. Get sends a request, and the reply reaches Process. Process splits the returned entries
 * into receiver and transmitter arrays and raises the static GetCobranet event; an ERR message is
 * raised through SetCobranet instead. CobranetInfo wraps one entry in NotifyValue fields. Edits to
 * its channels or bundle index are sent to the device, while SetCobranet messages relayed by
 * CobranetManager update the matching entry without sending it back.
 */
using System;
using System.Linq;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    public class CobranetParam:BaseDeviceParam
    {
        /// <summary>
        /// Filled only by a PPTGETCOBRANETINFO reply; null until the first one arrives.
        /// </summary>
        public CobranetInfo_t[] Recieverinfos;
        public CobranetInfo_t[] Transimitterinfos;
        public void Get()
        {
            ZenriLor.Interface.GetCobranet(DevManager.CurrentDevice.IP);
        }

        public static event EventHandler<NetEventArgs> GetCobranet;

        public static event EventHandler<NetEventArgs> SetCobranet;
        public override void Process(CorePackData packData)
        {

            NetEventArgs e = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                case eInfoType.PPTGETCOBRANETINFO:
                    {
                        // objData must hold a CobranetInfo_t array: the as-cast yields null for
                        // anything else, and the Where calls below then throw.
                        var infos = packData.objData as CobranetInfo_t[];

                        // Entries of any other type end up in neither array.
                        Recieverinfos = infos.Where(info => info.type == eCobranetType.Reciever).ToArray();
                        Transimitterinfos = infos.Where(info => info.type == eCobranetType.Transimitter).ToArray();

                        EventHelper.RaiseNetEvent(GetCobranet, this, e);
                    }
                    break;
                case eInfoType.PPTSETCOBRANETINFO:
                    break;
                case eInfoType.ERR:
                    {
                        // CobranetManager relays this event, and CobranetInfo handlers then cast
                        // the packet's object in e to CobranetInfo_t.
                        EventHelper.RaiseNetEvent(SetCobranet, this, e);
                    }
                    break;
          
            }

        }
        
    }
  
    public class CobranetInfo
    {
        private ZenriLor.SubDevice.eCobranetType type;
        /// <summary>
        /// False only while an incoming device update is being applied, which keeps the property
        /// handler from sending those values straight back.
        /// </summary>
        private bool IsSendDevice { get { return isSendDevice; } set { isSendDevice = value; } }

        bool isSendDevice = true;
        public NotifyValue<ushort> Index = new NotifyValue<ushort>();
        public NotifyValue<byte>[] Chan_Tx;
        public NotifyValue<ushort> BundleIndex = new NotifyValue<ushort>();
        public NotifyValue<bool> Status = new NotifyValue<bool>();
    

        public CobranetInfo(CobranetInfo_t infos)
        {

            type = infos.type;

            Index.Value = infos.Index;
            BundleIndex.max = 65535; BundleIndex.min = 0;
            BundleIndex.Value = infos.BundleIndex;
            Status.max= true;
            Status.min = false;
            
            // Any nonzero LampStatus reads as true.
            Status.Value = Convert.ToBoolean(infos.LampStatus);
            

            Chan_Tx = new NotifyValue<byte>[infos.ChanText.Length];
            for (int i = 0; i < infos.ChanText.Length; i++)
            {
                // Each channel is limited to 0..64 and watched, so editing any single channel
                // sends the whole entry.
                Chan_Tx[i] = new NotifyValue<byte>();Chan_Tx[i].max = 64; Chan_Tx[i].min = 0;

                Chan_Tx[i].Value = infos.ChanText[i];
                Chan_Tx[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CobranetInfo_PropertyChanged);
            }
            // Every instance subscribes to this static relay and keeps receiving updates until
            // UnBind detaches it.
            CobranetManager.SetCobranet += new EventHandler<NetEventArgs>(CobranetManager_SetCobranet);
            BundleIndex.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CobranetInfo_PropertyChanged);
        }

        void CobranetManager_SetCobranet(object sender, NetEventArgs e)
        {
            IsSendDevice = false;
            CobranetInfo_t info = (CobranetInfo_t)e.obj;
            // Every entry receives every update, but only the one with the same Index copies it.
            // The loop indexes Chan_Tx by the incoming channel count, so an update must not carry
            // more channels than this entry holds.
            if (!(Index == null) && info.Index == Index.Value)
            {
                BundleIndex.Value = info.BundleIndex;
                Status.Value = Convert.ToBoolean(info.LampStatus);

                for (int i = 0; i < info.ChanText.Length; i++)
                {
                    Chan_Tx[i].Value = info.ChanText[i];
                }
            }
            IsSendDevice = true;
        }
      

        /// <summary>
        /// Rebuilds the full entry from the current values and sends it, whichever field changed;
        /// Status goes out as 1 or 0. Nothing is sent while no device is current.
        /// </summary>
        void CobranetInfo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsSendDevice && DevManager.CurrentDevice != null)
            {
                byte[] chanText = new byte[Chan_Tx.Length];
                for (int i = 0; i < Chan_Tx.Length; i++)
                {
                    CobranetInfo_chanTxValue(Chan_Tx[i]);
                    chanText[i] = Chan_Tx[i].Value;
                }
                CobranetInfo_t info = new CobranetInfo_t(type, Index.Value, Convert.ToUInt16(Status.Value), BundleIndex.Value, chanText);
                ZenriLor.Interface.SetCobranet(DevManager.CurrentDevice.IP, info);
            }
        }

        /// <summary>
        /// Keeps a channel in the range for its direction. For a receiver, 1 to 32 becomes 33 (e.g.
        /// 5 → 33) and 0 stays. For a transmitter, anything above 32 becomes 32 (e.g. 40 → 32).
        /// </summary>
        private void CobranetInfo_chanTxValue(NotifyValue<byte> chan_Tx)
        {
            if (type == eCobranetType.Reciever)
            {
                if (chan_Tx.Value < 33 && chan_Tx.Value > 0)
                {
                    chan_Tx.Value = 33;
                }
            }
            else if (chan_Tx.Value > 32)
            {
                chan_Tx.Value = 32;
            }
        }

        /// <summary>
        /// Detaches every handler the constructor added; Status was never subscribed, so it needs
        /// nothing.
        /// </summary>
        public void UnBind()
        {
            if (Chan_Tx != null)
            {
                for (int i = 0; i < Chan_Tx.Length; i++)
                {
                    Chan_Tx[i].PropertyChanged -= CobranetInfo_PropertyChanged;
                }
            }
            CobranetManager.SetCobranet -= CobranetManager_SetCobranet;
            if (BundleIndex != null)
            {
                BundleIndex.PropertyChanged -= CobranetInfo_PropertyChanged;

            }
        }
    }
}
