/*
 * Two kinds of compiled field: a single value or a collection.
 */
namespace Smart.Basic
{
    public enum CompileFiledType
    {
        Simple,
        Collection
    }
}
