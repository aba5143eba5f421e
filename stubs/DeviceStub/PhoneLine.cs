// Stand-in for the DSP device and the wall panel – NOT the real hardware.
// One telephone line of the stand-in: its call state, phone book and call log.
using System;
using System.Collections.Generic;
using System.Text;
using ZenriLor;
using static ZenriLor.SubDevice;

namespace DeviceStub
{
    public class PhoneLine
    {
        // States as Smart.Basic's TelStatus numbers them.
        public const byte Free = 0;
        public const byte Ring = 1;
        public const byte Connect = 2;

        public byte Status = Free;
        public string Number = "";
        public string Dtmf = "";
        public bool AutoAccept;
        public bool AutoHang;
        public readonly List<PBInfo_t> PhoneBook = new List<PBInfo_t>();
        public readonly List<LogInfo_t> CallLog = new List<LogInfo_t>();

        private bool changed;
        private bool outgoing;
        private DateTime start;

        public void Dial(string number)
        {
            Number = number;
            Dtmf = "";
            outgoing = true;
            start = DateTime.UtcNow;
            SetStatus(Connect);
        }

        public bool Accept()
        {
            if (Status != Ring)
                return false;
            start = DateTime.UtcNow;
            SetStatus(Connect);
            return true;
        }

        /// <summary>
        /// Hang up (or reject): a call that was connected goes into the call log.
        /// </summary>
        public bool HangUp()
        {
            if (Status == Free)
                return false;
            if (Status == Connect)
            {
                LogInfo_t log = new LogInfo_t
                {
                    LogNo = CallLog.Count + 1,
                    StartTime = (uint)(start - new DateTime(1970, 1, 1)).TotalSeconds,
                    Interval = (uint)(DateTime.UtcNow - start).TotalSeconds,
                    Status = 1,
                    InOrOut = (ushort)(outgoing ? 1 : 0),
                    TelNumber = Fixed(Number, 16),
                };
                CallLog.Add(log);
            }
            SetStatus(Free);
            return true;
        }

        public void WritePhoneBook(PBInfo_t entry)
        {
            int i = PhoneBook.FindIndex(p => p.PB_NO == entry.PB_NO);
            if (i >= 0)
                PhoneBook[i] = entry;
            else
                PhoneBook.Add(entry);
        }

        public void WriteLog(LogInfo_t entry)
        {
            int i = CallLog.FindIndex(l => l.LogNo == entry.LogNo);
            if (i >= 0)
                CallLog[i] = entry;
            else
                CallLog.Add(entry);
        }

        public Protocal.PhoneStatusInfo_t StatusInfo(byte line)
        {
            return new Protocal.PhoneStatusInfo_t { TelIndex = line, Status = Status, Reserved = new byte[2] };
        }

        /// <summary>
        /// True once after each change of state (for the status report).
        /// </summary>
        public bool TakeStatusChange()
        {
            bool c = changed;
            changed = false;
            return c;
        }

        private void SetStatus(byte s)
        {
            changed |= s != Status;
            Status = s;
        }

        private static byte[] Fixed(string s, int len)
        {
            byte[] r = new byte[len];
            byte[] b = Encoding.ASCII.GetBytes(s ?? "");
            Array.Copy(b, r, Math.Min(len, b.Length));
            return r;
        }
    }
}
