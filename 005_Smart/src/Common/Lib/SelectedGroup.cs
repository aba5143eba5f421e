/*
 * Holds names of selection groups as string constants. Each value equals its constant's name
 * except LOG, whose value is Log, so code that compares the raw text must use that casing.
 */
namespace Smart.Common.Lib
{
    public static class SelectedGroup
    {
        public const string InputDetail = "InputDetail";
        public const string OutputDetail = "OutputDetail";
        public const string Inputs = "Inputs";
        public const string Outputs = "Outputs";
        public const string InputDCA = "InputDCA";
        public const string OutputDCA = "OutputDCA";
        public const string InputGroup = "InputGroup";
        public const string OutputGroup = "OutputGroup";
        public const string InputGaining = "InputGaining";
        public const string OutputGaining = "OutputGaining";
        public const string MiddleDetail = "MiddleDetail";
        public const string PB = "PB";
        public const string LOG = "Log";
        public const string SpeechGain = "SpeechGain";
    }
}
