/*
 * Answers network questions about raw four-byte addresses: whether an address or a mask is usable,
 * whether a target is reachable, and which MAC answers for a remote IP. The MAC lookup pings the
 * target to fill the system ARP table, then reads that table from /proc/net/arp or from arp -a
 * output, and falls back to the local network cards. Each step swallows its own failures, so the
 * lookup returns an empty string rather than throwing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace ZenriLor.ZenriLor
{
    /// <summary>
    /// IP 地址工具。ARP 表通过 /proc/net/arp 读取(Linux/Mono)，Windows 上读 "arp -a" 的输出；
    /// 清空 ARP 缓存只在有权限时生效。
    /// </summary>
    public static class IPAddressHelper
    {
        /// <summary>
        /// 清空 ARP 缓存(失败返回 false)
        /// </summary>
        public static bool ClearArp()
        {
            try
            {
                bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
                // Windows gets arp -d *, and any other platform gets ip neigh flush all.
                ProcessStartInfo psi = windows
                    ? new ProcessStartInfo("arp", "-d *")
                    : new ProcessStartInfo("ip", "neigh flush all");
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                using (Process p = Process.Start(psi))
                {
                    p.WaitForExit(3000);
                    // A command still running after 3 seconds, or one that exits with a non-zero
                    // code, counts as a failure.
                    return p.HasExited && p.ExitCode == 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 经 localIP 所在网卡探测 remoteIP 的 MAC(先 Ping 以填充 ARP 表)。返回 12 位十六进制，找不到返回空串。
        /// </summary>
        public static string GetRemoteMAC(IPAddress localIP, IPAddress remoteIP)
        {
            if (remoteIP == null)
                return "";
            try
            {
                using (Ping ping = new Ping())
                {
                    // The reply is not checked; the ping only makes the system resolve the MAC, so
                    // that an ARP entry exists to read.
                    ping.Send(remoteIP, 500);
                }
            }
            catch (Exception)
            {
            }
            string ip = remoteIP.ToString();
            try
            {
                if (File.Exists("/proc/net/arp"))
                {
                    // Skip(1) drops the column heading; the fourth column is the hardware address,
                    // and all zeros marks an entry whose address was not resolved.
                    foreach (string line in File.ReadAllLines("/proc/net/arp").Skip(1))
                    {
                        string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (f.Length >= 4 && f[0] == ip && f[3] != "00:00:00:00:00:00")
                            return f[3].Replace(":", "").ToUpperInvariant();
                    }
                }
                else
                {
                    // arp -a prints the IP and then the MAC on each entry line, with dashes on
                    // Windows, so both separators are stripped.
                    ProcessStartInfo psi = new ProcessStartInfo("arp", "-a " + ip) { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true };
                    using (Process p = Process.Start(psi))
                    {
                        // The output is read to its end before WaitForExit, so a full output pipe
                        // cannot block the child while this thread waits.
                        string output = p.StandardOutput.ReadToEnd();
                        p.WaitForExit(3000);
                        foreach (string line in output.Split('\n'))
                        {
                            string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            if (f.Length >= 2 && f[0] == ip)
                                return f[1].Replace("-", "").Replace(":", "").ToUpperInvariant();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // A local address has no ARP entry; its own card's MAC is the answer.
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // A remote IP that belongs to a local card gets that card's MAC;
                // PhysicalAddress.ToString already gives hex digits without separators.
                if (ni.GetIPProperties().UnicastAddresses.Any(u => u.Address.Equals(remoteIP)))
                    return ni.GetPhysicalAddress().ToString();
            }
            return "";
        }

        /// <summary>
        /// 合法的单播 IPv4 地址(4 字节，非 0.0.0.0、非广播、非组播、首字节非 0/127 以外的保留值)
        /// </summary>
        public static bool IsValidIPAddress(byte[] ip)
        {
            if (ip == null || ip.Length != 4)
                return false;
            if (ip[0] == 0 || ip[0] >= 224)
                return false;
            if (ip[3] == 0 || ip[3] == 255)
                return false;
            return true;
        }

        /// <summary>
        /// 合法的子网掩码(高位连续的 1，且不全 0)
        /// </summary>
        public static bool IsValidMask(byte[] mask)
        {
            if (mask == null || mask.Length != 4)
                return false;
            uint m = ((uint)mask[0] << 24) | ((uint)mask[1] << 16) | ((uint)mask[2] << 8) | mask[3];
            if (m == 0)
                return false;
            uint inv = ~m;
            return (inv & (inv + 1)) == 0;
        }

        /// <summary>
        /// 两个地址各按自己的掩码取网络号后是否相同
        /// </summary>
        public static bool IsSameNetSegment(byte[] ip1, byte[] mask1, byte[] ip2, byte[] mask2)
        {
            if (ip1 == null || mask1 == null || ip2 == null || mask2 == null
                || ip1.Length != 4 || mask1.Length != 4 || ip2.Length != 4 || mask2.Length != 4)
                return false;
            for (int i = 0; i < 4; i++)
            {
                if ((ip1[i] & mask1[i]) != (ip2[i] & mask2[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 从 ip/mask 所在网段能否直接送达 target(同网段，或 target 为广播/组播地址)
        /// </summary>
        public static bool IsMessageArrive(byte[] ip, byte[] mask, byte[] target)
        {
            if (ip == null || mask == null || target == null || ip.Length != 4 || mask.Length != 4 || target.Length != 4)
                return false;
            // Any target from 224 up counts as reachable; otherwise the sender's mask is applied
            // to both addresses.
            if (target[0] >= 224)
                return true;
            return IsSameNetSegment(ip, mask, target, mask);
        }
    }
}
