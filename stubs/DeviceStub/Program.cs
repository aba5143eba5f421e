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
        /// DeviceStub.exe [address] [--panel TYPE] [--topo FILE] [--cobranet|--dante|--ava|--newex] [--16x16] [--quiet] – default
        /// address 127.0.0.2, panel type PT_RT_TP4, topology topo\Smart4402V6.dat beside the exe, 8 inputs and outputs.
        /// Runs until an empty line or Ctrl+C; reads `gpio`, `ring` and `hangup` lines from standard input.
        /// </summary>
        private static int Main(string[] args)
        {
            IPAddress address = IPAddress.Parse("127.0.0.2");
            StandInDevice device = new StandInDevice();
            bool sixteen = false;
            device.Log = Console.WriteLine;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] == "--panel")
                        device.State.PanelKind = (ZenriLor.PanelType)Enum.Parse(typeof(ZenriLor.PanelType), args[++i]);
                    else if (args[i] == "--topo")
                        device.State.LoadTopology(args[++i]);
                    else if (args[i] == "--cobranet" || args[i] == "--dante")
                        device.State.SetNetworkCard(args[i] == "--dante");
                    else if (args[i] == "--ava")
                        device.State.SetAvaModel();
                    else if (args[i] == "--newex")
                        device.State.SetNewExModel();
                    else if (args[i] == "--16x16")
                        sixteen = true;
                    else if (args[i] == "--quiet")
                        device.Log = null;
                    else
                        address = IPAddress.Parse(args[i]);
                }
                if (sixteen)
                    device.State.SetSixteenChannels();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine("usage: DeviceStub.exe [address, default 127.0.0.2] [--panel PT_RT_TP4|PT_RT_MIX|...] [--topo file.dat] [--cobranet|--dante|--ava|--newex] [--16x16] [--quiet]");
                return 2;
            }

            device.Start(address);
            if (!device.State.HasTopology)
                Console.WriteLine("no topology file found: topology download and meters are off");
            Console.WriteLine("stand-in device {0} ({1}) on {2}: device/panel port {3}, search ports {4}/{5}",
                device.State.Name, device.State.ModelName, address, StandInDevice.DevicePort, StandInDevice.DeviceSearchPort, StandInDevice.PanelSearchPort);

            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            // Lines on standard input: `gpio <ch> <level>` sets a GPIO level, `ring <number>` rings the phone line from
            // that number, `hangup` hangs up its far end; an empty line quits. Without a console (started in the
            // background) ReadLine returns null at once; then wait for Ctrl+C / kill.
            new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        if (w.Length == 0)
                            quit.Set();
                        else if (w[0] == "gpio" && w.Length == 3)
                            device.SetGpio(int.Parse(w[1]), byte.Parse(w[2]));
                        else if (w[0] == "ring" && w.Length == 2)
                            Console.WriteLine(device.Ring(w[1]) ? "ringing from " + w[1] : "the line is busy");
                        else if (w[0] == "hangup" && w.Length == 1)
                            Console.WriteLine(device.FarEndHangUp() ? "the far end hung up" : "no call ended");
                        else
                            Console.Error.WriteLine("commands: gpio <channel 0-15> <level 0|1|2>; ring <number>; hangup; an empty line quits");
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex.Message);
                    }
                }
            }) { IsBackground = true }.Start();
            quit.WaitOne();
            device.Stop();
            return 0;
        }
    }
}
