/*
 * Holds graphic equalizer settings as change-notifying values and converts them to and from a
 * GraphicEqualizer_t structure. SectionNum must be set before InitParam, because InitParam builds
 * one gain entry per section. The copy constructor therefore sets SectionNum first, then calls
 * InitParam, then copies the values. Changing a gain or the bandwidth clears ByPassAll while a
 * current vertex exists. FillAudioStruct packs the values into the structure, and FillParams reads
 * them back into the existing gain list.
 */
using static ZenriLor.Topo_S;
using ZenriLor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(GraphicEqualizer_t))]
    public class Equalizer_G:BaseParam
    {
       /// <summary>
       /// Carries no Compile index, but InitParam reads it to size GEQGain, so it must be set
       /// first.
       /// </summary>
       [NonSerialized]
       public NotifyValue<int> SectionNum=new NotifyValue<int>();
       [Compile(StructFieldIndex=3)]
       public NotifyValue<int> Bandwidth=new NotifyValue<int>();
       [Compile(StructFieldIndex=2)]
       public List<NotifyValue<int>> GEQGain = new List<NotifyValue<int>>();
       public NotifyValue<bool> FalttenAll = new NotifyValue<bool>();
       [Compile(StructFieldIndex = 1)]
       public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();

       public Equalizer_G()
       { }
       public override void  InitParam()
       {
           Bandwidth.Max = 400;
           Bandwidth.Min = 0;
           Bandwidth.Value = 1;
           // Replaces the list, so entries from an earlier call are discarded; with SectionNum 0
           // the list stays empty.
           GEQGain = new List<NotifyValue<int>>();
           ByPassAll.Value = false;
           for (int i = 0; i < SectionNum.Value; i++)
           {
               GEQGain.Add(new NotifyValue<int>());
               GEQGain[i].Max = 1500;
               GEQGain[i].Min = -1500;
               GEQGain[i].PropertyChanged += Bypass_PropertyChanging;
           }
           Bandwidth.PropertyChanged += Bypass_PropertyChanging;
       }
       void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
       {
           if (VertexCollectionManager.CurrentVertex != null)
           {
               this.ByPassAll.Value = false;
           }
       }
       public Equalizer_G(Equalizer_G param):base(param)
       {
           SectionNum.Value = param.SectionNum.Value;
           InitParam();
           SetParamValue(param);
       }

       public override void SetParamValue(BaseParam param)
       {
           Equalizer_G tempParams = param as Equalizer_G;
           this.Bandwidth.Value = tempParams.Bandwidth.Value;
           this.FalttenAll.Value = tempParams.FalttenAll.Value;
           // Uses this object's gain count, so the source needs at least as many gains; SectionNum
           // itself is not copied here.
           for (int i = 0; i < this.GEQGain.Count; i++)
           {
               this.GEQGain[i].Value = tempParams.GEQGain[i].Value;
           }
           // Copied last, because the gain and bandwidth writes above can clear bypass through the
           // handler and would otherwise overwrite the copied flag.
           this.ByPassAll.Value = tempParams.ByPassAll.Value;
       }

       public override object Clone()
       {
           return new Equalizer_G(this);
       }
       public override object FillAudioStruct()
       {
           GraphicEqualizer_t gEq = new GraphicEqualizer_t(0);
           gEq.GEQSectionNum = Convert.ToByte(this.SectionNum.Value);
           gEq.Bandwidth = (ushort)this.Bandwidth.Value;
           // Copies only as many gains as the list holds: with 3 sections, indices 0 to 2 are
           // filled and later slots keep what the new structure held.
           int[] gEqValue=GEQGain.ConvertAll<int>(delegate(NotifyValue<int> p) { return p.Value; }).ToArray();
           Array.Copy(gEqValue, gEq.GEQGain, gEqValue.Length);
           // True becomes 1 and false becomes 0.
           gEq.ByPassAll= Convert.ToByte(this.ByPassAll.Value);
           return gEq;
       }
       public override void FillParams(object Aud_struct)
       {
           GraphicEqualizer_t tempGEQ = (GraphicEqualizer_t)Aud_struct;
           // The gain list is not resized here; the loop below follows the count that InitParam
           // built.
           this.SectionNum.Value = Convert.ToInt32(tempGEQ.GEQSectionNum);
           this.Bandwidth.Value = tempGEQ.Bandwidth;
           for (int i = 0; i < this.GEQGain.Count; i++)
           {
               this.GEQGain[i].Value = tempGEQ.GEQGain[i];
           }
           // Set last so the handler's clearing, triggered by the writes above, does not override
           // the incoming flag.
           this.ByPassAll.Value = Convert.ToBoolean(tempGEQ.ByPassAll);
       }
    }
}
