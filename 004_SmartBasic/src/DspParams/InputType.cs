namespace Smart.Basic.DspParams
{
    public enum InputType
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 is not a named member.
        /// </summary>
        Mic=1,
        Line=2,
        Test=3,

    }
}
