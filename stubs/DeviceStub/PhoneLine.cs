// Stand-in for the DSP device and the wall panel – NOT the real hardware.
// One telephone line of the stand-in: its call state, phone book and call log.
using System;
using System.Collections.Generic;
using System.Text;
using ZenriLor;
using static ZenriLor.SubDevice;

namespace DeviceStub
{
    /// <summary>
    /// The phone book and the call log are tables of fixed slots (number = slot); a slot whose
    /// number is empty is free, deleting blanks a slot.
    /// </summary>
    public class PhoneLine
    {
        public const int Slots = 20;

        // States as Smart.Basic's TelStatus numbers them.
        public const byte Free = 0;
        public const byte Ring = 1;
        public const byte Connect = 2;

        public byte Status = Free;
        public string Number = "";
        public string Dtmf = "";
        public bool AutoAccept;
        public bool AutoHang;
        public readonly PBInfo_t[] PhoneBook = new PBInfo_t[Slots];
        public readonly LogInfo_t[] CallLog = new LogInfo_t[Slots];

        public PhoneLine()
        {
            for (int i = 0; i < Slots; i++)
            {
                ClearPhoneBook(i);
                ClearLog(i);
            }
        }

        public bool ClearPhoneBook(int slot)
        {
            if (slot < 0 || slot >= Slots)
                return false;
            PhoneBook[slot] = new PBInfo_t { PB_NO = slot, Name = new byte[16], TelNumber = new byte[16] };
            return true;
        }

        public bool ClearLog(int slot)
        {
            if (slot < 0 || slot >= Slots)
                return false;
            CallLog[slot] = new LogInfo_t { LogNo = slot, TelNumber = new byte[16] };
            return true;
        }

        private bool changed;
        private bool outgoing;
        private DateTime start;
        private DateTime rang;

        /// <summary>
        /// The slot of the record the program opened (Status 0) during the current call, or -1: the device
        /// completes that record when the call ends.
        /// </summary>
        private int open = -1;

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
        /// A call comes in from the number: the line rings, or with auto answer on it answers at once.
        /// </summary>
        public bool IncomingCall(string number)
        {
            if (Status != Free)
                return false;
            Number = number;
            Dtmf = "";
            outgoing = false;
            start = rang = DateTime.UtcNow;
            SetStatus(Ring);
            if (AutoAccept)
                Accept();
            return true;
        }

        /// <summary>
        /// True every 3 s while the line rings: each ring is reported again, as the first one.
        /// </summary>
        public bool RingsAgain(DateTime now)
        {
            if (Status != Ring || now - rang < TimeSpan.FromSeconds(3))
                return false;
            rang = now;
            return true;
        }

        /// <summary>
        /// The far end hangs up: a ringing line stops; a call ends only with auto hang-up on, else the
        /// line waits for the program's hang-up.
        /// </summary>
        public bool FarEndHangUp()
        {
            return (Status == Ring || (Status == Connect && AutoHang)) && HangUp();
        }

        /// <summary>
        /// Hang up (or reject): the call goes into the call log (a call not answered with no length), in the
        /// record the program opened for it if it did.
        /// </summary>
        public bool HangUp()
        {
            if (Status == Free)
                return false;
            WriteLog(new LogInfo_t
            {
                LogNo = open >= 0 ? open : LogSlotFor(Number),
                StartTime = (uint)(start - new DateTime(1970, 1, 1)).TotalSeconds,
                Interval = Status == Connect ? (uint)(DateTime.UtcNow - start).TotalSeconds : 0,
                Status = 1,
                InOrOut = (ushort)(outgoing ? 0 : 1),
                TelNumber = Fixed(Number, 16),
            });
            open = -1;
            SetStatus(Free);
            return true;
        }

        public bool WritePhoneBook(PBInfo_t entry)
        {
            if (entry.PB_NO < 0 || entry.PB_NO >= Slots)
                return false;
            PhoneBook[entry.PB_NO] = entry;
            return true;
        }

        public bool WriteLog(LogInfo_t entry)
        {
            if (entry.LogNo < 0 || entry.LogNo >= Slots)
                return false;
            if (Status != Free && entry.Status == 0)
                open = entry.LogNo;
            CallLog[entry.LogNo] = entry;
            return true;
        }

        /// <summary>
        /// The log slot for a call: the one of the same number, else a free one, else the oldest.
        /// </summary>
        private int LogSlotFor(string number)
        {
            int free = -1, oldest = 0;
            for (int i = 0; i < Slots; i++)
            {
                string n = Encoding.ASCII.GetString(CallLog[i].TelNumber ?? new byte[0]).TrimEnd('\0');
                if (n == number && n.Length > 0)
                    return i;
                if (n.Length == 0 && free < 0)
                    free = i;
                if (CallLog[i].StartTime < CallLog[oldest].StartTime)
                    oldest = i;
            }
            return free >= 0 ? free : oldest;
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
