/*
 * Holds the settings of a howling-notch block as observable values, copies them between instances,
 * and converts them to and from an AFC_t struct. InitParam must run before the four howling arrays
 * are used, because their sixteen slots start empty and only InitParam fills them. That is why the
 * copy constructor calls it before SetParamValue. FillAudioStruct writes values out unchanged.
 * FillParams checks each incoming field against a range and substitutes a fixed value when the
 * field falls outside it.
 */
using System;
using static ZenriLor.Topo_S;
using Smart.Basic.DspParams;
using Smart.Basic;

namespace Smart.Basic.DspParams
{
    using static ZenriLor.Topo_S;
    [RelaType(typeof(AFC_t))]
    public class AFC : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<byte> OctOption = new NotifyValue<byte>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<byte> FilterNum = new NotifyValue<byte>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> Locked = new NotifyValue<int>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> ClearFilter = new NotifyValue<int>();
        /// <summary>
        /// 啸叫陷波类型, 0为关闭，1为Mline, 2为广播MIC，3为号筒MIC
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<byte>[] howlingType = new NotifyValue<byte>[16];


        /// <summary>
        /// HowlingWidth is declared before HowlingDepth but is tagged 9 while depth is tagged 8, so
        /// these index numbers do not follow declaration order.
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<int>[] HowlingFreq = new NotifyValue<int>[16];
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<int>[] HowlingWidth = new NotifyValue<int>[16];
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<int>[] HowlingDepth = new NotifyValue<int>[16];
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<int> MaxDepthLimit = new NotifyValue<int>();
        [Compile(StructFieldIndex = 11)]
        public NotifyValue<int> MaxWidthLimit = new NotifyValue<int>();

        /// <summary>
        /// Unlike the fields above, this one has no Compile attribute, yet SetParamValue,
        /// FillAudioStruct and FillParams all carry it.
        /// </summary>
        public NotifyValue<int> HowlingMask = new NotifyValue<int>();
        public AFC()
        { }

        /// <summary>
        /// Sets defaults and limits, and creates the sixteen entries of each howling array. ByPass
        /// starts true and every scalar value starts at 0.
        /// </summary>
        public override void InitParam()
        {
            ByPass.Value = true;
            OctOption.Value = 0;
            FilterNum.Value = 0;
            Locked.Value = 0;
            ClearFilter.Value = 0;
            MaxDepthLimit.Value = 0;
            MaxWidthLimit.Value = 0;
            ClearFilter.Max = 2000000;
            MaxDepthLimit.Min = -2000;
            MaxDepthLimit.Max = 0;
            MaxWidthLimit.Min = 1;
            MaxWidthLimit.Max = 1000;
            // The mask uses the full positive int range, so any non-negative bit pattern is within
            // its limit.
            HowlingMask.Max = Int32.MaxValue;
            // Without this loop the array slots stay null, and every later indexed access throws
            // NullReferenceException.
            for (int i = 0; i < 16; i++)
            {
                howlingType[i] = new NotifyValue<byte>();
                HowlingFreq[i] = new NotifyValue<int>();
                HowlingWidth[i] = new NotifyValue<int>();
                HowlingDepth[i] = new NotifyValue<int>();
                HowlingFreq[i].Max = 2000000;
                HowlingFreq[i].Min = 2000;
                HowlingDepth[i].Min = -3000;
                HowlingDepth[i].Max = 0;
                HowlingWidth[i].Max = 6000;
                HowlingWidth[i].Min = 10;
            }

        }

        /// <summary>
        /// InitParam runs first so that the arrays exist and the limits are set before
        /// SetParamValue copies values into them.
        /// </summary>
        public AFC(AFC param)
            : base(param)
        {
            InitParam();
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be an AFC whose arrays are already created; otherwise p or one of its
            // slots is null and an access below throws NullReferenceException.
            var p = param as AFC;
            this.ByPass.Value = p.ByPass.Value;
            this.OctOption.Value = p.OctOption.Value;
            this.FilterNum.Value = p.FilterNum.Value;
            this.Locked.Value = p.Locked.Value;
            this.ClearFilter.Value = p.ClearFilter.Value;
            this.MaxDepthLimit.Value = p.MaxDepthLimit.Value;
            this.MaxWidthLimit.Value = p.MaxWidthLimit.Value;
            this.HowlingMask.Value = p.HowlingMask.Value;


            for (int i = 0; i < 16; i++)
            {
                this.howlingType[i].Value = p.howlingType[i].Value;
                this.HowlingFreq[i].Value = p.HowlingFreq[i].Value;
                this.HowlingDepth[i].Value = p.HowlingDepth[i].Value;
                this.HowlingWidth[i].Value = p.HowlingWidth[i].Value;
            }
        }

