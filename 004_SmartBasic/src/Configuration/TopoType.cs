namespace Smart.Basic.Configuration
{
    public enum TopoType
    { 
        G_Y44,
        G_N44,
        S_AVA,
        S_CA_Old,
        S_EX,
        S_Reach,
        S_HX,
        S_DWS,
        S_EMEDIA,
        S_CA66,
        S_CA106,
        S_CA146,
        G_EN44,
        G_EY44,
        G_Timon,
        G_LangTao,
        /// <summary>
        /// Values up to G_LangTao run 0..15 and 16 is left unused; the values after it run on from
        /// 17.
        /// </summary>
        G_FMEDIA = 17,
        S_AV,
        S_AV_M
    }
}
