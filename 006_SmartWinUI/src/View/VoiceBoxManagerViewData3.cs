/*
 * Holds a speaker channel's crossover, graphic EQ, gain, delay and inverter parameters, along with
 * its pre and post routing values and two meter values. Paste copies the parameter values and
 * re-targets the routing onto this view's own output channel. Clone builds fresh parameter blocks,
 * then runs Paste on the new object. Clone then puts the source's own routing entries, channel
 * number and meter references into the copy.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI.Service;
using System.Collections.Generic;

namespace Smart.WinUI.View
{
    public class VoiceBoxManagerViewData3 : ChanViewData<VoiceBoxManagerViewData3>
    {
        #region 标志变量
        /// <summary>
        /// Each array is indexed at 0 and 1 by Paste and Clone, so it must hold at least two
        /// entries before either is called.
        /// </summary>
        public NotifyValue<int>[] SpeakerPreRouterValues;
        public NotifyValue<int>[] SpeakerPostRouterValues;
        #endregion

        public INotifyValue BeforeSpeakerMeterValue;
        public INotifyValue AfterSpeakerMeterValue;

        #region 参数
        public XOVER XoverParam = new XOVER();

        public Equalizer_G GEqParam = new Equalizer_G();
        public List<Filter> GEQFilter = new List<Filter>();

        public Gain GainParam = new Gain();

        public Delay DelayParam = new Delay();

        public Inverter InverterParam = new Inverter();
        #endregion

        public NotifyValue<int> VoiceBoxChannel = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as VoiceBoxManagerViewData3;
            // Only the graphic EQ block is checked. Paste still reads every other block and both
            // routing arrays from the source.
            return data != null && data.GEqParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as VoiceBoxManagerViewData3;
            this.XoverParam.SetParamValue(data.XoverParam);
            this.GainParam.SetParamValue(data.GainParam);
            this.DelayParam.SetParamValue(data.DelayParam);
            this.InverterParam.SetParamValue(data.InverterParam);
            this.GEqParam.SetParamValue(data.GEqParam);
            // A source value of 255 is kept as 255. Any other value is replaced by this view's
            // output channel, so the route points at the target rather than the source channel.
            this.SpeakerPreRouterValues[0].Value = data.SpeakerPreRouterValues[0].Value == 255 ? 255 : ViewDataService.GetOutputChan(this.ChanNumber);
            this.SpeakerPreRouterValues[1].Value = data.SpeakerPreRouterValues[1].Value == 255 ? 255 : ViewDataService.GetOutputChan(this.ChanNumber);
            // If the source's value equals its own output channel plus MaxChannelCount, the target
            // gets its own output channel plus MaxChannelCount; otherwise it gets its plain output
            // channel. For example, with 16 channels, source output 3 and value 19, a target with
            // output 5 gets 21.
            this.SpeakerPostRouterValues[0].Value = data.SpeakerPostRouterValues[0].Value == ViewDataService.GetOutputChan(data.ChanNumber) + BasicConfig.MaxChannelCount ? ViewDataService.GetOutputChan(this.ChanNumber) + BasicConfig.MaxChannelCount : ViewDataService.GetOutputChan(this.ChanNumber);
            this.SpeakerPostRouterValues[1].Value = data.SpeakerPostRouterValues[1].Value == ViewDataService.GetOutputChan(data.ChanNumber) + BasicConfig.MaxChannelCount ? ViewDataService.GetOutputChan(this.ChanNumber) + BasicConfig.MaxChannelCount : ViewDataService.GetOutputChan(this.ChanNumber);
        }

        public override object Clone()
        {
            var retVal = new VoiceBoxManagerViewData3
            {
                XoverParam = (XOVER)this.XoverParam.Clone(),
                GEqParam = (Equalizer_G)this.GEqParam.Clone(),
                GainParam = (Gain)this.GainParam.Clone(),
                DelayParam = (Delay)this.DelayParam.Clone(),
                InverterParam = (Inverter)this.InverterParam.Clone()
            };
            // The arrays are built before Paste runs, because Paste writes into their entries.
            retVal.SpeakerPreRouterValues = InitCloneData<int>(SpeakerPreRouterValues);
            retVal.SpeakerPostRouterValues = InitCloneData<int>(SpeakerPostRouterValues);
            retVal.Paste(this);
            // These assignments replace the entries Paste just wrote with the source's own
            // NotifyValue objects. The clone's routing slots are then the same objects as the
            // source's, not copies.
            retVal.SpeakerPreRouterValues[0] = this.SpeakerPreRouterValues[0];
            retVal.SpeakerPreRouterValues[1] = this.SpeakerPreRouterValues[1];
            retVal.SpeakerPostRouterValues[0] = this.SpeakerPostRouterValues[0];
            retVal.SpeakerPostRouterValues[1] = this.SpeakerPostRouterValues[1];

            retVal.ChanNumber = this.ChanNumber;

            // The meter values are assigned by reference, so the clone reads the same meters as
            // the source.
            retVal.BeforeSpeakerMeterValue = this.BeforeSpeakerMeterValue;
            retVal.AfterSpeakerMeterValue = this.AfterSpeakerMeterValue;

            return retVal;
        }
    }
}
