/*
 * Tests the device dialogs against the stub device that the shell fixture runs on a loopback
 * address. Each test starts logged off; SearchStub waits until the search lists the stub, and
 * Login fills the login dialog and clicks OK. Replies arrive through the message loop, so every
 * wait pumps it with a timeout instead of blocking. Values written to the device are derived from
 * the current second, so a read-back cannot simply match what an earlier run left there.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI;
using Smart.WinUI.Forms;
using Smart.WinUI.Properties;
using Xunit;

namespace Smart.Tests.WinUITests
{
    /// <summary>
    /// The device dialogs against the stand-in device (127.0.14.2): login through LoginForm and a
    /// change made in DSPTCPClientForm read back from the device.
    /// </summary>
    [Collection("WinUI shell")]
    public class ShellDeviceTests
    {
        /// <summary>
        /// The fixture starts the stub at this address and points the device search at it.
        /// </summary>
        private static readonly IPAddress StubAddress = ShellFixture.StubAddress;

        /// <summary>
        /// xUnit builds a new instance for every test, so this logoff runs before each one. It
        /// waits up to 2 s for the connection state to drop.
        /// </summary>
        public ShellDeviceTests(ShellFixture fixture)
        {
            // each test starts logged off
            DevManager.LoginOff();
            ShellFixture.Pump(() => !DevManager.ConnState, 2000);
        }

        private static bool Pump(Func<bool> done, int milliseconds)
        {
            return ShellFixture.Pump(done, milliseconds);
        }

        /// <summary>
        /// Searches the whole control tree; Single throws if the name matches no control or
        /// several.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The device list is refreshed on every pump pass, for up to 5 s, until the stub's address
        /// appears.
        /// </summary>
        private LogicDevice SearchStub()
        {
            DevManager.SearchDevice();
            Assert.True(Pump(() =>
            {
                DevManager.Refresh(BasicConfig.TopoKey, false);
                return DevManager.AvableDevices.Any(d => d.IP.Equals(StubAddress));
            }, 5000), "the search does not list the stand-in");
            return DevManager.AvableDevices.First(d => d.IP.Equals(StubAddress));
        }

        /// <summary>
        /// PerformClick does nothing while the button cannot be selected, so the form must already
        /// be shown.
        /// </summary>
        private void Login(LoginForm login, string name, string password)
        {
            Find<TextBox>(login, "textBox_UserName").Text = name;
            Find<TextBox>(login, "textBox_Password").Text = password;
            Find<Button>(login, "button_OK").PerformClick();
        }

        [Fact]
        public void Login_WrongPasswordIsRefused_RightPasswordConnects()
        {
            LogicDevice device = SearchStub();

            using (LoginForm login = new LoginForm(device))
            {
                login.Show();
                Login(login, "admin", "wrong");
                // A wrong password must set the failure message and leave the connection down.
                Assert.True(Pump(() => login.Message == Resources.LoginForm_Failed, 5000), "message: " + login.Message);
                Assert.False(DevManager.ConnState);

                // The same dialog is reused after the refusal, so a retry must still work.
                Login(login, "admin", "admin");
                Assert.True(Pump(() => login.DialogResult == DialogResult.OK, 5000), "message: " + login.Message);
                Assert.True(DevManager.ConnState);
                Assert.Equal(StubAddress, DevManager.CurrentDevice.IP);
            }
        }

        [Fact]
        public void TcpClientDialog_ChangeIsReadBackFromTheDevice()
        {
            LogicDevice device = SearchStub();
            using (LoginForm login = new LoginForm(device))
            {
                login.Show();
                Login(login, "admin", "admin");
                Assert.True(Pump(() => DevManager.ConnState, 5000));
            }

            // the form fills its fields when the device's reply comes (its own handler runs first)
            int replies = 0;
            // Counts the device's TCP client replies. One is expected for each opened form.
            EventHandler<NetEventArgs> counter = (s, e) => replies++;
            DevManager.GetTCPClient += counter;
            // At second 7 this gives "9071"; the port changes from run to run.
            string port = "9" + DateTime.Now.Second.ToString("00") + "1";
            try
            {
                using (DSPTCPClientForm form = new DSPTCPClientForm())
                {
                    form.Show();
                    TextBox portBox = Find<TextBox>(form, "textBox_Port");
                    Assert.True(Pump(() => replies == 1, 5000), "no TCP client settings from the device");
                    portBox.Text = port;
                    Find<Button>(form, "button_Summit").PerformClick();
                    // The condition never becomes true, so the loop runs the full 500 ms to give
                    // the submit time to reach the device.
                    Pump(() => false, 500);
                    form.Close();
                }
                using (DSPTCPClientForm form = new DSPTCPClientForm())
                {
                    form.Show();
                    TextBox portBox = Find<TextBox>(form, "textBox_Port");
                    // The second form sends its own request; only its reply, the second one
                    // counted, may carry the new port.
                    Assert.True(Pump(() => replies == 2, 5000), "no TCP client settings from the device");
                    Assert.Equal(port, portBox.Text);
                    form.Close();
                }
            }
            finally
            {
                DevManager.GetTCPClient -= counter;
            }
        }

        /// <summary>
        /// The cascade dialog fills itself from the device's CAS reply (only when its handlers are
        /// subscribed) and a submitted device number comes back when the dialog is opened again.
        /// </summary>
        [Fact]
        public void CascadeDialog_FillsFromTheDevice_AndASubmitIsReadBack()
        {
            LogicDevice device = SearchStub();
            using (LoginForm login = new LoginForm(device))
            {
                login.Show();
                Login(login, "admin", "admin");
                Assert.True(Pump(() => DevManager.ConnState, 5000));
            }

            // Gives a number from 2 to 8; at second 45, 45 % 7 = 3, so the id is "5".
            string id = (DateTime.Now.Second % 7 + 2).ToString();
            using (ExtendDevForm form = new ExtendDevForm())
            {
                form.Show();
                ComboBox type = Find<ComboBox>(form, "comboBox_Type");
                // A selected type shows that the dialog has processed the device's reply.
                Assert.True(Pump(() => type.SelectedIndex >= 0, 5000), "the cascade dialog is not filled from the device");
                Find<TextBox>(form, "textBox_ID").Text = id;
                Find<Button>(form, "button_Submit").PerformClick();
                Pump(() => false, 500);
                form.Close();
            }
            using (ExtendDevForm form = new ExtendDevForm())
            {
                form.Show();
                TextBox idBox = Find<TextBox>(form, "textBox_ID");
                Assert.True(Pump(() => idBox.Text == id, 5000), "device number read back: " + idBox.Text);
                form.Close();
            }
        }

        /// <summary>
        /// A set reply of the connected device refreshes the cascade dialog; one from another
        /// device on the network is not shown, so a later Submit cannot write it to this device.
        /// </summary>
        [Fact]
        public void CascadeDialog_ShowsOnlyTheConnectedDevicesSetReply()
        {
            LogicDevice device = SearchStub();
            using (LoginForm login = new LoginForm(device))
            {
                login.Show();
                Login(login, "admin", "admin");
                Assert.True(Pump(() => DevManager.ConnState, 5000));
            }
            // A second stub device on another loopback address, stopped in the finally block.
            DeviceStub.StandInDevice other = new DeviceStub.StandInDevice();
            other.Start(IPAddress.Parse("127.0.14.3"));
            try
            {
                using (ExtendDevForm form = new ExtendDevForm())
                {
                    form.Show();
                    TextBox idBox = Find<TextBox>(form, "textBox_ID");
                    // For this reply with first value 2, the test expects the box to read "3".
                    ZenriLor.Interface.SetCASInfo(StubAddress, new ZenriLor.SubDevice.CASInfo_t(2, 1, 0, new byte[0], 0, 0, 1, 0));
                    Assert.True(Pump(() => idBox.Text == "3", 5000), "own set reply shown: " + idBox.Text);
                    ZenriLor.Interface.SetCASInfo(IPAddress.Parse("127.0.14.3"), new ZenriLor.SubDevice.CASInfo_t(6, 1, 0, new byte[0], 0, 0, 1, 0));
                    // The condition never becomes true, so the loop runs the full second, giving
                    // the other device's reply time to arrive and be ignored.
                    Pump(() => false, 1000);
                    Assert.Equal("3", idBox.Text);
                    form.Close();
                }
            }
            finally
            {
                other.Stop();
            }
        }

        /// <summary>
        /// Listen on the local TCP test server with the port box emptied starts nothing.
        /// </summary>
        [Fact]
        public void TcpListenerDialog_ListenWithAnEmptyPortStartsNothing()
        {
            using (TCPListenerForm form = new TCPListenerForm())
            {
                form.Show();
                Find<RichTextBox>(form, "richTextBox_Port").Text = "";
                Button listen = Find<Button>(form, "button_Listen");
                // A listen button that stays enabled shows that no listener was started.
                listen.PerformClick();
                Assert.True(listen.Enabled);
                form.Close();
            }
        }
    }
}
