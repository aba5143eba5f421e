/*
 * Noise gate mirrored to Gate_t, with Compile attributes giving each field a StructFieldIndex from
 * 1 to 6. InitParam sets ranges and defaults, then hooks every field except Bypass. Later edits to
 * attack, decay, hold, floor or threshold then clear Bypass while a current vertex exists, and no
 * other listener is notified. The copy constructor, SetParamValue and FillParams copy values in,
 * and FillAudioStruct writes them out.
 */
using System;
using System.ComponentModel;

using ZenriLor;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 噪声门(Gate_t). 当前有顶点集合时, 修改时间、门限或衰减值会清除Bypass.
    /// </summary>
    [Serializable]
    [RelaType(typeof(ZenriLor.Topo_S.Gate_t))]
    public class Gate : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<UInt16> GAttack = new NotifyValue<UInt16>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<UInt16> GDecay = new NotifyValue<UInt16>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<UInt16> GHold = new NotifyValue<UInt16>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<Int32> GFloor = new NotifyValue<Int32>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<Int32> GThresHold = new NotifyValue<Int32>();

        public Gate()
            : base()
        {
        }

        public override void InitParam()
        {
            // Ranges: attack, decay and hold 1..1000, floor -10000..0, threshold -5600..0.
            GAttack.Max = 1000;
            GAttack.Min = 1;

            GDecay.Max = 1000;
            GDecay.Min = 1;

            GHold.Max = 1000;
            GHold.Min = 1;

            GFloor.Max = 0;
            GFloor.Min = -10000;

            GThresHold.Max = 0;
            GThresHold.Min = -5600;

            // The defaults are assigned before the handlers are hooked, so a new gate keeps Bypass
            // true instead of having it cleared by its own initial values.
            GAttack.Value = 10;
            GDecay.Value = 10;
            GHold.Value = 10;
            GFloor.Value = -100;
            GThresHold.Value = -30;
            Bypass.Value = true;

            this.GAttack.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.GDecay.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.GHold.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.GFloor.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.GThresHold.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            // This handler only ever clears Bypass; turning it back on takes an explicit
            // assignment.
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.Bypass.Value = false;
            }
        }

        public Gate(Gate param)
            : base(param)
        {
            this.InitParam();
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be a Gate; any other type leaves gp null and the first access throws.
            Gate gp = param as Gate;
            GAttack.Value = gp.GAttack.Value;
            GDecay.Value = gp.GDecay.Value;
            GHold.Value = gp.GHold.Value;
            GFloor.Value = gp.GFloor.Value;
            GThresHold.Value = gp.GThresHold.Value;
            // Bypass is copied last, so the source's value wins over the clearing triggered by the
            // five assignments above.
            Bypass.Value = gp.Bypass.Value;
        }

        public override object Clone()
        {
            return new Gate(this);
        }

        public override object FillAudioStruct()
        {
            ZenriLor.Topo_S.Gate_t gate_t = new ZenriLor.Topo_S.Gate_t(0);
            gate_t.GAttack = GAttack.Value;
            gate_t.GDecay = GDecay.Value;
            gate_t.GHold = GHold.Value;
            gate_t.GFloor = GFloor.Value;
            gate_t.GThresHold = GThresHold.Value;
            // true becomes 1 and false becomes 0.
            gate_t.ByPass = Convert.ToByte(Bypass.Value);
            return gate_t;
        }

        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.Gate_t g_t = (ZenriLor.Topo_S.Gate_t)Aud_struct;
            GAttack.Value = g_t.GAttack;
            GDecay.Value = g_t.GDecay;
            GHold.Value = g_t.GHold;
            GFloor.Value = g_t.GFloor;
            GThresHold.Value = g_t.GThresHold;
            // Assigned last, so the device's bypass state survives the clearing that the other
            // fields cause when a vertex is current.
            Bypass.Value = Convert.ToBoolean(g_t.ByPass);
        }
    }
}
