/*
 * Generator signal kinds: None is zero, then Sine, Pink and White.
 */
namespace Smart.Basic.DspParams
{
    public enum GenType
    {
        None=0,
        Sine=1,
        Pink=2,
        White=3
        
    }
}
