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
        S_AV_M,

        // Names used by the views for the numbered topology types (see LogicDevice's TopoType*
        // constants); the CA names follow the views' IsHaveCA tests, which pair them with Topo1/12/5/10/11/9.
        Topo1 = 1,
        Topo5 = 5,
        Topo6 = 6,
        Topo8 = 8,
        Topo9 = 9,
        Topo10 = 10,
        Topo11 = 11,
        Topo12 = 12,
        Topo14 = 14,
        Topo18 = 18,
        Topo19 = 19,
        WithDSP = Topo1,
        WithDSP_VNC = Topo12,
        Only_VNC = Topo5,
        Only_CEN = Topo10,
        Only_VNC_Stand = Topo11,
        Only_CEN_Stand = Topo9,
        // Types that no listed model uses; numbered after the last known one.
        HDMA = 20,
        HDMA_2AEC,
        HDMA_2CAEC,
        USB,
        USB_2AEC,
        CASTING
    }
}
