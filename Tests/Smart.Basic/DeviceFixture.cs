using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DeviceStub;
using Smart.Basic;
using Smart.Basic.Configuration;
using Xunit;

namespace Smart.Tests.BasicTests
{
    /// <summary>
    /// The program's own start: a UI form with NetMessageDisPacther started on it (as 006/003's
    /// Program do), and the stand-in device on a loopback address of this part's own, which the
    /// device search is pointed at through SMART_DEVICE_SEARCH.
    /// </summary>
    public sealed class DeviceFixture : IDisposable
    {
        public static readonly IPAddress DeviceIP = IPAddress.Parse("127.0.12.2");
        public const int Timeout = 5000;

        public StandInDevice Device { get; private set; }
        public Form Form { get; private set; }
        private readonly Thread uiThread;

        public DeviceFixture()
        {
            Environment.SetEnvironmentVariable("SMART_DEVICE_SEARCH", DeviceIP.ToString());
            // DevManager reads the setting once and keeps the end point; another part's fixture
            // in the same test process may have made it read its own address first.
            typeof(DevManager).GetField("multEndPoint", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            LoadConfigFromTestFolder();
            // The program opens topo\<name>.dat; without MONO_IOMAP Mono takes the backslash
            // literally, so give the file that name too.
            string topo = VertexCollectionManager.DefaultTopoPath;
            if (!File.Exists(topo))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "topo", Path.GetFileName(topo.Replace('\\', '/'))), topo);

            Device = new StandInDevice();
            Device.State.LoadTopology(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "topo", "Smart4402V6.dat"));
            Device.Start(DeviceIP);

            ManualResetEventSlim shown = new ManualResetEventSlim();
            uiThread = new Thread(() =>
            {
                Form = new Form { ShowInTaskbar = false };
                Form.Shown += (s, e) =>
                {
                    NetMessageDisPacther.Instance.Start(Form);
                    shown.Set();
                };
                Application.Run(Form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            Assert.True(shown.Wait(20000), "UI form did not start");
        }

        /// <summary>
        /// BasicConfig reads ModuleConfig.xml/DspConfig.xml beside the exe (Application.StartupPath);
        /// under the test host that is the host's folder, so the files copied beside the tests are
        /// read here and put in its place.
        /// </summary>
        private static void LoadConfigFromTestFolder()
        {
            const BindingFlags all = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            object config = Activator.CreateInstance(typeof(BasicConfig), true);
            typeof(BasicConfig).GetProperty("moduleConfig", all).SetValue(config, ConfigFile.ReadConfig<ModuleConfig>(Path.Combine(dir, "ModuleConfig.xml")));
            typeof(BasicConfig).GetProperty("dspConfigs", all).SetValue(config, ConfigFile.ReadConfig<List<DspConfig>>(Path.Combine(dir, "DspConfig.xml")));
            typeof(BasicConfig).GetField("instanc", all).SetValue(null, config);
        }

        /// <summary>
        /// Runs on the UI thread, where the program calls the managers and their events are raised.
        /// </summary>
        public T OnUI<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void OnUI(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>
        /// Searches as DevForm does (SearchDevice, then Refresh) until the stand-in is listed.
        /// </summary>
        public LogicDevice FindDevice()
        {
            for (int i = 0; i < 25; i++)
            {
                OnUI(() => DevManager.SearchDevice());
                Thread.Sleep(200);
                LogicDevice dev = OnUI(() =>
                {
                    DevManager.Refresh(BasicConfig.TopoKey, false);
                    return DevManager.AvableDevices.FirstOrDefault(d => d.IP.Equals(DeviceIP));
                });
                if (dev != null)
                    return dev;
            }
            return null;
        }

        /// <summary>
        /// Logs in as admin unless already logged in to the stand-in.
        /// </summary>
        public void EnsureLoggedIn()
        {
            if (OnUI(() => DevManager.CurrentDevice != null && DevManager.CurrentDevice.IP.Equals(DeviceIP)))
                return;
            LogicDevice dev = FindDevice();
            Assert.NotNull(dev);
            OnUI(() => DevManager.LoginOn(dev, "admin", "admin"));
            Assert.True(WaitUntil(() => OnUI(() => DevManager.CurrentDevice != null && DevManager.CurrentDevice.IP.Equals(DeviceIP))), "no login");
        }

        /// <summary>
        /// Polls the state the program keeps (other parts' fixtures in the same process may leave
        /// handlers on DevManager's static events that throw before a test's own handler runs).
        /// </summary>
        public static bool WaitUntil(Func<bool> done)
        {
            for (int i = 0; i < Timeout / 100; i++)
            {
                if (done())
                    return true;
                Thread.Sleep(100);
            }
            return done();
        }

        public void Dispose()
        {
            try
            {
                OnUI(() => { NetMessageDisPacther.Instance.Stop(); Form.Close(); });
            }
            catch (Exception)
            {
            }
            Device.Stop();
        }
    }

    /// <summary>
    /// ZenriLor's network core is one per process, so these tests run apart from other parts'.
    /// </summary>
    [CollectionDefinition("device", DisableParallelization = true)]
    public class DeviceCollection : ICollectionFixture<DeviceFixture>
    {
    }
}
