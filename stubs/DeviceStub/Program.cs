// Stand-in for the DSP device and the wall panel – NOT the real hardware.
// A small program that plays one device on a loopback address of its own so that Smart.WinUI and
// PanelApp can be run and tested on a machine without the hardware. It speaks the wire format that
// ZenriLor.Protocal defines, using ZenriLor's own structures.
using System;
using System.Net;
using System.Threading;

namespace DeviceStub
{
    internal static class Program
    {
        /// <summary>
        /// DeviceStub.exe [address] – default address 127.0.0.2. Runs until Enter or Ctrl+C.
        /// </summary>
        private static int Main(string[] args)
        {
            IPAddress address = IPAddress.Parse("127.0.0.2");
            if (args.Length > 0 && !IPAddress.TryParse(args[0], out address))
            {
                Console.Error.WriteLine("usage: DeviceStub.exe [loopback address, default 127.0.0.2]");
                return 2;
            }

            StandInDevice device = new StandInDevice();
            device.Log = Console.WriteLine;
            device.Start(address);
            Console.WriteLine("stand-in device {0} ({1}) on {2}: device/panel port {3}, search ports {4}/{5}",
                device.State.Name, device.State.ModelName, address, StandInDevice.DevicePort, StandInDevice.DeviceSearchPort, StandInDevice.PanelSearchPort);

            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            // Without a console (started in the background) ReadLine returns null at once; then wait for Ctrl+C / kill.
            new Thread(() => { if (Console.In.ReadLine() != null) quit.Set(); }) { IsBackground = true }.Start();
            quit.WaitOne();
            device.Stop();
            return 0;
        }
    }
}
