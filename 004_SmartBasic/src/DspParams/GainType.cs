/*
 * Gain kinds numbered from one, so Duck is 3 and Anc is 4.
 */
namespace Smart.Basic.DspParams
{
    public enum GainType
    {
        Input = 1,
        Output= 2,
        Duck,
        Anc
    } 
}
