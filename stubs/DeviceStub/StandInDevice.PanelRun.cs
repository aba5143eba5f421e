// Stand-in for the DSP device and the wall panel – NOT the real hardware.
// The device side of PanelApp's run mode (Smart.Basic SimulationControl): a panel's key or knob
// action (CTRLMULT, a Panel_Act_t whose up-commands carry cmd_data) changes the device's
// parameters; a panel's poll (CTRLGETCMD) is answered as a device report of the current value, in
// the layout the panel's down-command reads (the command's cmd_data with the value last). A mic talk
// command (a Panel_Talk_t) sets the talk state of its input channel, which answers the talk poll.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ZenriLor;
using static ZenriLor.Protocal;

namespace DeviceStub
{
    public partial class StandInDevice
    {
        /// <summary>
        /// Channels talking, until when (UTC). A hold-to-talk key (LocalMic) talks while it is held,
        /// but the program sends only its press, so the stand-in lets it go HoldTalkMs later.
        /// </summary>
        private readonly Dictionary<int, DateTime> talks = new Dictionary<int, DateTime>();
        private const int HoldTalkMs = 1000;

        private void RunPanelAction(Socket s, IPEndPoint from, tagNetMsg msg, byte[] data)
        {
            int pos = 0;
            Panel_Act_t act = new Panel_Act_t();
            act.FromBytes(data, ref pos);
            Panel_ActUp_t up = act.UpAct;
            // The message tag is this device's bit in the panel's target list.
            byte mine = (byte)msg.msg_tag;
            foreach (Panel_UpCommand_t cmd in up.Commands)
            {
                if ((cmd.Target & mine) == 0)
                    continue;
                switch (cmd.Cmd)
                {
                    case eInfoType.cmd_preset:
                    case eInfoType.AU_TYPE_DEVICE_CURRENT_PRESET:
                        if (State.LoadPreset(DataPack.ToStruct<Device_Switch_t>(cmd.Buffer).Preset))
                            Report(eInfoType.PPTTOPOCHANGED, 0, null, strCode.OK, null);
                        break;
                    case eInfoType.APP_XBAR_RQ_GET_MIC_TALK:
                        {
                            Panel_Talk_t t = DataPack.ToStruct<Panel_Talk_t>(cmd.Buffer);
                            if (t.IsTalk == 0)
                                ReleaseTalk(t.ChannelNum);
                            else
                            {
                                if (!talks.ContainsKey(t.ChannelNum))
                                    Trace("   talk on, channel {0}", t.ChannelNum + 1);
                                talks[t.ChannelNum] = cmd.Algo == Algorithm.LocalMic ? DateTime.UtcNow.AddMilliseconds(HoldTalkMs) : DateTime.MaxValue;
                            }
                        }
                        break;
                    case eInfoType.SysAllMute:
                        {
                            ParmControl.cmd_data m = DataPack.ToStruct<ParmControl.cmd_data>(cmd.Buffer);
                            State.SysMute = (uint)Apply(cmd, up.Value, State.SysMute == 0 ? 0 : 1, m.value.Length > 0 ? m.value[m.value.Length - 1] : 1);
                            Report(eInfoType.SystemMute, 0, State.SysMute, strCode.Status_Request, null);
                        }
                        break;
                    default:
                        {
                            // condition_Device, Mute1, CTRLSTEP, ePanelType_SetStrip, Tel: one vertex
                            // parameter each, the value to apply last.
                            ParmControl.cmd_data c = DataPack.ToStruct<ParmControl.cmd_data>(cmd.Buffer);
                            if (c.value == null || c.value.Length == 0)
                                break;
                            int last = c.value.Length - 1;
                            int[] current = State.LastValues(c);
                            c.value[last] = Apply(cmd, up.Value, current[last], c.value[last]);
                            State.SetVertex(c);
                            Report(eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd, 0, c, strCode.Status_Request, null);
                        }
                        break;
                }
            }
        }

        private void ReleaseTalk(int channel)
        {
            if (talks.Remove(channel))
                Trace("   talk off, channel {0}", channel + 1);
        }

        /// <summary>Lets go the hold-to-talk keys whose time is up (called with the reports).</summary>
        private void ReleaseHeldTalks()
        {
            foreach (int channel in talks.Where(t => t.Value <= DateTime.UtcNow).Select(t => t.Key).ToList())
                ReleaseTalk(channel);
        }

        /// <summary>
        /// The value an up-command leaves: Toggle flips between its value and off, Step moves by
        /// Step per knob count, IsStrip takes the knob position, both within Min..Max; the others
        /// set the command's value.
        /// </summary>
        private static int Apply(Panel_UpCommand_t cmd, int count, int current, int value)
        {
            switch (cmd.Algo)
            {
                case Algorithm.Toggle:
                    return current == value ? (value == 0 ? 1 : 0) : value;
                case Algorithm.Step:
                    return Clamp(current + cmd.Step * (count == 0 ? 1 : count), cmd.Min, cmd.Max);
                case Algorithm.IsStrip:
                    return Clamp(count, cmd.Min, cmd.Max);
                default:
                    return value;
            }
        }

        private static int Clamp(int v, int min, int max)
        {
            return min < max ? Math.Max(min, Math.Min(max, v)) : v;
        }

        private void AnswerPanelQuery(Socket s, IPEndPoint from, tagNetMsg msg, byte[] data)
        {
            if (data.Length == 0)
                return;
            eInfoType cmd = (eInfoType)data[0];
            byte[] request = data.Skip(1).ToArray();
            object report;
            switch (cmd)
            {
                case eInfoType.PPTLOADMDLFILE:
                    report = new Device_Switch_t { Preset = (uint)Math.Max(0, State.CurrentPreset) };
                    break;
                case eInfoType.PanelTalk:
                    {
                        Panel_Talk_t t = DataPack.ToStruct<Panel_Talk_t>(request);
                        t.IsTalk = (byte)(talks.ContainsKey(t.ChannelNum) ? 1 : 0);
                        report = t;
                    }
                    break;
                case eInfoType.SysAllMute:
                    {
                        ParmControl.cmd_data c = DataPack.ToStruct<ParmControl.cmd_data>(request);
                        if (c.value != null && c.value.Length > 0)
                            c.value[c.value.Length - 1] = (int)State.SysMute;
                        report = c;
                    }
                    break;
                default:
                    {
                        ParmControl.cmd_data c = DataPack.ToStruct<ParmControl.cmd_data>(request);
                        if (c.value == null || c.value.Length == 0)
                            return;
                        int[] current = State.LastValues(c);
                        int last = c.value.Length - 1;
                        c.value[last] = cmd == eInfoType.ePanelType_GetRedFileData || cmd == eInfoType.TelCheck
                            ? State.MeterValue((int)c.index, c.value[0], DateTime.Now)
                            : current[last];
                        report = c;
                    }
                    break;
            }
            // Reported under the polled command's type, as the panel's down-command matches it.
            Send(s, from, cmd, 0, report, msg.msg_tag);
        }
    }
}
