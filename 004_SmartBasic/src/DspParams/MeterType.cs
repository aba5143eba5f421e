/*
 * Values run from 1 for MainFormInput up to 5, with None as the highest value.
 */
namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 各种输出的音量类型，用于数据的分建及接收的数据处理 
    /// </summary>
    public enum MeterType
    {
        MainFormInput = 1,
        SpeakerInput,
        SpeakerOutput,
        MainFormOutput,
        None
    }
}
