/*
 * Mixer kinds numbered 1 to 4, from INDuckerMixer to OutMixer.
 */
namespace Smart.Basic.DspParams
{
    public enum eMixerType
    {
        INDuckerMixer=1,
        INAFCMixer,
        AllMixer,
        OutMixer
    }
}
