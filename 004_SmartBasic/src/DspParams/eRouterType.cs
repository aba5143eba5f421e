/*
 * Router kinds numbered from 1, running to InDigterRouter at 7.
 */
namespace Smart.Basic.DspParams
{
    public enum eRouterType
    {
        InRouter=1,
        InAGCRouter,
        InDuckerRouter,
        InAllMixerRouter,
        OutGainRouter,

        OutputRouter,

        InDigterRouter
    }
}
