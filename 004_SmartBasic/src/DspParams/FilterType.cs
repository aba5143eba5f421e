namespace Smart.Basic.DspParams
{
    public enum FilterType
    {
        /// <summary>
        /// Numbers are explicit, so keep them as they are.
        /// </summary>
        Butterworth = 0,
        Bessel = 1,
        Linkwitz_Riley = 2,
        // Other spellings used by the views
        ButterWorth = Butterworth,
        LinkwitzRiley = Linkwitz_Riley
    }
}
