/*
 * Three voice scopes, All, Form and View, numbered 0 to 2.
 */
namespace Smart.Basic
{
    public enum VoiceType
    {
        All,
        Form,
        View
    }
}
