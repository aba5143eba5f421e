/*
 * Static relay that re-raises a device's four trace events as its own, so listeners subscribe here
 * instead of on a particular device. Start must be called first: it hooks device login and logoff.
 * On login the handlers attach to the current device's VoiceParam, and on logoff they detach from
 * that same instance. Process hands incoming packets to the current device's VoiceParam when there
 * is one.
 */
using System;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    /// <summary>
    /// 语音跟踪管理
    /// </summary>
    public class VoiceManager
    {
        public static VoiceParam VoiceParam
        {
            get
            {
                // Reads DevManager.CurrentDevice on every access, so a null current device throws
                // NullReferenceException here.
                return DevManager.CurrentDevice.Voice;
            }
        }

        public static event EventHandler<NetEventArgs> GetAutoTraced;
        public static event EventHandler<NetEventArgs> SetAutoTraced;
        public static event EventHandler<NetEventArgs> GetAutoTracedCmd;
        public static event EventHandler<NetEventArgs> SetAutoTracedCmd;

        public static void Start()
        {
            // Calling Start more than once subscribes again, and each event is then relayed once
            // per call.
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
        }

        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Detaches from the instance cached at login, even if CurrentDevice has changed since.
            // A second logoff only removes handlers that are no longer attached, which does
            // nothing.
            if (voice != null)
            {
                voice.GetAutoTraced -= voice_GetAutoTraced;
                voice.SetAutoTraced -= voice_SetAutoTraced;
                voice.GetAutoTracedCmd -= voice_GetAutoTracedCmd;
                voice.SetAutoTracedCmd -= voice_SetAutoTracedCmd;
            }
        }

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            voice = VoiceParam;
            voice.GetAutoTraced += voice_GetAutoTraced;
            voice.SetAutoTraced += voice_SetAutoTraced;
            voice.GetAutoTracedCmd += voice_GetAutoTracedCmd;
            voice.SetAutoTracedCmd += voice_SetAutoTracedCmd;
        }

        static void voice_SetAutoTraced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAutoTraced, sender, e);
        }

        static void voice_GetAutoTraced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetAutoTraced, sender, e);
        }

        static void voice_SetAutoTracedCmd(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAutoTracedCmd, sender, e);
        }

        static void voice_GetAutoTracedCmd(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetAutoTracedCmd, sender, e);

        }

        /// <summary>
        /// The VoiceParam instance the relay handlers are attached to; it is kept so logoff can
        /// detach from the same object.
        /// </summary>
        static VoiceParam voice;
        internal static void Process(CorePackData packData)
        {
            // Uses the live VoiceParam property rather than the cached voice field.
            if (VoiceParam != null)
            {
                VoiceParam.Process(packData);
            }
        }
    }
}
