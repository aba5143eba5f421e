/*
 * Manages a device's presets and topology files. Requests go out through ZenriLor.Interface with
 * the device IP, and replies come back through Process, which raises one event per outcome. Most
 * completed replies first request the preset list again so listeners can refresh. Upload and
 * download replies arrive in stages: the result code picks between progress, completion,
 * refresh-only and timeout. A finished download also updates the current scene number and reloads
 * the device's topology.
 */
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.Topo_S;
using System;

namespace Smart.Basic
{
    public class PresetInfoParam:BaseDeviceParam
    {
        public event EventHandler<NetEventArgs> PresetGeted;
        public event EventHandler<NetEventArgs> PresetNameSeted;
        public event EventHandler<NetEventArgs> TopoSaved;
        public event EventHandler<NetEventArgs> TopoLoaded;
        public event EventHandler<NetEventArgs> TopoUpLoaded;
        public event EventHandler<NetEventArgs> TopoUpLoading;
        public event EventHandler<NetEventArgs> TopoDownLoaded;
        public event EventHandler<NetEventArgs> TopoDownLoading;
        public event EventHandler<NetEventArgs> TopoRecovered;
        public event EventHandler<NetEventArgs> TopoRecoveredAll;
        public event EventHandler<NetEventArgs> TopoDownLoadTimeOut;
        int presetIndex;

        public int PresetIndex
        {
            get { return presetIndex; }
            set { presetIndex = value; }
        }
        public PresetInfoParam()
        {

        }
        public void GetPresetList()
        {
            // The reply returns as PPTGETPRESET and raises PresetGeted.
            ZenriLor.Interface.GetPresetInfo(IP, 0);
        }
        public void SetName(int index, string name, byte defaultpreset, uint tag)
        {
            ZenriLor.Interface.SetPresetName(IP, 0, (uint)(index), name, defaultpreset, tag);
        }
        public void SaveAsTopo(int index)
        {
            ZenriLor.Interface.SaveTopoMat(IP, 0, 0, (uint)(index));
        }
        public void UpLoad(int index, string path, uint topoKey)
        {
            ZenriLor.Interface.UploadTopoMat(IP, 0, (uint)(index), path, topoKey);
        }
        public void Download(uint topo, int index, string Path)
        {
            // Progress and the final result arrive as PPTDOWNLOADFILE replies, handled in Process.
            ZenriLor.Interface.DownloadTopoMat(IP, topo, (uint)(index), Path);
        }
        public bool LoadTopo(int index)
        {
            // Returns the call's own result; the load reply later raises TopoLoaded.
            return ZenriLor.Interface.LoadTopo(IP, 0, (uint)(index));
        }
        public override void Process(CorePackData packdata)
        {
            NetEventArgs e = new NetEventArgs(packdata);
            switch (packdata.messageType)
            {
                case eInfoType.PPTGETPRESET:
                    EventHelper.RaiseNetEvent(PresetGeted, this, e);
                    break;
                case eInfoType.PPTSETPRESETNAME:
                    // Requests a fresh list before raising the event; the new list arrives later
                    // as a PPTGETPRESET reply.
                    GetPresetList();
                    EventHelper.RaiseNetEvent(PresetNameSeted, this, e);
                    break;
                case eInfoType.PPTSAVEMDLTOFILE:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(TopoSaved, this, e);
                    break;
                case eInfoType.PPTLOADMDLFILE:
                // Both load replies are handled alike.
                case eInfoType.PPTLOADTOPO:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(TopoLoaded, this, e);
                    break;
                case eInfoType.PPTUPLOADFILE:
                    {
                        // Success and Last mean the upload finished, First and Continue report
                        // progress, and any other code only refreshes the list.
                        switch (packdata.result)
                        {
                            case strCode.Success:
                            case strCode.Last:
                                GetPresetList();
                                EventHelper.RaiseNetEvent(TopoUpLoaded, this, e);
                                break;
                            case strCode.First:
                            case strCode.Continue:
                                EventHelper.RaiseNetEvent(TopoUpLoading, this, e);
                                break;
                            default:
                                GetPresetList();
                                break;
                        }
                    }
                    break;
                case eInfoType.PPTDOWNLOADFILE:
                    {
                        switch (packdata.result)
                        {
                            case strCode.Success:
                                {
                                    // The low four bits of msg_tag give the scene number; for
                                    // example, msg_tag 0x23 sets scene 3.
                                    DevManager.CurrentDevice.CurrSceneNum = (ushort)(packdata.msg_tag & 0x000F);
                                    GetPresetList();
                                    // The topology data is analysed before the finished event is
                                    // raised, so its handlers see the new topology; the cast
                                    // expects objData to hold a topomatStruct_t.
                                    topomatStruct_t top = (topomatStruct_t)packdata.objData;
                                    DevManager.CurrentDevice.AnalysisTop(top.TopoFileData);
                                    EventHelper.RaiseNetEvent(TopoDownLoaded, this, e);
                                    break;
                                }
                            // A Last code refreshes the list but raises no event.
                            case strCode.Last:
                                GetPresetList();
                                break;
                            case strCode.Continue:
                                {
                                    tagNetMsg netMsg = (tagNetMsg)e.obj;
                                    EventHelper.RaiseNetEvent(TopoDownLoading, this, e);
                                }
                                break;
                            case strCode.TopoDataIncomplete:
                                EventHelper.RaiseNetEvent(TopoDownLoadTimeOut, this, e);
                                break;
                            // Any other result code is ignored without refreshing the list.
                            default:
                                return;
                        }
                    }
                    break;
                case eInfoType.PPTTOPOCHANGED:
                    // A topology change notice starts a download from the device, whose Success
                    // reply then reloads the topology.
                    Download(255, 255, "");
                    break;
                case eInfoType.PPTSETLOADFACTORYTOPO:
                    // Raised only when the restored scene, taken from msg_tag's low four bits, is
                    // the current scene.
                    if (DevManager.CurrentDevice.CurrSceneNum == (ushort)(packdata.msg_tag & 0x000F))
                        EventHelper.RaiseNetEvent(TopoRecovered, this, e);
                    break;
                case eInfoType.PPTLOADFACTORYMDLFILE:
                    {
                        // Raised for every such reply, without a scene check.
                        EventHelper.RaiseNetEvent(TopoRecoveredAll, this, e);
                    }
                    break;

            }
        }
    }

}
