/*
 * Shows one Dante receive-channel row: a number, a transmitting-device dropdown, a channel
 * dropdown for that device, and the receive channel name. Assigning RxChan subscribes to the
 * channel's name and router values and copies them into the row. Choosing a device refills the
 * channel list from that device's transmit channels. Choosing a channel writes device and channel
 * back into the router value and, when both send flags allow, pushes a dante_rx_channel_t to the
 * current Dante device. isSendToDevice is cleared while the row is being filled from the model, so
 * those updates are not sent back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Smart.WinUI.UserControls.Component;
using Smart.Basic;
using static ZenriLor.SubDevice;
using Smart.Basic.Configuration;
using System.Linq;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls
{
    public partial class DanteReciverRouterControl : UserControl
    {
        object desiredValue;
        private Dictionary<string, List<string>> TransmiterDic = new Dictionary<string, List<string>>();
        /// <summary>
        /// Device dropdown items, rebuilt in place on each device-list event; the first entry is
        /// empty so that no device can be chosen.
        /// </summary>
        List<DorpDownPair<string, object>> ListfilterType = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// Channel dropdown items for the chosen device, rebuilt the same way with a leading empty
        /// entry.
        /// </summary>
        List<DorpDownPair<string, object>> ListfilterSubType = new List<DorpDownPair<string, object>>();

        /// <summary>
        /// Number label text, held only in the left-hand button.
        /// </summary>
        public string RxNum
        {
            get { return checkedButton2.MyText; }
            set
            {
                checkedButton2.MyText = value;
            }
        }

        private NotifyValue<RxChannel> rxChan = new NotifyValue<RxChannel>();
        /// <summary>
        /// Local send gate; false while the row is being filled from the model.
        /// </summary>
        bool isSendToDevice = true;
        public NotifyValue<RxChannel> RxChan
        {
            get { return rxChan; }
            set
            {
                // Null is ignored. value.Value must be non-null, because its Name and Router are
                // subscribed to directly.
                if (value != null)
                {
                    // Detaches from the previous channel so that its changes no longer update this
                    // row.
                    if (rxChan.Value != null)
                    {
                        rxChan.Value.Name.PropertyChanged -= rxChanName_PropertyChanged;
                        rxChan.Value.Router.PropertyChanged -= Router_PropertyChanged;
                    }
                    rxChan = value;
                    rxChan.Value.Name.PropertyChanged += rxChanName_PropertyChanged;
                    rxChan.Value.Router.PropertyChanged += Router_PropertyChanged;
                    // Both handlers are called once so the row shows the new channel at once, not
                    // only after its next change.
                    rxChanName_PropertyChanged(null, null);
                    Router_PropertyChanged(null, null);
                }
            }
        }

        void UpdateDropList()
        {
        }

        void rxChanName_PropertyChanged(object sender,PropertyChangedEventArgs e)
        {
            this.checkedButton_ChanName.MyText = rxChan.Value.Name.Value;
        }

        void Router_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Cleared during the refresh and then set back to true unconditionally, unlike the
            // device-list handler, which restores the earlier value.
            isSendToDevice = false;

            this.comboFormBox_Label.MyText = rxChan.Value.Router.Value.DeviceName;
            this.comboFormBox_Channel.MyText = rxChan.Value.Router.Value.ChannelName;
            Console.WriteLine("当前通道{0}，路由设备是{1}，路由通道是{2}\n",rxChan.Value.Name.Value,comboFormBox_Label.MyText,comboFormBox_Channel.MyText);
            // Rebuilds the channel list for the device just shown.
            comboFormBox_Label_SelectItemChanged(null, null);
            isSendToDevice = true;
        }

        public DanteReciverRouterControl()
        {
            InitializeComponent();
            init();
        }

        public object DesiredValue
        {
            get
            {
                return desiredValue;
            }
            set
            {
                if (desiredValue != value)
                {
                    desiredValue = value;
                }
            }
        }
        void init()
        {
            // Fills the device list right away; at construction rxChan.Value is still null, so
            // only the lists are filled.
            DanteManager.GetReciveRouterDevice += DanteManager_GetReciveRouterDevice;
            DanteManager_GetReciveRouterDevice(null, null);
        }

        void UpdatefilterSubTypeList(RemoteDevice dev)
        {
            ListfilterSubType.Clear();
            ListfilterSubType.Add(new DorpDownPair<string, object>("", ""));
            // Reads the first Tx_Num entries of TxList, so TxList must hold at least that many.
            for (int i = 0; i < dev.Tx_Num; i++)
            {
                ListfilterSubType.Add(new DorpDownPair<string, object>(dev.TxList[i].Name.Value, dev.TxList[i].Name.Value));
            }
            this.comboFormBox_Channel.DataSource = ListfilterSubType;
            if (rxChan.Value != null)
            {
                this.comboFormBox_Channel.MyText = rxChan.Value.Router.Value.ChannelName;
            }
            
        }

        void DanteManager_GetReciveRouterDevice(object sender, NetEventArgs e)
        {
            // Saved and restored so that a call made during a router refresh stays suppressed
            // afterwards.
            bool wasSendToDevice = isSendToDevice;
            isSendToDevice = false;
            ListfilterType.Clear();
            ListfilterType.Add(new DorpDownPair<string, object>("", ""));
            // Iterates a snapshot array rather than the list itself.
            foreach (var item in DanteManager.CurrentDanteConfig.RemoteList.ToArray())
            {
                ListfilterType.Add(new DorpDownPair<string, object>(item.Name, item.Name));
            }
            this.comboFormBox_Label.DataSource = ListfilterType;
            if (rxChan.Value != null)
            {
                this.comboFormBox_Label.MyText = rxChan.Value.Router.Value.DeviceName;
            }

            comboFormBox_Label_SelectItemChanged(null, null);
            isSendToDevice = wasSendToDevice;
        }

        
        private void comboFormBox_Label_SelectItemChanged(object sender, EventArgs e)
        {

            // Matches by name; if several devices share a name, each refills the list and the last
            // one wins.
            foreach (var item in DanteManager.CurrentDanteConfig.RemoteList.ToArray())
            {
                if (item.Name == this.comboFormBox_Label.MyText)
                {
                    UpdatefilterSubTypeList(item);
                }
            }
        }

        private void comboFormBox_Channel_SelectItemChanged(object sender, EventArgs e)
        {
            // If the row already matches the model, it returns without writing to the model or
            // sending.
            if (DanteManager.IsSendToDevice)
            {
                if (rxChan.Value.Router.Value.DeviceName == this.comboFormBox_Label.MyText && rxChan.Value.Router.Value.ChannelName == this.comboFormBox_Channel.MyText)
                {
                    return;
                }
                else
                {
                    rxChan.Value.Router.Value.DeviceName = this.comboFormBox_Label.MyText;
                    rxChan.Value.Router.Value.ChannelName = this.comboFormBox_Channel.MyText;
                    // The model update above happens even when the local gate is false; only the
                    // send to the device is skipped.
                    if (isSendToDevice && DevManager.CurrentDevice != null)
                    {
                        // Status is 1 only when both trimmed names are non-empty. For example,
                        // device "" with channel "01" gives 0.
                        rxChan.Value.Status = Convert.ToByte(rxChan.Value.Router.Value.ChannelName.Trim() != "" && rxChan.Value.Router.Value.DeviceName.Trim() != "");
                        dante_rx_channel_t para = new dante_rx_channel_t(rxChan.Value.ID, rxChan.Value.Status, rxChan.Value.Mute);
                        // Each name is UTF-8 encoded and at most 16 bytes are copied into its
                        // fixed field. For example, a 20-byte name keeps only its first 16 bytes.
                        Array.ConstrainedCopy(Encoding.UTF8.GetBytes(rxChan.Value.Name.Value).ToArray(), 0, para.Name, 0, Encoding.UTF8.GetBytes(rxChan.Value.Name.Value).Length > 16 ? 16 : Encoding.UTF8.GetBytes(rxChan.Value.Name.Value).Length);
                        Array.ConstrainedCopy(Encoding.UTF8.GetBytes(this.comboFormBox_Label.MyText).ToArray(), 0, para.RouterDevice, 0, Encoding.UTF8.GetBytes(this.comboFormBox_Label.MyText).Length > 16 ? 16 : Encoding.UTF8.GetBytes(this.comboFormBox_Label.MyText).Length);
                        Array.ConstrainedCopy(Encoding.UTF8.GetBytes(this.comboFormBox_Channel.MyText).ToArray(), 0, para.RouterChannel, 0, Encoding.UTF8.GetBytes(this.comboFormBox_Channel.MyText).Length > 16 ? 16 : Encoding.UTF8.GetBytes(this.comboFormBox_Channel.MyText).Length);
                        DanteManager.CurrentDante.SetDanteRXRouter(para);
                    }
                }
                
            }
        }
    }
}
