/*
 * Applies one parameter command to an in-memory DSP topology, and converts such commands to bytes
 * and back. SetVertexResProc finds the vertex whose PIndex matches the command's index. It decodes
 * that vertex's ProcrAttr bytes into the struct for its processor type, changes the field the item
 * code selects, and writes the struct back with SetAttribute. It then adds any accumulated ratio
 * change to the device record fetched for the given address. PackVertexCmd and cmd_data convert a
 * header (index, item, length) plus an int array to and from bytes. The nested enums supply the
 * processor type codes and the per-type item codes that the switches match on.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;

using System.Net.NetworkInformation;

namespace ZenriLor
{
    /// <summary>
    /// Holds only static members and nested types, with no fields of its own. Every call therefore
    /// works only on the topology and command passed in.
    /// </summary>
    public class ParmControl
    {
        /// <summary>
        /// Applies cmddata to the vertex whose PIndex equals cmddata.index, then adds any change in
        /// processing weight to the device ratio chosen by the vertex's DspIndex. It returns false
        /// only when the topology arrays are missing or no usable vertex is found. An unknown
        /// processor type or item code still returns true and leaves the vertex unchanged. Most
        /// cases read cmddata.value[0], and many also read value[1] or value[2]. The caller must
        /// supply enough elements, or indexing throws IndexOutOfRangeException.
        /// </summary>
        public static bool SetVertexResProc(ref Topo_S.topoGraph_t topo, IPAddress ip, cmd_data cmddata)
        {
            // Both arrays must exist before anything is looked up. A topology with only one of
            // them set is rejected in the same way as an empty one.
            if (topo.VertexArray == null || topo.TopoMatrix == null)
            {
                return false;
            }

            // -1 and emInvalid act as "not found" markers. The check after the loop needs both
            // markers to be replaced before any attribute is touched.
            int index = -1;
            tagProcerType procType = tagProcerType.emInvalid;

            // Linear search that stops at the first match, so the first of any duplicate PIndex
            // values wins. The command index is truncated to ushort before comparing, so an index
            // of 65537 matches a vertex with PIndex 1.
            for (int i = 0; i < topo.VertexArray.Length; i++)
            {
                if (topo.VertexArray[i].PIndex == (ushort)cmddata.index)
                {
                    // A vertex whose stored PType equals emInvalid (65535) is treated as not
                    // found, even though its PIndex matched.
                    procType = (ParmControl.tagProcerType)topo.VertexArray[i].PType;
                    index = i;
                    break;
                }
            }

            if (procType == tagProcerType.emInvalid || index == -1)
            {
                return false;
            }

            // dev receives the device record for ip. The ratio total built up below is added to
            // one of its two ratio fields at the end of the method.
            SubDevice.devinfo dev;
            SubDevice.GetDevInfo(ip, out dev);
            // Running change in processing weight caused by this command. Cases that enable a
            // stage add to it, cases that bypass one subtract, and all other cases leave it at 0.
            int deltaRatio = 0;

            // Each case follows one pattern: decode ProcrAttr into the type's struct, change one
            // field, and call SetAttribute. The change lives only in the decoded struct until
            // SetAttribute stores it. Types without a case here, such as emSplitter or
            // emSystemMute, fall through with no change.
            switch (procType)
            {
                case tagProcerType.emMixerGain:
                    {
                        Topo_S.MixerGain_t mixer;
                        // ToStruct builds a fresh struct from the vertex's attribute bytes. A
                        // wrong struct type here would misread every field, so each case must pair
                        // its tagProcerType with the matching Topo_S struct.
                        mixer = (Topo_S.MixerGain_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.MixerGain_t));

                        switch (cmddata.item)
                        {
                            // MGA_Gain is the only item handled. value[0] selects the input
                            // channel and value[1] is the gain, truncated to short. An index
                            // outside InputGain is ignored, but the struct is still written back
                            // unchanged.
                            case (uint)MixGainPara.MGA_Gain:
                                if (cmddata.value[0] >= 0 && cmddata.value[0] < mixer.InputGain.Length)
                                {
                                    mixer.InputGain[cmddata.value[0]] = (short)cmddata.value[1];
                                }
                                break;
                        }

                        // Without this call the edit above would be lost, because mixer is a
                        // decoded copy of the attribute bytes.
                        topo.VertexArray[index].SetAttribute(mixer);
                    }
                    break;

                // Group control: a type code, a name, a gain value, a mute flag and a per-channel
                // membership array, each set by its own item code.
                case tagProcerType.emGroup:
                    {
                        Topo_S.GroupCtrl_t groupChnGain;
                        groupChnGain = (Topo_S.GroupCtrl_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.GroupCtrl_t));

                        switch (cmddata.item)
                        {
                            case (uint)eGroupCtrlPara.Type:
                                // Type is 0x80 in eGroupCtrlPara, well apart from the other item
                                // codes 1 to 4.
                                groupChnGain.type = cmddata.value[0];
                                break;
                            case (uint)eGroupCtrlPara.NAME:
                                {

                                    // The name arrives packed four bytes per int in value. Each
                                    // int is expanded with BitConverter, which uses the machine's
                                    // byte order, so three ints give a 12-byte buffer.
                                    byte[] data = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(Int32))];
                                    for (int j = 0; j < cmddata.value.Length; j++)
                                    {
                                        byte[] temp = BitConverter.GetBytes(cmddata.value[j]);
                                        Buffer.BlockCopy(temp, 0, data, j * Marshal.SizeOf(typeof(int)), temp.Length);
                                    }

                                    // size never reaches name.Length, so the terminator write
                                    // below always stays in range. For example, a 16-byte name and
                                    // 12 data bytes give size 12. An 8-byte name and 12 data bytes
                                    // give size 7, so the name is cut to 7 bytes.
                                    int size = groupChnGain.name.Length > data.Length ? data.Length : groupChnGain.name.Length - 1;
                                    Array.Copy(data, 0, groupChnGain.name, 0, size);
                                    // Places a zero byte right after the copied bytes. Any bytes
                                    // beyond it from an older, longer name remain in the array.
                                    groupChnGain.name[size] = 0;
                                    break;
                                }
                            case (uint)eGroupCtrlPara.VAL:
                                groupChnGain.gainValue = cmddata.value[0];
                                break;
                            case (uint)eGroupCtrlPara.Mute:
                                groupChnGain.Mute = (byte)cmddata.value[0];
                                break;
                            // value[0] is the slot in procID and value[1] is the byte stored
                            // there. Slots outside procID are ignored.
                            case (uint)eGroupCtrlPara.CHANCHECKED:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < groupChnGain.procID.Length)
                                    {
                                        groupChnGain.procID[cmddata.value[0]] = (byte)cmddata.value[1];
                                    }
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(groupChnGain);
                    }
                    break;
                // DCA control uses the same eGroupCtrlPara item codes and the same name packing as
                // a group. The difference is that VAL writes gainPercent instead of gainValue.
                case tagProcerType.emDCA:
                    {
                        Topo_S.DCACtrl_t groupChnGain;
                        groupChnGain = (Topo_S.DCACtrl_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.DCACtrl_t));

                        switch (cmddata.item)
                        {
                            case (uint)eGroupCtrlPara.Type:
                                groupChnGain.type = cmddata.value[0];
                                break;
                            case (uint)eGroupCtrlPara.NAME:
                                {

                                    byte[] data = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(Int32))];
                                    for (int j = 0; j < cmddata.value.Length; j++)
                                    {
                                        byte[] temp = BitConverter.GetBytes(cmddata.value[j]);
                                        Buffer.BlockCopy(temp, 0, data, j * Marshal.SizeOf(typeof(int)), temp.Length);
                                    }

                                    // Same bound as for the group name: a 16-byte name with 20
                                    // data bytes gives size 15 and a terminator at slot 15.
                                    int size = groupChnGain.name.Length > data.Length ? data.Length : groupChnGain.name.Length - 1;
                                    Array.Copy(data, 0, groupChnGain.name, 0, size);
                                    groupChnGain.name[size] = 0;
                                    break;
                                }
                            case (uint)eGroupCtrlPara.VAL:
                                groupChnGain.gainPercent = cmddata.value[0];
                                break;
                            case (uint)eGroupCtrlPara.Mute:
                                groupChnGain.Mute = (byte)cmddata.value[0];
                                break;
                            case (uint)eGroupCtrlPara.CHANCHECKED:
                                {
                                    // Out-of-range slots are skipped in the same way as for
                                    // groups, and the struct is still written back.
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < groupChnGain.procID.Length)
                                    {
                                        groupChnGain.procID[cmddata.value[0]] = (byte)cmddata.value[1];
                                    }
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(groupChnGain);
                    }
                    break;

                // Output channel control: mute, polarity, gain, gain steps, alias and other
                // per-output settings.
                case tagProcerType.emOutputCtrl:
                    {
                        Topo_S.OutputCtrl_t Outcontrol;
                        Outcontrol = (Topo_S.OutputCtrl_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.OutputCtrl_t));

                        switch (cmddata.item)
                        {
                            case (uint)OutputCtrlpara.OUT_Mute:
                                Outcontrol.Mute = (byte)cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_Inverted:
                                {
                                    // The ratio changes only when polarity actually flips. Sending
                                    // the current value again leaves deltaRatio at 0. Switching to
                                    // 1 adds 20, and switching from 1 to any other value subtracts
                                    // 20.
                                    if (Outcontrol.Inverted != (byte)cmddata.value[0])
                                    {
                                        Outcontrol.Inverted = (byte)cmddata.value[0];
                                        if (Outcontrol.Inverted == 1)
                                        {
                                            deltaRatio += 20;
                                        }
                                        else
                                        {
                                            deltaRatio -= 20;
                                        }
                                    }
                                    break;
                                }
                            case (uint)OutputCtrlpara.OUT_Tel_Ctrl:
                                Outcontrol.tel_Ctrl = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_ChanGain:
                                Outcontrol.ChanGain = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_GAIN_PRE:
                                Outcontrol.Ispre = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_Sensity:
                                Outcontrol.Sensitivity = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_Gain_Adj:
                                // Steps the gain by value[0] hundreds and clamps the result to
                                // -7200..1200. For example, 1000 plus a step of 5 gives 1500,
                                // which is clamped to 1200. -7000 plus a step of -3 gives -7300,
                                // which is clamped to -7200.
                                Outcontrol.ChanGain += cmddata.value[0] * 100;
                                if (Outcontrol.ChanGain > 1200)
                                {
                                    Outcontrol.ChanGain = 1200;
                                }
                                else if (Outcontrol.ChanGain < -7200)
                                {
                                    Outcontrol.ChanGain = -7200;
                                }
                                break;

                            case (uint)OutputCtrlpara.OUT_Gain_Adj2:
                                // Same clamp as OUT_Gain_Adj, but the step is added unscaled. A
                                // gain of 1150 plus 80 becomes 1230 and is clamped to 1200.
                                Outcontrol.ChanGain += cmddata.value[0];
                                if (Outcontrol.ChanGain > 1200)
                                {
                                    Outcontrol.ChanGain = 1200;
                                }
                                else if (Outcontrol.ChanGain < -7200)
                                {
                                    Outcontrol.ChanGain = -7200;
                                }
                                break;
                            case (uint)OutputCtrlpara.OUT_Alias:
                                {
                                    // The alias uses the same four-bytes-per-int packing and the
                                    // same truncate-then-terminate rule as the group name.
                                    byte[] data = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(Int32))];
                                    for (int j = 0; j < cmddata.value.Length; j++)
                                    {
                                        byte[] temp = BitConverter.GetBytes(cmddata.value[j]);
                                        Buffer.BlockCopy(temp, 0, data, j * Marshal.SizeOf(typeof(int)), temp.Length);
                                    }

                                    // With a 32-byte alias field and 10 ints (40 bytes), size is
                                    // 31. The alias keeps its first 31 bytes and slot 31 becomes
                                    // zero.
                                    int size = Outcontrol.OutputAlias.Length > data.Length ? data.Length : Outcontrol.OutputAlias.Length - 1;
                                    Array.Copy(data, 0, Outcontrol.OutputAlias, 0, size);
                                    Outcontrol.OutputAlias[size] = 0;
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(Outcontrol);
                    }
                    break;

                // Input channel control: type, mute, polarity, gain and gain steps, line and mic
                // hardware settings, pitch, alias and a few more fields.
                case tagProcerType.emInputCtrl:
                    {
                        Topo_S.InputCtrl_t Incontrol;
                        Incontrol = (Topo_S.InputCtrl_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.InputCtrl_t));

                        switch (cmddata.item)
                        {

                            case (uint)eInputCtlPara.IN_ChanGain:
                                Incontrol.ChanGain = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Inverted:
                                {
                                    // Uses the same change-only rule as the output polarity:
                                    // flipping to 1 adds 20, and flipping away from 1 subtracts
                                    // 20.
                                    if (Incontrol.Inverted != (byte)cmddata.value[0])
                                    {
                                        Incontrol.Inverted = (byte)cmddata.value[0];
                                        if (Incontrol.Inverted == 1)
                                        {
                                            deltaRatio += 20;
                                        }
                                        else
                                        {
                                            deltaRatio -= 20;
                                        }
                                    }
                                    break;
                                }
                            case (uint)eInputCtlPara.IN_IType:
                                Incontrol.IType = (byte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_GAIN_PRE:
                                Incontrol.Ispre = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_LineAttr_Sensitivity:
                                // The cast to sbyte wraps values above 127, so 200 is stored as
                                // -56.
                                Incontrol.IHWAttr.LineAttr.Sensitivity = (sbyte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_LineAttr_Trim:
                                Incontrol.IHWAttr.LineAttr.Trim = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_PANNEL_VOICE:
                                Incontrol.pannel_voice = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Ispitch:
                                Incontrol.ispitch = (byte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_pitchParam:
                                // Only the low 16 bits are kept, so 70000 is stored as 4464.
                                Incontrol.pitchparm = (UInt16)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Tel_Ctrl:
                                Incontrol.tel_Ctrl = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_MicAttr_Gain:
                                Incontrol.IHWAttr.MicAttr.Gain = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_MicAttr_Phant:
                                Incontrol.IHWAttr.MicAttr.Phant = (byte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Mute:
                                Incontrol.Mute = (byte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Gain_Adj:
                                {
                                    // Same hundred-unit step and -7200..1200 clamp as the output
                                    // channel. A gain of -7100 with a step of -1 becomes -7200.
                                    Incontrol.ChanGain += cmddata.value[0] * 100;
                                    if (Incontrol.ChanGain > 1200)
                                    {
                                        Incontrol.ChanGain = 1200;
                                    }
                                    else if (Incontrol.ChanGain < -7200)
                                    {
                                        Incontrol.ChanGain = -7200;
                                    }
                                    break;
                                }

                            case (uint)eInputCtlPara.IN_Gain_Adj2:
                                {

                                    // Unscaled step with the same clamp. A gain of 0 plus 1300 is
                                    // stored as 1200.
                                    Incontrol.ChanGain += cmddata.value[0];
                                    if (Incontrol.ChanGain > 1200)
                                    {
                                        Incontrol.ChanGain = 1200;
                                    }
                                    else if (Incontrol.ChanGain < -7200)
                                    {
                                        Incontrol.ChanGain = -7200;
                                    }
                                    break;
                                }
                            case (uint)eInputCtlPara.IN_Alias:
                                {
                                    // Alias bytes come from value in the same way as the output
                                    // alias, four bytes per int in machine byte order.
                                    byte[] data = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(Int32))];
                                    for (int j = 0; j < cmddata.value.Length; j++)
                                    {
                                        byte[] temp = BitConverter.GetBytes(cmddata.value[j]);
                                        Buffer.BlockCopy(temp, 0, data, j * Marshal.SizeOf(typeof(int)), temp.Length);
                                    }

                                    // The terminator goes at size, which stays below
                                    // InputAlias.Length, so the write never runs past the array.
                                    int size = Incontrol.InputAlias.Length > data.Length ? data.Length : Incontrol.InputAlias.Length - 1;
                                    Array.Copy(data, 0, Incontrol.InputAlias, 0, size);
                                    Incontrol.InputAlias[size] = 0;
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(Incontrol);
                    }
                    break;

                // Feedback control stage. Bypass changes the ratio; the other items set filter
                // options or per-filter entries selected by value[0].
                case tagProcerType.emAFC:
                    {
                        Topo_S.AFC_t afc;
                        afc = (Topo_S.AFC_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.AFC_t));

                        switch (cmddata.item)
                        {
                            case (uint)AFCPara.AF_ByPass:
                                // Convert.ToByte throws OverflowException for values outside
                                // 0..255, unlike the unchecked byte casts used in other cases. An
                                // invalid bypass value therefore aborts before anything is written
                                // back.
                                if (afc.ByPass != Convert.ToByte(cmddata.value[0]))
                                {
                                    afc.ByPass = Convert.ToByte(cmddata.value[0]);
                                    // 0 means the stage is active. Enabling adds 1900 and
                                    // bypassing subtracts 1900, and only when the stored value
                                    // actually changes.
                                    if (afc.ByPass == 0)
                                    {
                                        deltaRatio += 1000 + 900;
                                    }
                                    else
                                    {
                                        deltaRatio -= 1000 + 900;
                                    }
                                }
                                break;
                            case (uint)AFCPara.AF_ClearFilter:
                                // Convert.ToInt32 of an int returns the same value. ClearFilter
                                // receives value[0] unchanged.
                                afc.ClearFilter = Convert.ToInt32(cmddata.value[0]);
                                break;
                            case (uint)AFCPara.AF_SetFilterLocked:
                                afc.Locked = cmddata.value[0];
                                break;
                            case (uint)AFCPara.AF_SetFilterNum:
                                afc.FilterNum = Convert.ToByte(cmddata.value[0]);
                                break;
                            case (uint)AFCPara.AF_SetHowlingFreq:
                                {
                                    // Each per-filter array may be absent after decoding, so it is
                                    // tested for null before its length is read. value[0] picks
                                    // the filter and value[1] is the setting.
                                    if (afc.howlingFreq != null && cmddata.value[0] >= 0 && cmddata.value[0] < afc.howlingFreq.Length)
                                    {
                                        afc.howlingFreq[cmddata.value[0]] = cmddata.value[1];
                                    }
                                    break;
                                }

                            case (uint)AFCPara.AF_SetHowlingType:
                                {
                                    // Convert.ToByte here throws for a type value outside 0..255
                                    // even when the index is valid.
                                    if (afc.howlingType != null && cmddata.value[0] >= 0 && cmddata.value[0] < afc.howlingType.Length)
                                    {
                                        afc.howlingType[cmddata.value[0]] = Convert.ToByte(cmddata.value[1]);
                                    }
                                    break;
                                }

                            case (uint)AFCPara.AF_SetHowlingWidth:
                                {
                                    if (afc.howlingWidth != null && cmddata.value[0] >= 0 && cmddata.value[0] < afc.howlingWidth.Length)
                                    {
                                        afc.howlingWidth[cmddata.value[0]] = cmddata.value[1];
                                    }
                                    break;
                                }

                            case (uint)AFCPara.AF_SetHowlingDepth:
                                {
                                    if (afc.howlingDepth != null && cmddata.value[0] >= 0 && cmddata.value[0] < afc.howlingDepth.Length)
                                    {
                                        afc.howlingDepth[cmddata.value[0]] = cmddata.value[1];
                                    }
                                    break;
                                }

                            case (uint)AFCPara.AF_SetOctOption:
                                // Throws for values outside 0..255, as in the bypass case.
                                // AfcOctOption lists 0 and 1 as the named choices.
                                afc.OctOption = Convert.ToByte(cmddata.value[0]);
                                break;

                            case (uint)AFCPara.AF_SetMaxWidth:
                                {
                                    // Stored as given, with no range check.
                                    afc.maxWidthLimit = cmddata.value[0];
                                    break;
                                }

                            case (uint)AFCPara.AF_SetDepthLimit:
                                {
                                    afc.maxDepthLimit = cmddata.value[0];
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(afc);
                    }
                    break;

                // Level control stage. Only the bypass item changes the ratio; the rest are plain
                // field writes with narrowing casts for the time values.
                case tagProcerType.emAGC:
                    {
                        Topo_S.AGC_t agc;
                        agc = (Topo_S.AGC_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.AGC_t));

                        switch (cmddata.item)
                        {
                            case (uint)AGCPara.AG_ByPass:
                                {
                                    // Activating (0) adds 70 and bypassing subtracts 70, only when
                                    // the value differs from the stored one.
                                    if (agc.ByPass != (byte)cmddata.value[0])
                                    {
                                        agc.ByPass = (byte)cmddata.value[0];
                                        if (agc.ByPass == 0)
                                        {
                                            deltaRatio += 40 + 30;
                                        }
                                        else
                                        {
                                            deltaRatio -= 40 + 30;
                                        }
                                    }
                                    break;
                                }
                            case (uint)AGCPara.AG_AttackTime:
                                // The cast to ushort keeps the low 16 bits, so -1 becomes 65535.
                                agc.AttackTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_DecayTime:
                                agc.DecayTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_MaxGain:
                                agc.MaxGain = cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_TargetLevel:
                                agc.TargetLevel = cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_ThreshHold:
                                agc.ThreshHold = cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_Ratio:
                                agc.Ratio = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(agc);
                    }
                    break;

                // Speech stage. Global items set counts, threshold and retry time. Per-microphone
                // items use value[0] as the slot and value[1] as the byte to store.
                case tagProcerType.emSpeech:
                    {
                        Topo_S.SpeechExcitation_t speech;
                        speech = (Topo_S.SpeechExcitation_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.SpeechExcitation_t));

                        switch (cmddata.item)
                        {
                            case (uint)eSpeechExcitation.SPE_BypassAll:
                                {
                                    // The short cast keeps the low 16 bits of value[0].
                                    speech.bypassAll = (short)cmddata.value[0];
                                    break;
                                }
                            case (uint)eSpeechExcitation.SPE_MaxMicNum:
                                {
                                    speech.maxMicNum = (ushort)cmddata.value[0];
                                    break;
                                }
                            case (uint)eSpeechExcitation.SPE_Bypass:
                                {
                                    // Slots outside bypass are ignored. The same bound pattern is
                                    // repeated for isAwayOpen and priority.
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < speech.bypass.Length)
                                    {
                                        speech.bypass[cmddata.value[0]] = (byte)cmddata.value[1];
                                    }
                                    break;
                                }
                            case (uint)eSpeechExcitation.SPE_IsAwayOpen:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < speech.isAwayOpen.Length)
                                    {
                                        speech.isAwayOpen[cmddata.value[0]] = (byte)cmddata.value[1];
                                    }
                                    break;
                                }

                            case (uint)eSpeechExcitation.SPE_Priority:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < speech.priority.Length)
                                    {
                                        speech.priority[cmddata.value[0]] = (byte)cmddata.value[1];
                                    }
                                    break;
                                }

                            case (uint)eSpeechExcitation.SPE_RetryTime:
                                {
                                    speech.retryTime = (ushort)cmddata.value[0];
                                    break;
                                }

                            case (uint)eSpeechExcitation.SPE_Theshold:
                                {
                                    speech.Theshold = (short)cmddata.value[0];
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(speech);
                    }
                    break;
                // Automatic mixer. Automix and Mute are bit sets indexed by channel, while
                // Priority and Gain are per-channel arrays bounded by InputChnnNum.
                case tagProcerType.emAutoMixer:
                    {
                        Topo_S.AutoMixer_t autoMixer;
                        autoMixer = (Topo_S.AutoMixer_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.AutoMixer_t));

                        switch (cmddata.item)
                        {
                            case (uint)AutoMixerPara.AU_ByPass:
                                autoMixer.ByPass = (byte)cmddata.value[0];
                                break;
                            case (uint)AutoMixerPara.AU_Slope:
                                autoMixer.Slope = cmddata.value[0];
                                break;
                            case (uint)AutoMixerPara.AU_Response:
                                autoMixer.Response = cmddata.value[0];
                                break;

                            case (uint)AutoMixerPara.AU_GainOut:
                                autoMixer.GainOut = cmddata.value[0];
                                break;
                            case (uint)AutoMixerPara.AU_AutoMix:
                                {
                                    // value[0] is the channel bit and value[2] == 1 sets it; any
                                    // other value clears it. value[1] is not read here. The shift
                                    // is done on int after truncating the index to byte.
                                    UInt32 index1 = (UInt32)cmddata.value[0];
                                    if (cmddata.value[2] == 1)
                                    {
                                        // For channel 3 with Automix 0x1, the result is 0x9.
                                        // Setting a bit that is already set leaves the value
                                        // unchanged.
                                        autoMixer.Automix = (UInt32)(autoMixer.Automix | (UInt32)(1 << (byte)index1));
                                    }
                                    else
                                    {
                                        // Clearing channel 0 from 0x9 gives 0x8. Clearing an
                                        // already-clear bit has no effect.
                                        autoMixer.Automix = (UInt32)(autoMixer.Automix & ~((UInt32)(1 << (byte)index1)));
                                    }
                                    break;
                                }
                            case (uint)AutoMixerPara.AU_Mute:
                                // Same bit layout and value[2] flag as AU_AutoMix, applied to the
                                // Mute bit set.
                                UInt32 index2 = (UInt32)cmddata.value[0];
                                if (cmddata.value[2] == 1)
                                {
                                    autoMixer.Mute = autoMixer.Mute | (UInt32)(1 << (byte)index2);
                                }
                                else
                                {
                                    autoMixer.Mute = ((UInt32)(autoMixer.Mute & ~((UInt32)(1 << (byte)index2))));
                                }
                                break;
                            case (uint)AutoMixerPara.AU_Priority:
                                // The bound is InputChnnNum rather than Priority.Length, so
                                // InputChnnNum must not exceed the array length. The value comes
                                // from value[2], not value[1].
                                if (cmddata.value[0] >= 0 && cmddata.value[0] < autoMixer.InputChnnNum)
                                {
                                    autoMixer.Priority[cmddata.value[0]] = (short)cmddata.value[2];
                                }
                                break;
                            case (uint)AutoMixerPara.AU_Gain:
                                if (cmddata.value[0] >= 0 && cmddata.value[0] < autoMixer.InputChnnNum)
                                {
                                    autoMixer.Gain[cmddata.value[0]] = (short)cmddata.value[2];
                                }
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(autoMixer);
                    }
                    break;
                // Compressor stage. Bypass changes the ratio by 50; the other items are direct
                // field writes.
                case tagProcerType.emCompressor:
                    {
                        Topo_S.Compressor_t com;
                        com = (Topo_S.Compressor_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Compressor_t));

                        switch (cmddata.item)
                        {
                            case (uint)CompressorPara.CO_ByPass:
                                {
                                    // Only a real change counts: activating adds 50 and bypassing
                                    // subtracts 50.
                                    if (com.ByPass != (byte)cmddata.value[0])
                                    {
                                        com.ByPass = (byte)cmddata.value[0];
                                        if (com.ByPass == 0)
                                        {
                                            deltaRatio += 50;
                                        }
                                        else
                                        {
                                            deltaRatio -= 50;
                                        }
                                    }
                                    break;
                                }
                            case (uint)CompressorPara.CO_CAttack:
                                com.CAttack = (ushort)cmddata.value[0];
                                break;
                            case (uint)CompressorPara.CO_CDecay:
                                com.CDecay = (ushort)cmddata.value[0];
                                break;
                            case (uint)CompressorPara.CO_CGain:
                                com.CGain = cmddata.value[0];
                                break;
                            case (uint)CompressorPara.CO_CRatio:
                                com.CRatio = cmddata.value[0];
                                break;
                            case (uint)CompressorPara.CO_CThresHold:
                                com.CThresHold = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(com);
                    }
                    break;
                // Crossover with separate high and low corners, each with its own bypass,
                // frequency and filter type, plus an overall bypass and two level fields.
                case tagProcerType.emCrossor:
                    {
                        Topo_S.CrossoverF_t crossor;
                        crossor = (Topo_S.CrossoverF_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.CrossoverF_t));

                        switch (cmddata.item)
                        {
                            // The overall bypass is stored without any ratio change. Only the
                            // corner bypass items below affect deltaRatio.
                            case (uint)CrossoverFPara.CR_Bypass:
                                crossor.Bypass = (byte)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_HBypass:
                                // There is no comparison with the previous value. Each write of 0
                                // adds 25 and each write of 1 subtracts 25, even when the stored
                                // value does not change. Other values change only the field.
                                crossor.HCorner.Bypass = (byte)cmddata.value[0];
                                if (crossor.HCorner.Bypass == 0)
                                {
                                    deltaRatio += 25;
                                }
                                else if (crossor.HCorner.Bypass == 1)
                                {
                                    deltaRatio -= 25;
                                }
                                break;
                            case (uint)CrossoverFPara.CR_LBypass:
                                // Follows the same rule as the high corner: 0 adds 25, 1 subtracts
                                // 25, and other values only store the byte.
                                crossor.LCorner.Bypass = (byte)cmddata.value[0];
                                if (crossor.LCorner.Bypass == 0)
                                {
                                    deltaRatio += 25;
                                }
                                else if (crossor.LCorner.Bypass == 1)
                                {
                                    deltaRatio -= 25;
                                }
                                break;
                            case (uint)CrossoverFPara.CR_LLevel:
                                crossor.LowGain = (short)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_HLevel:
                                crossor.HighGain = (short)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_HFreq:
                                crossor.HCorner.Freq = (ushort)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_LFreq:
                                crossor.LCorner.Freq = (ushort)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_HType:
                                // The int is cast straight to FilterType_e, with no check that it
                                // names a defined member.
                                crossor.HCorner.Type = (Topo_S.FilterType_e)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_LType:
                                crossor.LCorner.Type = (Topo_S.FilterType_e)cmddata.value[0];
                                break;

                        }

                        topo.VertexArray[index].SetAttribute(crossor);
                    }
                    break;
                // Delay stage. The time is split into a ushort millisecond part and a byte
                // microsecond part.
                case tagProcerType.emDelay:
                    {
                        Topo_S.Delay_t delay;
                        delay = (Topo_S.Delay_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Delay_t));

                        switch (cmddata.item)
                        {
                            case (uint)DelayPara.DE_ByPass:
                                {
                                    // Activating adds 40 and bypassing subtracts 40, only when the
                                    // value actually changes.
                                    if (delay.ByPass != (byte)cmddata.value[0])
                                    {
                                        delay.ByPass = (byte)cmddata.value[0];
                                        if (delay.ByPass == 0)
                                        {
                                            deltaRatio += 40;
                                        }
                                        else
                                        {
                                            deltaRatio -= 40;
                                        }
                                    }
                                    break;
                                }
                            case (uint)DelayPara.DE_MSec:
                                delay.MSec = (ushort)cmddata.value[0];
                                break;
                            case (uint)DelayPara.DE_USec:
                                // Only the low byte of value[0] is kept, so 300 is stored as 44.
                                delay.USec = (byte)cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(delay);
                    }
                    break;
                // Single filter stage. Its item codes come from eFilterPara, which starts at 0x08,
                // and no ratio change is made.
                case tagProcerType.emFilter:
                    {
                        Topo_S.Filter_Info_t filter;
                        filter = (Topo_S.Filter_Info_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Filter_Info_t));

                        switch (cmddata.item)
                        {
                            case (uint)eFilterPara.FI_ByPass:
                                filter.ByPass = (byte)cmddata.value[0];
                                break;

                            case (uint)eFilterPara.FI_Frep:
                                filter.FilterAttr.Freq = (ushort)cmddata.value[0];
                                break;
                            case (uint)eFilterPara.FI_FType:
                                filter.FType = (Topo_S.FilterType_e)cmddata.value[0];
                                break;
                            case (uint)eFilterPara.FI_Level:
                                filter.FilterAttr.Level = cmddata.value[0];
                                break;
                            case (uint)eFilterPara.FI_QValue:
                                filter.FilterAttr.QValue = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(filter);
                    }
                    break;
                // Gain stage with a mute flag and two gain fields.
                case tagProcerType.emGain:
                    {
                        Topo_S.Gain_t Gain;
                        Gain = (Topo_S.Gain_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Gain_t));

                        switch (cmddata.item)
                        {
                            case (uint)GainPara.GA_Mute:
                                // Reversed mapping: a command value of 1 stores Mute 0, and any
                                // other value, including 0, stores Mute 1.
                                Gain.Mute = cmddata.value[0] == 1 ? (byte)0 : (byte)1;
                                break;
                            case (uint)GainPara.GA_ChanGain:
                                Gain.ChanGain = cmddata.value[0];
                                break;
                            case (uint)GainPara.GA_MasterGain:
                                Gain.MasterGain = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(Gain);
                    }
                    break;
                // Gate stage. Bypass changes the ratio by 30; the time fields are cut to ushort.
                case tagProcerType.emGate:
                    {
                        Topo_S.Gate_t gate;
                        gate = (Topo_S.Gate_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Gate_t));

                        switch (cmddata.item)
                        {
                            case (uint)GatePara.GA_ByPass:
                                {
                                    // Activating adds 30 and bypassing subtracts 30, and only on
                                    // an actual change.
                                    if (gate.ByPass != (byte)cmddata.value[0])
                                    {
                                        gate.ByPass = (byte)cmddata.value[0];
                                        if (gate.ByPass == 0)
                                        {
                                            deltaRatio += 30;
                                        }
                                        else
                                        {
                                            deltaRatio -= 30;
                                        }
                                    }
                                    break;
                                }
                            case (uint)GatePara.GA_GAttack:
                                gate.GAttack = (ushort)cmddata.value[0];
                                break;
                            case (uint)GatePara.GA_GDecay:
                                gate.GDecay = (ushort)cmddata.value[0];
                                break;
                            case (uint)GatePara.GA_GFloor:
                                gate.GFloor = cmddata.value[0];
                                break;
                            case (uint)GatePara.GA_GHold:
                                gate.GHold = (ushort)cmddata.value[0];
                                break;
                            case (uint)GatePara.GA_GThresHold:
                                gate.GThresHold = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(gate);
                    }
                    break;
                // Graphic equalizer with an all-band bypass, per-band gains and a shared
                // bandwidth.
                case tagProcerType.emGraphicEQ:
                    {
                        Topo_S.GraphicEqualizer_t graphic;
                        graphic = (Topo_S.GraphicEqualizer_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.GraphicEqualizer_t));

                        switch (cmddata.item)
                        {
                            case (uint)GraphicEqualizerPara.GR_ByPassAll:
                                {
                                    // Activating all bands adds 400 and bypassing them subtracts
                                    // 400, only when ByPassAll changes.
                                    if (graphic.ByPassAll != (byte)cmddata.value[0])
                                    {
                                        graphic.ByPassAll = (byte)cmddata.value[0];
                                        if (graphic.ByPassAll == 0)
                                        {
                                            deltaRatio += 400;
                                        }
                                        else
                                        {
                                            deltaRatio -= 400;
                                        }
                                    }
                                    break;
                                }
                            case (uint)GraphicEqualizerPara.GR_GEQGain:
                                {
                                    // The band bound is the fixed range 0..31 inclusive, so
                                    // GEQGain is expected to hold 32 entries. value[1] is the band
                                    // gain.
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] <= 31)
                                    {
                                        graphic.GEQGain[cmddata.value[0]] = cmddata.value[1];
                                    }
                                    break;
                                }
                            case (uint)GraphicEqualizerPara.GR_GEQBand:
                                graphic.Bandwidth = (ushort)cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(graphic);
                    }
                    break;
                // Parametric equalizer. Its all-bypass uses ParamEqualizerPara, while the
                // per-section edits reuse the eFilterPara codes 8 to 12, so the two sets do not
                // overlap.
                case tagProcerType.emParamEQ:
                    {
                        Topo_S.ParamEqualizer_t param;
                        param = (Topo_S.ParamEqualizer_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.ParamEqualizer_t));

                        switch (cmddata.item)
                        {
                            case (uint)ParamEqualizerPara.PA_ByPassAll:
                                {
                                    if (param.ByPassAll != (byte)cmddata.value[0])
                                    {
                                        param.ByPassAll = (byte)cmddata.value[0];
                                        if (param.ByPassAll == 0)
                                        {
                                            // The ratio step depends on the section count. With
                                            // PEQSectionNum 5 it is 100; with any other count it
                                            // is 130. The same amount is removed on bypass.
                                            if (param.PEQSectionNum == 5)
                                            {
                                                deltaRatio += 50 + 50;
                                            }
                                            else
                                            {
                                                deltaRatio += 50 + 80;
                                            }
                                        }
                                        else
                                        {
                                            if (param.PEQSectionNum == 5)
                                            {
                                                deltaRatio -= 50 + 50;
                                            }
                                            else
                                            {
                                                deltaRatio -= 50 + 80;
                                            }
                                        }
                                    }
                                    break;
                                }
                            case (uint)eFilterPara.FI_ByPass:
                                {
                                    // Sections are limited to 0..9 by a fixed bound rather than
                                    // PEQFilter.Length. value[0] is the section and value[1] is
                                    // the new setting.
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                    {
                                        param.PEQFilter[cmddata.value[0]].ByPass = (byte)cmddata.value[1];
                                    }
                                    break;
                                }
                            case (uint)eFilterPara.FI_Level:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                    {
                                        param.PEQFilter[cmddata.value[0]].FilterAttr.Level = cmddata.value[1];
                                    }
                                    break;
                                }
                            case (uint)eFilterPara.FI_QValue:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                    {
                                        param.PEQFilter[cmddata.value[0]].FilterAttr.QValue = cmddata.value[1];
                                    }
                                    break;
                                }
                            case (uint)eFilterPara.FI_Frep:
                                {
                                    if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                    {
                                        // The frequency is cut to ushort, so values above 65535
                                        // wrap.
                                        param.PEQFilter[cmddata.value[0]].FilterAttr.Freq = (ushort)cmddata.value[1];
                                    }
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(param);
                    }
                    break;
                // Polarity stage with a single item.
                case tagProcerType.emInverted:
                    {
                        Topo_S.Inverted_t inv;
                        inv = (Topo_S.Inverted_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Inverted_t));

                        switch (cmddata.item)
                        {
                            case (uint)InvertedPara.INV_Inverted:
                                {
                                    if (inv.Inverted != (byte)cmddata.value[0])
                                    {
                                        inv.Inverted = (byte)cmddata.value[0];
                                        // Here 1 means the stage is active, the reverse of the
                                        // bypass cases. Flipping to 1 adds 20 and flipping away
                                        // from 1 subtracts 20.
                                        if (inv.Inverted == 1)
                                        {
                                            deltaRatio += 20;
                                        }
                                        else
                                        {
                                            deltaRatio -= 20;
                                        }
                                    }
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(inv);
                    }
                    break;
                // Meter stage. Most items are single byte or short fields; ME_Band fills one whole
                // control record from seven values.
                case tagProcerType.emMeter:
                    {
                        Topo_S.Meter_t meter;
                        meter = (Topo_S.Meter_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Meter_t));

                        switch (cmddata.item)
                        {
                            case (uint)MeterPara.ME_HoldEnable:
                                meter.HoldEnable = (byte)cmddata.value[0];
                                break;
                            case (uint)MeterPara.ME_HoldTime:
                                meter.HoldTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)MeterPara.ME_InfiniteHold:
                                meter.InfiniteHold = (byte)cmddata.value[0];
                                break;
                            case (uint)MeterPara.ME_AutoTrace:
                                meter.AutoTrace = (byte)cmddata.value[0];
                                break;
                            case (uint)MeterPara.ME_Band:
                                {
                                    // value[0] is both the record slot and the MeterChn stored in
                                    // it. value must hold at least seven elements, value[0] to
                                    // value[6].
                                    int index1 = cmddata.value[0];
                                    if (index1 < 0 || index1 >= meter.PtzCtrlInfo.Length)
                                    {
                                        // An out-of-range slot leaves the meter unchanged, but it
                                        // is still written back below.
                                        break;
                                    }
                                    meter.PtzCtrlInfo[index1].MeterChn = (byte)cmddata.value[0];
                                    meter.PtzCtrlInfo[index1].Band = (byte)cmddata.value[1];
                                    meter.PtzCtrlInfo[index1].SerialNum = (byte)cmddata.value[2];
                                    meter.PtzCtrlInfo[index1].PtzAddr = (byte)cmddata.value[3];
                                    meter.PtzCtrlInfo[index1].PtzProtocol = (byte)cmddata.value[4];
                                    meter.PtzCtrlInfo[index1].PtzPreset = (byte)cmddata.value[5];
                                    meter.PtzCtrlInfo[index1].Priority = (byte)cmddata.value[6];

                                }
                                break;

                            case (uint)MeterPara.ME_MeterType:
                                meter.MeterType = (byte)cmddata.value[0];
                                break;

                            case (uint)MeterPara.ME_ThresHold:
                                meter.Threshold = (short)cmddata.value[0];
                                break;

                            case (uint)MeterPara.ME_DefChn:
                                meter.DefaultChn = (byte)cmddata.value[0];
                                break;
                            case (uint)MeterPara.ME_InputNum:
                                meter.InputNum = (byte)cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(meter);
                    }
                    break;
                // Matrix mixer. The same attribute bytes are decoded twice: as Mixer_t with 32-bit
                // output masks, and as Mixer_Sp_t with 64-bit masks. InputNums decides which view
                // is edited and stored.
                case tagProcerType.emMixer:
                    {
                        Topo_S.Mixer_t mixer;
                        mixer = (Topo_S.Mixer_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Mixer_t));
                        Topo_S.Mixer_Sp_t mixerEx = new Topo_S.Mixer_Sp_t(0);
                        // This decode replaces the value built on the previous line. mixerEx
                        // reflects the attribute bytes read in the Mixer_Sp_t layout.
                        mixerEx = (Topo_S.Mixer_Sp_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Mixer_Sp_t));
                        switch (cmddata.item)
                        {
                            case (uint)MixerPara.MI_InputGain:
                                // value[0] is the input and must be below InputNums. value[1] == 1
                                // selects the second block of gains, which starts at slot 32.
                                // value[2] is the gain.
                                if (cmddata.value[0] >= 0 && cmddata.value[0] < mixer.InputNums)
                                {
                                    if (cmddata.value[1] == 1)
                                    {
                                        // Input 2 with value[1] == 1 writes InputGain[34], but
                                        // only if the array is longer than 34.
                                        if (cmddata.value[0] + 32 < mixer.InputGain.Length)
                                        {
                                            mixer.InputGain[cmddata.value[0] + 32] = (short)cmddata.value[2];
                                        }
                                    }
                                    else
                                    {
                                        if (cmddata.value[0] < mixer.InputGain.Length)
                                        {
                                            mixer.InputGain[cmddata.value[0]] = (short)cmddata.value[2];
                                        }
                                    }

                                }
                                break;

                            case (uint)MixerPara.MI_OutputGain:
                                // Output gains share InputGain, at slots 32 and above. Output 1
                                // writes slot 33, and value[1] is the gain.
                                if (cmddata.value[0] >= 0 && cmddata.value[0] < mixer.OutputNums && cmddata.value[0] + 32 < mixer.InputGain.Length)
                                {
                                    mixer.InputGain[cmddata.value[0] + 32] = (short)cmddata.value[1];
                                }
                                break;
                            case (uint)MixerPara.MI_Inputs:
                                {
                                    UInt32 outputNums = 0;
                                    UInt32 tmpOutputId = 0;
                                    // value[1] == -1 applies the change to every output from 0 to
                                    // OutputNums - 1. Any other value applies it to that single
                                    // output only.
                                    if (cmddata.value[1] == -1)
                                    {
                                        outputNums = mixer.OutputNums;
                                        tmpOutputId = 0;
                                    }
                                    else
                                    {
                                        outputNums = 1;
                                        tmpOutputId = (UInt32)cmddata.value[1];
                                    }

                                    for (long i = 0; i < outputNums; i++)
                                    {
                                        // Stops at the end of the mask array for the active view.
                                        // An output id past the end changes nothing.
                                        if (tmpOutputId + i >= (mixer.InputNums <= 32 ? mixer.OutputMask.Length : mixerEx.OutputMask.Length))
                                        {
                                            break;
                                        }
                                        // value[0] is the input bit in the output's mask, and
                                        // value[2] == 1 sets it while any other value clears it.
                                        UInt32 maskIndex = (UInt32)cmddata.value[0];
                                        int avalibleChn = 0;
                                        if (mixer.InputNums <= 32)
                                        {
                                            if (cmddata.value[2] == 1)
                                            {
                                                // The bit is set only if it is clear. The count
                                                // below then tallies the inputs still clear after
                                                // setting it.
                                                if (((int)(mixer.OutputMask[tmpOutputId + i] & (1 << ((byte)maskIndex)))) == 0)
                                                {
                                                    mixer.OutputMask[tmpOutputId + i] = (UInt32)(mixer.OutputMask[tmpOutputId + i] | (1 << ((byte)maskIndex)));
                                                    for (int j = 0; j < mixer.InputNums; j++)
                                                    {
                                                        if ((mixer.OutputMask[tmpOutputId + i] & ((UInt64)1 << ((byte)j))) == 0)
                                                        {
                                                            avalibleChn++;
                                                        }
                                                    }
                                                    // A ratio change happens only when the clear count
                                                    // moves from 2 to 1. For example, with 4 inputs and
                                                    // mask 0b0011, setting bit 2 gives 0b0111. One clear
                                                    // bit remains, so 130 is subtracted.
                                                    if (avalibleChn == 1)
                                                    {
                                                        deltaRatio -= 130;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // In the clear branch, clear bits are counted before
                                                // the bit is removed.
                                                if ((mixer.OutputMask[tmpOutputId + i] & (1 << ((byte)maskIndex))) != 0)
                                                {
                                                    for (int j = 0; j < mixer.InputNums; j++)
                                                    {
                                                        if ((mixer.OutputMask[tmpOutputId + i] & ((UInt64)1 << ((byte)j))) == 0)
                                                        {
                                                            avalibleChn++;
                                                        }
                                                    }
                                                    // With 4 inputs and mask 0b0111, clearing bit 1
                                                    // counts one clear bit (bit 3) first, so 130 is
                                                    // added. The mask then becomes 0b0101.
                                                    if (avalibleChn == 1)
                                                    {
                                                        deltaRatio += 130;
                                                    }
                                                    // Clearing happens after counting. Moving this line
                                                    // above the loop would change which transition
                                                    // triggers the 130.
                                                    mixer.OutputMask[tmpOutputId + i] = (UInt32)(mixer.OutputMask[tmpOutputId + i] & ~(1 << ((byte)maskIndex)));

                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A 64-bit one is shifted here so that inputs 32 and
                                            // above address real bits. An int shift would wrap at
                                            // 32.
                                            UInt64 tmp = 1;
                                            if (cmddata.value[2] == 1)
                                            {
                                                if (((mixerEx.OutputMask[tmpOutputId + i] & (UInt64)(tmp << ((byte)maskIndex)))) == 0)
                                                {
                                                    mixerEx.OutputMask[tmpOutputId + i] = (UInt64)((ulong)mixerEx.OutputMask[tmpOutputId + i] | (tmp << ((byte)maskIndex)));
                                                    // Same counting rule as the 32-bit path: subtract
                                                    // 130 when the clear count drops from 2 to 1.
                                                    for (int j = 0; j < mixer.InputNums; j++)
                                                    {
                                                        if ((mixerEx.OutputMask[tmpOutputId + i] & ((UInt64)tmp << ((byte)j))) == 0)
                                                        {
                                                            avalibleChn++;
                                                        }
                                                    }
                                                    if (avalibleChn == 1)
                                                    {
                                                        deltaRatio -= 130;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if ((mixerEx.OutputMask[tmpOutputId + i] & (tmp << ((byte)maskIndex))) != 0)
                                                {
                                                    // Counts before clearing, as in the 32-bit path: add
                                                    // 130 when the clear count rises from 1 to 2.
                                                    for (int j = 0; j < mixer.InputNums; j++)
                                                    {
                                                        if ((mixerEx.OutputMask[tmpOutputId + i] & ((UInt64)tmp << ((byte)j))) == 0)
                                                        {
                                                            avalibleChn++;
                                                        }
                                                    }
                                                    if (avalibleChn == 1)
                                                    {
                                                        deltaRatio += 130;
                                                    }
                                                    mixerEx.OutputMask[tmpOutputId + i] = (UInt64)((ulong)mixerEx.OutputMask[tmpOutputId + i] & ~(tmp << ((byte)maskIndex)));
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }
                            // MI_Mute and MI_MixNum are accepted but change nothing. The decoded
                            // struct is still written back below.
                            case (uint)MixerPara.MI_Mute:
                                {
                                    break;
                                }
                            case (uint)MixerPara.MI_MixNum:
                                {

                                    break;
                                }
                        }
                        // Only the view matching InputNums is stored. Edits made to the other view
                        // in this call are not kept, and InputGain edits reach storage only when
                        // InputNums is 32 or less.
                        if (mixer.InputNums <= 32)
                        {
                            topo.VertexArray[index].SetAttribute(mixer);
                        }
                        else
                        {
                            topo.VertexArray[index].SetAttribute(mixerEx);
                        }
                    }
                    break;
                // Router stage. value[0] is the output slot and value[1] is the input index stored
                // as a byte.
                case tagProcerType.emRouter:
                    {
                        Topo_S.Router_t router;
                        router = (Topo_S.Router_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Router_t));

                        switch (cmddata.item)
                        {
                            case (uint)RouterPara.RO_Inputs:
                                if (cmddata.value[0] >= 0 && cmddata.value[0] < router.InputIndex.Length)
                                {
                                    router.InputIndex[cmddata.value[0]] = (byte)cmddata.value[1];
                                }
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(router);
                    }
                    break;
                // Signal generator. Switching between off (type 0) and any other type changes the
                // ratio; level is stored with an offset.
                case tagProcerType.emSingalGen:
                    {
                        Topo_S.SignalGen_t sig;
                        sig = (Topo_S.SignalGen_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.SignalGen_t));

                        switch (cmddata.item)
                        {
                            case (uint)SignalGenPara.SI_Avail:
                                sig.Avail = (byte)cmddata.value[0];
                                break;

                            case (uint)SignalGenPara.SI_Freq:
                                sig.SignalGenAttr.Freq = (ushort)cmddata.value[0];
                                break;

                            case (uint)SignalGenPara.SI_Level:
                                // Adds an offset of 2000 before storing, so a command value of
                                // -2000 is stored as 0 and 0 is stored as 2000.
                                sig.SignalGenAttr.Level = cmddata.value[0] + 2000;
                                break;

                            case (uint)SignalGenPara.SI_SignalGenType:
                                {
                                    // The comparison uses the old type, so the ratio changes only
                                    // across the off/on boundary. 0 to 3 adds 230, 3 to 0
                                    // subtracts 230, and 3 to 4 adds nothing.
                                    if (sig.SignalGenType == 0 && (byte)cmddata.value[0] != 0)
                                    {
                                        deltaRatio += 100 + 80 + 50;
                                    }
                                    else if (sig.SignalGenType != 0 && (byte)cmddata.value[0] == 0)
                                    {
                                        deltaRatio -= 100 + 80 + 50;
                                    }

                                    // Assigned after the comparison, because the check above needs
                                    // the previous type.
                                    sig.SignalGenType = (byte)cmddata.value[0];
                                    break;
                                }
                        }

                        topo.VertexArray[index].SetAttribute(sig);
                    }
                    break;
                // Ducker stage. Bypass changes the ratio by 20 and the other items are direct
                // writes.
                case tagProcerType.emDucker:
                    {
                        Topo_S.Ducker_t ducker;
                        ducker = (Topo_S.Ducker_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Ducker_t));

                        switch (cmddata.item)
                        {
                            case (uint)DuckerPara.DU_ByPass:
                                // There is no comparison with the previous value. Each write of 0
                                // adds 20 and each write of anything else subtracts 20, even when
                                // ByPass does not change.
                                ducker.ByPass = cmddata.value[0];
                                if (ducker.ByPass == 0)
                                {
                                    deltaRatio += 20;
                                }
                                else
                                {
                                    deltaRatio -= 20;
                                }
                                break;
                            case (uint)DuckerPara.DU_AttackTime:
                                ducker.AttackTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)DuckerPara.DU_Depth:
                                ducker.Depth = cmddata.value[0];
                                break;
                            case (uint)DuckerPara.DU_ReleaseTime:
                                ducker.ReleaseTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)DuckerPara.DU_HoldTime:
                                ducker.HoldTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)DuckerPara.DU_ThresHold:
                                ducker.ThresHold = (short)cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(ducker);
                    }
                    break;
                // Noise compensation stage. Bypass changes the ratio by 20; the other parameters
                // are cut to short.
                case tagProcerType.emANC:
                    {
                        Topo_S.ANC_t anc;
                        anc = (Topo_S.ANC_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.ANC_t));

                        switch (cmddata.item)
                        {
                            case (uint)ANCPara.ANC_ByPass:
                                // Uses the same unconditional rule as the ducker: each 0 adds 20
                                // and each other value subtracts 20.
                                anc.ByPass = cmddata.value[0];
                                if (anc.ByPass == 0)
                                {
                                    deltaRatio += 20;
                                }
                                else
                                {
                                    deltaRatio -= 20;
                                }
                                break;
                            case (uint)ANCPara.ANC_Threshold:
                                anc.Threshold = (short)cmddata.value[0];
                                break;

                            case (uint)ANCPara.ANC_Gain_Max:
                                anc.Gain_Max = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gain_Min:
                                anc.Gain_Min = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gap_Interval:
                                anc.Gap_Interval = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gap_Threshold:
                                anc.Gap_Threshold = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gap_Time:
                                anc.Gap_Time = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Speed:
                                anc.Speed = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gain_Ratio:
                                anc.Gain_Ratio = (short)cmddata.value[0];
                                break;

                        }

                        topo.VertexArray[index].SetAttribute(anc);
                    }
                    break;
                // Limiter stage. Bypass changes the ratio by 80 on every write. Ratio and
                // sensitivity use item codes 100 and 101.
                case tagProcerType.emLimiter:
                    {
                        Topo_S.Limiter_t limiter;
                        limiter = (Topo_S.Limiter_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Limiter_t));

                        switch (cmddata.item)
                        {
                            case (uint)LimiterPara.Limiter_ByPass:
                                // There is no check against the previous value. Each 0 adds 80 and
                                // each other byte subtracts 80.
                                limiter.ByPass = (byte)cmddata.value[0];
                                if (limiter.ByPass == 0)
                                {
                                    deltaRatio += 80;
                                }
                                else
                                {
                                    deltaRatio -= 80;
                                }
                                break;
                            case (uint)LimiterPara.Limiter_LAttack:
                                limiter.LAttack = (ushort)cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_LDecay:
                                limiter.LDecay = (ushort)cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_LGain:
                                limiter.LGain = cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_LRatio:
                                limiter.LRatio = cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_LThresHold:
                                limiter.LThresHold = cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_Sensitity:
                                limiter.LSensitity = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(limiter);
                    }
                    break;
                // Expander stage, with the same unconditional 80 step on bypass as the limiter.
                case tagProcerType.emExpand:
                    {
                        Topo_S.Expander_t expand;
                        expand = (Topo_S.Expander_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Expander_t));

                        switch (cmddata.item)
                        {
                            case (uint)ExpandPara.Expand_ByPass:
                                expand.ByPass = (byte)cmddata.value[0];
                                if (expand.ByPass == 0)
                                {
                                    deltaRatio += 80;
                                }
                                else
                                {
                                    deltaRatio -= 80;
                                }
                                break;
                            case (uint)ExpandPara.Expand_EAttack:
                                expand.EAttack = (ushort)cmddata.value[0];
                                break;
                            case (uint)ExpandPara.Expand_EDecay:
                                expand.EDecay = (ushort)cmddata.value[0];
                                break;
                            case (uint)ExpandPara.Expand_EHold:
                                expand.EHold = (ushort)cmddata.value[0];
                                break;
                            case (uint)ExpandPara.Expand_ERatio:
                                expand.ERatio = cmddata.value[0];
                                break;
                            case (uint)ExpandPara.Expand_EThresHold:
                                expand.EThresHold = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(expand);
                    }
                    break;
                // Noise suppression stage. Bypass changes the ratio by 1700 when it actually
                // changes.
                case tagProcerType.emANS:
                    {
                        Topo_S.ANS_t ans;
                        ans = (Topo_S.ANS_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.ANS_t));

                        switch (cmddata.item)
                        {
                            case (uint)ANSPara.ANS_Bypass:
                                {
                                    // ByPass is compared and stored as a full int, with no byte
                                    // cast, so 256 counts as a change from 0.
                                    if (ans.ByPass != cmddata.value[0])
                                    {
                                        ans.ByPass = cmddata.value[0];
                                        if (ans.ByPass == 0)
                                        {
                                            // Activating adds 1700 and bypassing subtracts 1700.
                                            deltaRatio += 500 + 1200;
                                        }
                                        else
                                        {
                                            deltaRatio -= 500 + 1200;
                                        }
                                    }
                                    break;
                                }
                            case (uint)ANSPara.ANS_Level:
                                ans.Level = cmddata.value[0];
                                break;
                            case (uint)ANSPara.ANS_AttackTime:
                                ans.AttackTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)ANSPara.ANS_DecayTime:
                                ans.DecayTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)ANSPara.ANS_TargetLevel:
                                ans.TargetLevel = cmddata.value[0];
                                break;
                            case (uint)ANSPara.ANS_Ratio:
                                ans.Ratio = cmddata.value[0];
                                break;
                            case (uint)ANSPara.ANS_ThreshHold:
                                ans.ThreshHold = cmddata.value[0];
                                break;
                            case (uint)ANSPara.ANS_MaxGain:
                                ans.MaxGain = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(ans);
                    }
                    break;

                // Echo cancellation stage. Only the bypass item has an enum name; the other items
                // are matched by raw number.
                case tagProcerType.emAEC:
                    {
                        Topo_S.AEC_t aec;
                        aec = (Topo_S.AEC_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.AEC_t));

                        switch (cmddata.item)
                        {
                            case (uint)AECPara.AEC_Bypass:
                                {
                                    // Only a real change counts: activating adds 4500 and
                                    // bypassing subtracts 4500.
                                    if (aec.ByPass != (byte)cmddata.value[0])
                                    {
                                        aec.ByPass = (byte)cmddata.value[0];
                                        if (aec.ByPass == 0)
                                        {
                                            deltaRatio += 4500;
                                        }
                                        else
                                        {
                                            deltaRatio -= 4500;
                                        }
                                    }
                                    break;
                                }
                            // Item codes 5 and 8 to 14 are matched as literal numbers because
                            // AECPara names only code 1. Codes 6 and 7 are ignored.
                            case 5:
                                aec.priv.ns_param = (short)cmddata.value[0];
                                break;
                            case 8:
                                aec.priv.reserved = (short)cmddata.value[0];
                                break;
                            case 9:
                                aec.AttackTime = (ushort)cmddata.value[0];
                                break;
                            case 10:
                                aec.DecayTime = (ushort)cmddata.value[0];
                                break;
                            case 11:
                                aec.TargetLevel = cmddata.value[0];
                                break;
                            case 14:
                                aec.Ratio = cmddata.value[0];
                                break;
                            case 13:
                                aec.ThreshHold = cmddata.value[0];
                                break;
                            case 12:
                                aec.MaxGain = cmddata.value[0];
                                break;
                        }

                        topo.VertexArray[index].SetAttribute(aec);
                    }
                    break;
            }

            // DspIndex 0 adds the total to DspRatio1 and DspIndex 1 adds it to DspRatio2. Any
            // other DspIndex drops the change. The total is 0 for items that do not touch bypass
            // or routing.
            UInt32 TopoIndex = topo.VertexArray[index].DspIndex;
            if (TopoIndex == 0)
            {
                dev.DspRatio1 += deltaRatio;
            }
            else if (TopoIndex == 1)
            {
                dev.DspRatio2 += deltaRatio;
            }

            // Reached for every found vertex, including unhandled processor types and item codes.
            return true;
        }

        /// <summary>
        /// Builds the byte form of one command: the header bytes as packed by DataPack, followed by
        /// each value as four bytes. key and procType are not part of the output.
        /// </summary>
        public static byte[] PackVertexCmd(UInt32 key, UInt32 procIndex, UInt32 procType, UInt32 procItem, int[] value)
        {
            cmd_data cmd = new cmd_data(procIndex, procItem, value);

            byte[] cmdData = DataPack.ToBytes(cmd);
            // Each int becomes four bytes in machine byte order, so value {7, -1} gives eight
            // bytes.
            byte[] paraData = new byte[value.Length * Marshal.SizeOf(typeof(int))];
            for (int i = 0; i < value.Length; i++)
            {
                byte[] temp = BitConverter.GetBytes(value[i]);
                Buffer.BlockCopy(temp, 0, paraData, i * Marshal.SizeOf(typeof(int)), temp.Length);
            }

            // The last four bytes of the packed struct are dropped and the value bytes take their
            // place. If DataPack.ToBytes gives 16 bytes, 12 are kept, and two values make a
            // 20-byte result.
            int length = cmdData.Length - Marshal.SizeOf(typeof(int));
            byte[] total = new byte[length + paraData.Length];
            Array.ConstrainedCopy(cmdData, 0, total, 0, length);
            Array.ConstrainedCopy(paraData, 0, total, length, paraData.Length);

            return total;
        }

        #region alg config

        /// <summary>
        /// Processor type codes stored in each vertex's PType. Group-like controls use negative
        /// codes, processing stages use 1 to 29, and 65535 is the not-found marker in
        /// SetVertexResProc.
        /// </summary>
        public enum tagProcerType : int
        {
            emMixerGain = -4,
            emSystemMute = -3,
            emDCA = -2,
            emGroup = -1,
            emGate = 1,
            emParamEQ = 2,
            emGraphicEQ = 3,
            emCompressor = 4,
            emSingalGen = 5,
            emMixer = 6,
            emDelay = 7,
            emCrossor = 8,
            emSplitter = 9,
            emInverted = 10,
            emFilter = 11,
            emInputCtrl = 12,
            emOutputCtrl = 13,
            emAGC = 14,
            emAFC = 15,
            emMeter = 16,
            emGain = 17,
            emRouter = 18,
            emDucker = 19,
            emAutoMixer = 20,
            emRoutewayout = 21,
            emRoutewayin = 22,
            emExpand = 23,
            emLimiter = 24,
            emANC = 25,
            emAEC = 26,
            emANS = 27,
            emSpeech = 28,
            emCrossorFilter = 29,


            /// <summary>
            /// Shares its value with the ushort maximum. A vertex carrying PType 65535 is treated
            /// as missing.
            /// </summary>
            emInvalid = 65535
        };

        /// <summary>
        /// Item codes for input control. Values count up from 1, and a second block restarts at
        /// 0x80 (128), so DCA_RATE is 128 and IN_RC_BYBASS is 130.
        /// </summary>
        public enum eInputCtlPara
        {
            IN_IType = 1,
            IN_Mute,
            IN_Inverted,
            IN_ChanGain,
            IN_MicAttr_Phant,
            IN_MicAttr_Gain,
            IN_LineAttr_Sensitivity,
            IN_LineAttr_Trim,
            IN_Gain_Adj,
            IN_Alias,
            IN_Fade_Delay,
            IN_Mute_Delay,
            IN_Tel_Ctrl,
            IN_PANNEL_VOICE,
            IN_ValidChanGain,
            IN_GAIN_PRE,
            IN_Gain_Adj2,
            IN_Ispitch,
            IN_pitchParam,

            DCA_RATE = 0x80,
            GROUP_RATE,
            IN_RC_BYBASS
        };

        /// <summary>
        /// Item codes for output control, numbered 1 to 11 in order. OUT_Gain_Adj2 is 11.
        /// </summary>
        public enum OutputCtrlpara
        {
            OUT_Mute = 1,
            OUT_Inverted,
            OUT_ChanGain,
            OUT_Gain_Adj,
            OUT_Alias,
            OUT_Sensity,
            OUT_Tel_Ctrl,
            OUT_ValidChanGain,
            OUT_GAIN_PRE,
            OUT_SystemMute,
            OUT_Gain_Adj2
        };

        /// <summary>
        /// Item codes shared by group and DCA controls. Type is placed at 0x80 apart from the 1 to
        /// 4 block.
        /// </summary>
        public enum eGroupCtrlPara
        {
            CHANCHECKED = 1,
            VAL,
            NAME,
            Mute,
            Type = 0x80
        };

        /// <summary>
        /// Item codes for the level control stage. The two display codes, 8 and 9, have no case in
        /// SetVertexResProc.
        /// </summary>
        public enum AGCPara
        {
            AG_ByPass = 1,
            AG_AttackTime,
            AG_DecayTime,
            AG_TargetLevel,
            AG_MaxGain,
            AG_ThreshHold,
            AG_Ratio,
            AG_InputDisplay,
            AG_OutputDisplay
        };

        /// <summary>
        /// Only the bypass code is named. The other echo cancellation items are matched by number
        /// in SetVertexResProc.
        /// </summary>
        public enum AECPara
        {
            AEC_Bypass = 1
        };

        /// <summary>
        /// Item codes 1 to 11 for the feedback control stage, in the order used by the command
        /// sender.
        /// </summary>
        public enum AFCPara
        {
            AF_ByPass = 1,
            AF_SetOctOption,
            AF_SetFilterNum,
            AF_SetFilterLocked,
            AF_ClearFilter,
            AF_SetHowlingType,
            AF_SetHowlingFreq,
            AF_SetHowlingDepth,
            AF_SetHowlingWidth,
            AF_SetDepthLimit,
            AF_SetMaxWidth
        };

        /// <summary>
        /// Noise compensation codes. The action codes restart at 0x80 and have no case in
        /// SetVertexResProc.
        /// </summary>
        public enum ANCPara
        {
            ANC_ByPass = 1,
            ANC_Threshold,
            ANC_Gain_Max,
            ANC_Gain_Min,
            ANC_Gain_Ratio,
            ANC_Speed,
            ANC_Gap_Threshold,
            ANC_Gap_Time,
            ANC_Gap_Interval,

            ANC_ForeceGap = 0x80,
            ANC_Calibrate,
            ANC_FlattenAll
        };

        public enum ANSPara
        {
            ANS_Bypass = 1,
            ANS_Level,
            ANS_AttackTime,
            ANS_DecayTime,
            ANS_TargetLevel,
            ANS_MaxGain,
            ANS_ThreshHold,
            ANS_Ratio
        };


        /// <summary>
        /// AU_AutoMixNum is 4 and has no case in SetVertexResProc. The bit-set items are 6 and 7,
        /// and the per-channel arrays are 8 and 9.
        /// </summary>
        public enum AutoMixerPara
        {
            AU_ByPass = 1,
            AU_Slope,
            AU_Response,
            AU_AutoMixNum,
            AU_GainOut,
            AU_AutoMix,
            AU_Mute,
            AU_Priority,
            AU_Gain
        };

        public enum CompressorPara
        {
            CO_ByPass = 1,
            CO_CAttack,
            CO_CDecay,
            CO_CGain,
            CO_CThresHold,
            CO_CRatio
        };

        /// <summary>
        /// Crossover codes. The corner bypass items are 8 and 9, after the level, type and
        /// frequency items.
        /// </summary>
        public enum CrossoverFPara
        {
            CR_Bypass = 1,
            CR_LLevel,
            CR_LType,
            CR_LFreq,
            CR_HType,
            CR_HFreq,
            CR_HLevel,
            CR_HBypass,
            CR_LBypass
        };

        public enum DelayPara
        {
            DE_ByPass = 1,
            DE_MSec,
            DE_USec
        };

        public enum DuckerPara
        {
            DU_ByPass = 1,
            DU_GAIN,
            DU_ThresHold,
            DU_AttackTime,
            DU_HoldTime,
            DU_ReleaseTime,
            DU_Depth
        };

        public enum ExpandPara
        {
            Expand_ByPass = 1,
            Expand_EAttack,
            Expand_EDecay,
            Expand_ERatio,
            Expand_EHold,
            Expand_EThresHold
        };

        /// <summary>
        /// Named values for the AFC option byte: 0 and 1.
        /// </summary>
        public enum AfcOctOption
        {
            AfcOctOption_1Div5 = 0,
            AfcOctOption_1Div10
        };

        /// <summary>
        /// Named values for the AFC filter count byte: 0 and 1.
        /// </summary>
        public enum AfcFilterNum
        {
            AfcFilterNum_12 = 0,
            AfcFilterNum_16
        };

        /// <summary>
        /// Named values for the per-filter type byte, 0 to 2.
        /// </summary>
        public enum AfcHowlingType
        {
            AfcHowlingType_Dynam = 0,
            AfcHowlingType_Fixed,
            AfcHowlingType_Param,
        };


        /// <summary>
        /// GA_MasterGain is 2 and GA_ChanGain is 3. The same GA_ names appear in GatePara with
        /// different values, so the enum type decides which set applies.
        /// </summary>
        public enum GainPara
        {
            GA_Mute = 1,
            GA_MasterGain,
            GA_ChanGain
        };

        public enum GatePara
        {
            GA_ByPass = 1,
            GA_GAttack,
            GA_GDecay,
            GA_GHold,
            GA_GFloor,
            GA_GThresHold
        };

        public enum GraphicEqualizerPara
        {
            GR_ByPassAll = 1,
            GR_GEQGain, //gain of  graphNum 0- 31
            GR_GEQBand
        };

        public enum InvertedPara
        {
            INV_Inverted = 1,
        };

        /// <summary>
        /// Codes jump from 5 to 100. Limiter_LRatio is 100 and Limiter_Sensitity is 101, and the
        /// display codes 102 and 103 have no case in SetVertexResProc.
        /// </summary>
        public enum LimiterPara
        {
            Limiter_ByPass = 1,
            Limiter_LAttack,
            Limiter_LDecay,
            Limiter_LGain,
            Limiter_LThresHold,
            Limiter_LRatio = 100,
            Limiter_Sensitity = 101,
            //for display
            Limiter_LEffectsDisplay = 102,
            Limiter_LOutPutDisplay = 103
        };

        /// <summary>
        /// Unlike the other parameter enums, this one starts at 0, so ME_Band is 7 and ME_InputNum
        /// is 9.
        /// </summary>
        public enum MeterPara
        {
            ME_Levls = 0,
            ME_InfiniteHold,
            ME_HoldEnable,
            ME_HoldTime,
            ME_MeterType,
            ME_AutoTrace,
            ME_ThresHold,
            ME_Band,
            ME_DefChn,
            ME_InputNum
        };



        /// <summary>
        /// Mixer codes 1 to 5. MI_Mute and MI_MixNum are matched in SetVertexResProc but change
        /// nothing.
        /// </summary>
        public enum MixerPara
        {
            MI_Mute = 1,
            MI_MixNum,
            MI_Inputs,
            MI_InputGain,
            MI_OutputGain,
        };

        /// <summary>
        /// Only PA_ByPassAll (1) is matched in SetVertexResProc. Per-section edits use the
        /// eFilterPara codes instead.
        /// </summary>
        public enum ParamEqualizerPara
        {
            PA_ByPassAll = 1,
            PA_FilterBYPASS,
            PA_FilterFREQ,
            PA_FilterGAIN,
            PA_FilterBW
        };

        public enum RouterPara
        {
            RO_Mute = 1,
            RO_RouterNum,
            RO_Inputs,
        };

        public enum SignalGenPara
        {
            SI_Avail = 1,
            SI_SignalGenType,
            SI_Freq,
            SI_Level
        };

        public enum SplitterPara
        {
            Sp_Mute = 1,
            SP_SplitterNum,
            SP_Outputs
        };

        /// <summary>
        /// Starts at 0x08, so the codes are 8 to 12. The parametric equalizer case relies on these
        /// not clashing with PA_ByPassAll.
        /// </summary>
        public enum eFilterPara
        {
            FI_ByPass = 0x08,
            FI_FType,
            FI_Frep,
            FI_Level,
            FI_QValue
        };

        /// <summary>
        /// SPE_IsClose (5) has no case in SetVertexResProc.
        /// </summary>
        public enum eSpeechExcitation
        {
            SPE_RetryTime = 1,
            SPE_MaxMicNum,
            SPE_Theshold,
            SPE_BypassAll,
            SPE_IsClose,
            SPE_IsAwayOpen,
            SPE_Priority,
            SPE_Bypass

        };

        public enum MixGainPara
        {
            MGA_Gain = 0
        };

        #endregion

        /// <summary>
        /// Command record: a fixed Header followed by a variable number of ints. ToBytes and
        /// FromBytes give its byte form, and the header's length counts the ints.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct cmd_data : IStruct
        {
            public Header header;
            /// <summary>
            /// The constructor keeps length equal to value.Length. Code that replaces value must
            /// update length too, or Locator and FromBytes disagree with the data.
            /// </summary>
            public int[] value;

            #region alias

            /// <summary>
            /// Pass-through to the header field. Because cmd_data is a struct, a setter changes
            /// only the copy it is called on.
            /// </summary>
            public uint index
            {
                get { return header.index; }
                set { header.index = value; }
            }

            public uint item
            {
                get { return header.item; }
                set { header.item = value; }
            }

            public uint length
            {
                get { return header.length; }
                set { header.length = value; }
            }

            /// <summary>
            /// Describes where the value block sits inside the byte form. It starts right after the
            /// header (three UInt32 fields, 12 bytes) and spans length times four bytes, so length
            /// 3 gives 12 bytes starting at offset 12.
            /// </summary>
            public Locator Locator
            {
                get
                {
                    Locator locator = new Locator();
                    locator.Offset = Marshal.SizeOf(typeof(Header));
                    locator.Length = (int)length * 4;
                    return locator;
                }
            }

            #endregion

            /// <summary>
            /// Takes val as is without copying it. A null val throws when its Length is read.
            /// </summary>
            public cmd_data(uint procIndex, uint procItem, int[] val)
            {
                header = new Header();
                value = val;

                index = procIndex;
                item = procItem;
                length = (uint)val.Length;
            }

            /// <summary>
            /// Header bytes first, then each value as four bytes in machine byte order. The result
            /// is rebuilt once per element, so its size is header size plus 4 × value.Length.
            /// </summary>
            public byte[] ToBytes()
            {
                byte[] data = DataPack.ToBytes(header);

                for (int i = 0; i < value.Length; i++)
                {
                    data = DataPack.CombineByte(data, BitConverter.GetBytes(value[i]));
                }

                return data;
            }

            /// <summary>
            /// Reads a header at position, then length ints, and leaves position just past the last
            /// int. On success the next record can be read from the same buffer.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                // The product is computed in long, so a huge length cannot overflow. For example,
                // length 3 at position 12 in a 20-byte buffer needs 12 bytes but finds 8, so it
                // throws before allocating.
                if ((long)length * 4 > (long)data.Length - position)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                // Allocates only after the size check, so a corrupt length cannot trigger a large
                // allocation.
                value = new int[length];

                for (int i = 0; i < length; i++)
                {
                    value[i] = BitConverter.ToInt32(data, position);
                    position += 4;
                }
            }

            /// <summary>
            /// Plain three-field header with no padding between its UInt32 fields. Its marshaled
            /// size is the offset that Locator reports.
            /// </summary>
            public struct Header : IHeader
            {
                public UInt32 index;    //proc index in topo desc table 
                public UInt32 item;		//proc para which need to configure
                public UInt32 length;	//valid unit is int
            };
        };
    }
}
