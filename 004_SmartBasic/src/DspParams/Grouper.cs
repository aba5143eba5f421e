/*
 * Holds a DSP group's settings as notify values: name, gain, mute, channel type and 16 per-channel
 * membership flags. It converts them to and from GroupCtrl_t. InitParam sets ranges and defaults
 * and builds the flag list. The copy constructor relies on that list existing before SetParamValue
 * copies values into it by index. FillAudioStruct writes the device struct, and FillParams reads
 * one back into the same notify values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenriLor;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(GroupCtrl_t))]
    public class Grouper : BaseParam
    {
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<int> ChanType = new NotifyValue<int>();


        [Compile(StructFieldIndex = 3)]
        public NotifyValue<String> GroupName = new NotifyValue<string>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 1)]
        public List<NotifyValue<bool>> ChanValueList = new List<NotifyValue<bool>>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        public Grouper() : base()
        {

        }

        public override void InitParam()
        {
            
            // Gain is kept within -8400..0 and starts at the top of that range. ChanType is
            // limited to 0 or 1.
            Gain.Max = 0;
            Gain.Min = -8400;
            Gain.Value = 0;

            this.ChanType.Min = 0;
            this.ChanType.Max = 1;
            this.ChanType.Value = 0;


            Mute.Value = false;

            this.GroupName.Value = "";
            // Replaces the list with 16 fresh flags, so references to the earlier list or its
            // items stop tracking this object.
            this.ChanValueList = new List<NotifyValue<bool>>();
            for (int i = 0; i < 16; i++)
            {
                this.ChanValueList.Add(new NotifyValue<bool>());
                this.ChanValueList[i].Min = false;
                this.ChanValueList[i].max = true;
                this.ChanValueList[i].Value = false;
            }
        }

        /// <summary>
        /// InitParam runs first so the 16 flags exist. SetParamValue then only assigns values and
        /// does not create them.
        /// </summary>
        public Grouper(Grouper param)
            : base(param)
        {
            InitParam();
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // A non-Grouper argument makes para null, and the first field access throws. The loop
            // walks this list's count, so the source needs at least as many flags.
            Grouper para = param as Grouper;

            this.GroupName.Value = para.GroupName.Value;
            this.Gain.Value = para.Gain.Value;
            this.Mute.Value = para.Mute.Value;
            for (int i = 0; i < this.ChanValueList.Count; i++)
            {
                this.ChanValueList[i].Value = para.ChanValueList[i].Value;
            }
            this.ChanType.Value = para.ChanType.Value;
        }

        public override object Clone()
        {
            return new Grouper(this);
        }

        public override object FillAudioStruct()
        {
            GroupCtrl_t para = new GroupCtrl_t(1);
            para.gainValue = this.Gain.Value;
            para.type = this.ChanType.Value;
            // Convert.ToByte on a bool gives 1 for true and 0 for false.
            para.Mute = Convert.ToByte(this.Mute.Value);
            // The name bytes copy into the fixed name buffer, capped at its length. A name whose
            // UTF-8 form is longer than that buffer is cut short.
            byte[] nameByte = Encoding.UTF8.GetBytes(this.GroupName.Value);
            Array.Copy(nameByte, para.name, Math.Min(nameByte.Length, para.name.Length));
            // Flag i goes to procID[i], so procID must hold at least as many bytes as there are
            // flags.
            for (int i = 0; i < this.ChanValueList.Count; i++)
            {
                para.procID[i] = Convert.ToByte(this.ChanValueList[i].Value);
            }

            
            return para;
        }
        public override void FillParams(object Aud_struct)
        {
            GroupCtrl_t param = (GroupCtrl_t)Aud_struct;
            this.Gain.Value = param.gainValue;
            // Trailing zero padding from the fixed buffer is trimmed, so "Mic" followed by zeros
            // reads back as "Mic".
            this.GroupName.Value = Encoding.UTF8.GetString(param.name).Trim('\0');
            for (int i = 0; i < this.ChanValueList.Count; i++)
            {
                // Any nonzero byte reads as true.
                this.ChanValueList[i].Value = Convert.ToBoolean(param.procID[i]);
            }
            this.ChanType.Value = param.type;
            this.Mute.Value = Convert.ToBoolean(param.Mute);
        }

    }
}