        public override object Clone()
        {
            // Goes through the copy constructor, so the clone gets its own NotifyValue objects
            // instead of sharing the source's.
            return new AFC(this);
        }
        public override object FillAudioStruct()
        {
            AFC_t afc_t=new AFC_t();
            // Convert.ToByte on a bool gives 1 for true and 0 for false.
            afc_t.ByPass = Convert.ToByte(ByPass.Value);
            afc_t.ClearFilter = ClearFilter.Value;
            afc_t.maxDepthLimit = MaxDepthLimit.Value;
            afc_t.maxWidthLimit = MaxWidthLimit.Value;
            afc_t.howlingMask = HowlingMask.Value;
            for (int i = 0; i < 16; i++)
            {
                afc_t.howlingType[i] = (byte)howlingType[i].Value;
                afc_t.howlingFreq[i] = HowlingFreq[i].Value;
                afc_t.howlingDepth[i] = HowlingDepth[i].Value;
                afc_t.howlingWidth[i] = HowlingWidth[i].Value;
            }
            afc_t.Locked = this.Locked.Value;
            afc_t.FilterNum = this.FilterNum.Value;
            afc_t.OctOption = this.OctOption.Value;
            return afc_t;
        }

        public override void FillParams(object Aud_struct)
        {
            var afc = (AFC_t)Aud_struct;
            // Convert.ToBoolean treats any nonzero byte as true.
            ByPass.Value = Convert.ToBoolean(afc.ByPass);
            HowlingMask.Value = afc.howlingMask;
            // Only 0 to 3 is accepted; for example, an incoming 5 becomes 0.
            if (afc.OctOption > 3 || afc.OctOption < 0)
            {
                OctOption.Value = 0;
            }
            else OctOption.Value = (byte) afc.OctOption;

            // Only 0 or 1 is accepted; anything else becomes 0.
            if (afc.FilterNum > 1 || afc.FilterNum < 0) 
            { 
                FilterNum.Value = 0;
            }
            else FilterNum.Value = (byte) afc.FilterNum;


            // Out-of-range values are pinned to 65535, not zeroed; for example, 70000 is stored as
            // 65535.
            if (afc.ClearFilter > 65535 || afc.ClearFilter < 0)
            {
                ClearFilter.Value = 65535;
            }
            else ClearFilter.Value = (int) afc.ClearFilter;


            // 255 is read as 0, and every other value passes through unchanged.
            if (afc.Locked == 255)
            {
                Locked.Value = 0;
            }
            else Locked.Value = (int) afc.Locked;

            // The accepted range is -2000 to 0; for example, -2500 or 5 becomes 0.
            if (afc.maxDepthLimit > 0 || afc.maxDepthLimit < -2000)
            {
                MaxDepthLimit.Value = 0;
            }
            else MaxDepthLimit.Value = afc.maxDepthLimit;
            
            // The accepted range is 10 to 1000, and the fallback is the lower bound 10.
            if (afc.maxWidthLimit < 10 || afc.maxWidthLimit > 1000)
            {
                MaxWidthLimit.Value = 10;
            }
            else MaxWidthLimit.Value = afc.maxWidthLimit;


            for (int i = 0; i < 16; i++)
            {
                // The accepted range is 0 to 3, matching the four types listed on the field;
                // anything else becomes 0.
                if (afc.howlingType[i] > 3 || afc.howlingType[i] < 0)
                {
                    howlingType[i].Value = 0;
                }
                else howlingType[i].Value = afc.howlingType[i];



                // Frequencies from 0 to 2000000 pass; for example, 2500000 becomes 0.
                if (afc.howlingFreq[i] > 2000000 || afc.howlingFreq[i] < 0)
                {
                    HowlingFreq[i].Value = 0;
                }
                else HowlingFreq[i].Value = afc.howlingFreq[i];




                // Depths from -3000 to 0 pass; anything else becomes 0.
                if (afc.howlingDepth[i] > 0 || afc.howlingDepth[i] < -3000)
                {
                    HowlingDepth[i].Value = 0;
                }
                else HowlingDepth[i].Value = afc.howlingDepth[i];



                // Widths from 10 to 6000 pass; anything else becomes 10.
                if (afc.howlingWidth[i] > 6000 || afc.howlingWidth[i] < 10)
                {
                    HowlingWidth[i].Value = 10;
                }
                else HowlingWidth[i].Value = afc.howlingWidth[i];
            }
        }
    }
}
