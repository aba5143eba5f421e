/*
 * Contract for items that can be selected and that raise an event when their selection changes.
 */
namespace Smart.Common.Lib
{
    public interface ISelectedable
    {
        bool CanSelected { get; set; }
        bool IsSelected { get; set; }
        event SelectedChangedEventHandler SelectedChanged;
    }
    public delegate void SelectedChangedEventHandler(object sender, SelectedChangedEventArgs args);
}
