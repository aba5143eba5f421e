/*
 * Sync kinds: simple or complex objects and collections, plus None.
 */
namespace Smart.Basic
{
    public enum SyncType
    {

        SimpleObj,
        ComplexObj,
        SimpleCollection,
        ComplexCollection,
        None

    }
}
