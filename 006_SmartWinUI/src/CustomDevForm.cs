/*
 * Edits one name/IP pair in the shared custom-device list kept by SmartConfig. The two-argument
 * constructor looks up an existing entry and fills the fields through DevIP. On OK the click
 * handler either adds a new entry or updates that one in place, then saves the config and closes
 * the form.
 */
using System;
using System.Net;
using System.Windows.Forms;

using Smart.WinUI.Configuration;
namespace Smart.WinUI
{
    /// <summary>
    /// 自定义设备
    /// </summary>
    public partial class CustomDevForm : Form
    {
        /// <summary>
        /// 想要查看的设备IP
        /// </summary>
        public DeviceIP DevIP 
        {
            get { return devIP; }
            set
            {
                // Null is ignored, so a failed lookup keeps the blank default entry and leaves
                // both fields empty.
                if (value != null)
                {
                    devIP = value;
                    ipTextBox_IP.text = value.IP;
                    textBox_Name.Text = value.Name;
                }
            }
        }
        private DeviceIP devIP = new DeviceIP();

        public CustomDevForm()
        {
            InitializeComponent();
        }

        public CustomDevForm(string ipAddr, string ipName)
        {
            InitializeComponent(); ;
            // Both IP and name must match; with no match Find returns null, which the setter
            // skips.
            DevIP = SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Find(p => (p.IP == ipAddr && p.Name == ipName));
        }
        /// <summary>
        /// 事件方法：保存数据
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            IPAddress iPAddress;
            // If parsing fails iPAddress stays null, and the branches below test for that.
            IPAddress.TryParse(ipTextBox_IP.text, out iPAddress);
            // If DevIP is not in the list, the device is new and is added only when the IP is
            // valid. The config is still saved and the form closed either way.
            if (SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Find(p => (p == DevIP)) == null)
            {
                if (iPAddress != null)
                {
                    SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Add(new DeviceIP { Name = textBox_Name.Text.ToString(), IP = iPAddress.ToString() });
                }
            }
            else
            {
                // For an existing entry, an invalid IP leaves the old address in place while the
                // name is still updated.
                if (iPAddress != null)
                {
                    DevIP.IP = iPAddress.ToString().Trim();
                }
                DevIP.Name = textBox_Name.Text.ToString().Trim();
            }
           Smart.WinUI.Configuration.SmartConfig.SaveCustomDeviceConfig();
            this.Close();
        }



        /// <summary>
        /// 初始化视图
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Texts are set before base.OnLoad so they are already in place when the Load event
            // fires.
            this.Text = Properties.Resources.DevForm_CustomDevice;
            this.button_OK.Text = Properties.Resources.IPLink_OK;
            this.Label_Ip.Text = Properties.Resources.IPLink_Ip;
            this.label_Name.Text = Properties.Resources.DevForm_DevName;
            base.OnLoad(e);

        }

        private void CustomDevForm_Load(object sender, EventArgs e)
        {

        }
    }
}
