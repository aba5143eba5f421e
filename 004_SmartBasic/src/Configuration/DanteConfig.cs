/*
 * Models a Dante setup as one local device with receive and transmit channels and a list of remote
 * devices, each name or route held in a NotifyValue. When a channel's name or route changes and a
 * device is online with DanteManager.IsSendToDevice set, the channel raises its own event.
 * DanteConfig subscribes to the local channels and the local device name, encodes the strings as
 * UTF-8 cut to 16 bytes and hands the name structs to DanteManager.CurrentDante. The local name
 * handler checks the same online and send-mode condition itself, because the name has no gating
 * channel in between.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Collections.Concurrent;
using Smart.Basic;
using static ZenriLor.SubDevice;


namespace Smart.Basic.Configuration
{
    public class DanteConfig
    {

        public LocalDevice Local;
        /// <summary>
        /// Starts with one remote device; its transmit channels get no TxNameEvent subscribers
        /// here, so their renames reach no handler.
        /// </summary>
        public List<RemoteDevice> RemoteList = new List<RemoteDevice>();

       public DanteConfig()
        {
            // Local device is built with 16 receive and 16 transmit channels, status 0 and an
            // empty name.
            Local = new LocalDevice(16, 16, 0, "");
            RemoteList.Add(new RemoteDevice("", 16));
            Local.Name.PropertyChanged += Name_PropertyChanged;

            // Subscriptions are made once, over the lists as they are now; channels added to
            // RxList or TxList later are not wired.
            foreach (var rx in Local.RxList)
            {
                rx.RxNameChangedEvent += rx_RxNameChangedEvent;
                rx.RxRouterChangedEvent += rx_RxRouterChangedEvent;
            }
            foreach (var tx in Local.TxList)
            {
                tx.TxNameEvent += tx_TxNameEvent;
            }
        }
        void Name_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(DevManager.CurrentDevice!=null&& DanteManager.IsSendToDevice)//如果在线且是发模式状态，再下发
            {
                // The name's UTF-8 bytes are copied into a zeroed 16-byte buffer, at most 16 of
                // them; "Room-A" fills 6 bytes and leaves 10 zeros, while a longer name is cut at
                // byte 16, which can split a multi-byte character.
                byte[] tName = new byte[16];
                Array.ConstrainedCopy(Encoding.UTF8.GetBytes(Local.Name.Value), 0, tName, 0, Encoding.UTF8.GetBytes(Local.Name.Value).Length>16? 16 : Encoding.UTF8.GetBytes(Local.Name.Value).Length);
                DanteManager.CurrentDante.ProcessDantSetDeviceName(tName);
            }
        }


        void tx_TxNameEvent(object sender, TxEventArge e)
        {
            // The struct takes Enabled before Mute, the reverse of the TxChannel constructor's
            // order; the name is cut to 16 bytes as above.
            dante_tx_channel_t chan = new dante_tx_channel_t(e.TX.ID, e.TX.Enabled, e.TX.Mute);
            Array.ConstrainedCopy(Encoding.UTF8.GetBytes(e.TX.Name.Value).ToArray(), 0, chan.Name, 0, Encoding.UTF8.GetBytes(e.TX.Name.Value).Length>16? 16: Encoding.UTF8.GetBytes(e.TX.Name.Value).Length);
            DanteManager.CurrentDante.SetDanteTXName(chan);
        }

        void rx_RxNameChangedEvent(object sender, RxEventArge e)
        {
            // Here Status comes before Mute, matching the argument order of RxChannel's fields.
            dante_rx_channel_t chan = new dante_rx_channel_t(e.RX.ID, e.RX.Status, e.RX.Mute);
            Array.ConstrainedCopy(Encoding.UTF8.GetBytes(e.RX.Name.Value).ToArray(), 0, chan.Name, 0, Encoding.UTF8.GetBytes(e.RX.Name.Value).Length>16? 16: Encoding.UTF8.GetBytes(e.RX.Name.Value).Length);
            DanteManager.CurrentDante.SetDanteRXName(chan);
        }

        void rx_RxRouterChangedEvent(object sender, RxEventArge e)
        {
            dante_rx_channel_t chan = new dante_rx_channel_t(e.RX.ID, e.RX.Status, e.RX.Mute);
            // Router device and channel names are each cut to 16 UTF-8 bytes into their own fields
            // of the struct.
            Array.ConstrainedCopy(Encoding.UTF8.GetBytes(e.RX.Router.Value.DeviceName).ToArray(), 0, chan.RouterDevice, 0, Encoding.UTF8.GetBytes(e.RX.Router.Value.DeviceName).Length>16? 16: Encoding.UTF8.GetBytes(e.RX.Router.Value.DeviceName).Length);
            Array.ConstrainedCopy(Encoding.UTF8.GetBytes(e.RX.Router.Value.ChannelName).ToArray(), 0, chan.RouterChannel, 0, Encoding.UTF8.GetBytes(e.RX.Router.Value.ChannelName).Length>16? 16: Encoding.UTF8.GetBytes(e.RX.Router.Value.ChannelName).Length);

            Console.WriteLine("设备名称是{0},通道名称是{1}",e.RX.Router.Value.DeviceName,e.RX.Router.Value.ChannelName);
        }
    }

    public class TxEventArge : EventArgs
    {
        public TxChannel TX { get; set; }
        public TxEventArge(TxChannel tx)
        {
            this.TX = tx;
        }
    }
    public class TxChannel
    {
        /// <summary>
        /// Backing delegate for TxNameEvent; it is only invoked from TxName_PropertyChanged.
        /// </summary>
        private EventHandler<TxEventArge> _txnameevent;
        public byte ID { get; set; }

        public byte Mute { get; set; }

        public byte Enabled { get; set; }

        public NotifyValue<string> Name = new NotifyValue<string>();//Name字符串.
        public event EventHandler<TxEventArge> TxNameEvent
        {
            add { _txnameevent += value; }
            remove { _txnameevent -= value; }
        }


        /// <summary>
        /// Name.Value is set before the handler is attached, so assigning the initial name cannot
        /// reach TxNameEvent.
        /// </summary>
        public TxChannel(byte id, byte mute, byte enabled, string name)
        {
            this.ID = id;
            this.Mute = mute;
            this.Enabled = enabled;
            Name.Value = name;
            Name.PropertyChanged += TxName_PropertyChanged;
        }

        /// <summary>
        /// After this, renames no longer raise TxNameEvent, but subscribers already attached to the
        /// event stay attached.
        /// </summary>
        public void UnBinding()
        {
            Name.PropertyChanged -= TxName_PropertyChanged;
        }
        void TxName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes made while offline or outside send mode are dropped, not queued, so the
            // device is not told about them later.
            if (DevManager.CurrentDevice != null && DanteManager.IsSendToDevice)//如果在线且是发模式状态，再下发
            {
                if (_txnameevent != null)
                    _txnameevent(sender, new TxEventArge(this));
            }
        }
    }

    public class RxEventArge : EventArgs
    {
        public RxChannel RX { get; set; }
        public RxEventArge(RxChannel rx)
        {
            this.RX = rx;
        }
    }
    public class RxChannel
    {
        private EventHandler<RxEventArge> _rxnameevent;
        private EventHandler<RxEventArge> _rxrouterevent;
        public byte ID { get; set; }

        public byte Mute { get; set; }

        public byte Status { get; set; }

        public NotifyValue<string> Name = new NotifyValue<string>();//Name字符串.
        public NotifyValue<ChanRouter> Router = new NotifyValue<ChanRouter>();
        public event EventHandler<RxEventArge> RxNameChangedEvent
        {
            add { _rxnameevent += value; }
            remove { _rxnameevent -= value; }
        }
        public event EventHandler<RxEventArge> RxRouterChangedEvent
        {
            add { _rxrouterevent += value; }
            remove { _rxrouterevent -= value; }
        }

        /// <summary>
        /// As with TxChannel, the initial name and empty route are set before the handlers are
        /// attached, so construction raises neither event.
        /// </summary>
        public RxChannel(byte id, byte mute, byte status, string name)
        {
            this.ID = id;
            this.Mute = mute;
            this.Status = status;
            Name.Value = name;
            // Replaces the field initializer's NotifyValue, so the handler below is attached to
            // this new instance.
            this.Router = new NotifyValue<ChanRouter>();
            Router.Value = new ChanRouter();
            Name.PropertyChanged += Rx_NameChanged_PropertyChanged;
            Router.PropertyChanged += Rx_RouterChanged_PropertyChanged;
        }
      
        void Rx_NameChanged_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null && DanteManager.IsSendToDevice)//如果在线且是发模式状态，再下发
            {
                if (_rxnameevent != null)
                    _rxnameevent(sender, new RxEventArge(this));
            }
        }
        void Rx_RouterChanged_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null && DanteManager.IsSendToDevice )//如果在线且是发模式状态，再下发
            {
                if (_rxrouterevent != null)
                    _rxrouterevent(sender,new RxEventArge(this));
            }
        }

    }

    /// <summary>
    /// Both names start as empty strings, so encoding a route that was never set gives zero bytes
    /// rather than a null error.
    /// </summary>
    public class ChanRouter
    {
        public string DeviceName { get; set; }
        public string ChannelName { get; set; }
        public ChanRouter()
        {
            DeviceName = "";
            ChannelName = "";
        }
    }

    /// <summary>
    /// Holds the local device's channel counts, status, name and channel lists, with the counts
    /// readable only.
    /// </summary>
    public class LocalDevice
    {
        public byte Rx_Num { get; private set; }
        public byte Tx_Num { get; private set; }

        public byte Status { get; private set; }
        public NotifyValue<string> Name = new NotifyValue<string>();//Name字符串.

        public List<RxChannel> RxList = new List<RxChannel>();
        public List<TxChannel> TxList = new List<TxChannel>();

        public LocalDevice(byte rx, byte tx, byte status, string name)
        {
            Rx_Num = rx;
            Tx_Num = tx;
            Name.Value = name;
            Status = status;
            RxList = new List<RxChannel>();
            TxList = new List<TxChannel>();
            // Channels are named "1" to "n" by position, so rx 16 gives names "1" through "16";
            // all get ID, mute and status or enabled of 0.
            for (int i = 0; i < rx; i++)
            {
                RxList.Add(new RxChannel(0, 0, 0, (i + 1).ToString()));
            }
            for (int i = 0; i < tx; i++)
            {
                TxList.Add(new TxChannel(0, 0, 0, (i + 1).ToString()));
            }
        }
    }
    /// <summary>
    /// Holds a remote device's name and its transmit channels, built the same way as the local ones
    /// with names "1" to "n".
    /// </summary>
    public class RemoteDevice
    {
        public string Name { get; private set; }

        public byte Tx_Num { get; private set; }
        public List<TxChannel> TxList = new List<TxChannel>();
        public RemoteDevice(string name, byte tx)
        {
            Tx_Num = tx;
            Name = name;
            TxList = new List<TxChannel>();
            for (int i = 0; i < tx; i++)
            {
                TxList.Add(new TxChannel(0, 0, 0, (i + 1).ToString()));
            }
        }
    }

}
