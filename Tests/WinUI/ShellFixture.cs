using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DeviceStub;
using Smart.Basic;
using Smart.WinUI;
using Smart.WinUI.Service;
using Xunit;

namespace Smart.Tests.WinUITests
{
    /// <summary>
    /// One program start for the shell tests, as Program.Run does it after the selection dialog:
    /// the main window, the dispatcher started on it, the parameter backup, then the window shown.
    /// The stand-in device runs on 127.0.14.2 and the search is pointed at it.
    /// </summary>
    public sealed class ShellFixture : IDisposable
    {
        public static readonly IPAddress StubAddress = IPAddress.Parse("127.0.14.2");

        public readonly StandInDevice Stub = new StandInDevice();

        public readonly MainForm MainForm;

        public ShellFixture()
        {
            PutDataBesideHost();
            Environment.SetEnvironmentVariable("SMART_DEVICE_SEARCH", StubAddress.ToString());
            Stub.Start(StubAddress);

            MainForm = new MainForm();
            NetMessageDisPacther.Instance.Start(MainForm);
            ParamResetService.Init();
            MainForm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// The program reads its data files beside the exe (Application.StartupPath); under the test
        /// host that is the host's folder, so the copies beside the tests are put there (fresh for each
        /// run). The topology is opened as BaseDirectory + "topo\\name.dat", which without MONO_IOMAP
        /// is one file name with a backslash in it.
        /// </summary>
        private static void PutDataBesideHost()
        {
            string from = AppDomain.CurrentDomain.BaseDirectory;
            string to = Application.StartupPath;
            foreach (string file in new[] { "SysConfig.xml", "CustomDevice.xml", "InputAndOutputConfig.xml", "ModuleConfig.xml", "DspConfig.xml", Path.Combine("config", "CompanyConfig.xml"), Path.Combine("Configs", "Default", "CompanyConfig.xml") })
            {
                string target = Path.Combine(to, file);
                if (Path.GetFullPath(target) != Path.GetFullPath(Path.Combine(from, file)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(Path.Combine(from, file), target, true);
                }
            }
            string topo = VertexCollectionManager.DefaultTopoPath;
            if (!File.Exists(topo))
                File.Copy(Path.Combine(from, "topo", Path.GetFileName(topo.Replace('\\', '/'))), topo);
        }

        public void Dispose()
        {
            DevManager.LoginOff();
            Pump(() => false, 300);
            MainForm.Close();
            NetMessageDisPacther.Instance.Stop();
            Stub.Stop();
        }

        /// <summary>
        /// Runs the message loop until done() or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }
    }

    [CollectionDefinition("WinUI shell")]
    public class ShellCollection : ICollectionFixture<ShellFixture>
    {
    }
}
