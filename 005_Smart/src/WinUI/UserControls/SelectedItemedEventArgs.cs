/*
 * Declares a generic handler for selected-item changes, typed by two arguments.
 */
namespace Smart.WinUI.UserControls
{
    public delegate void SelectedItemChangedEventHandle<T1, T2>(object sender, SelectedItemedEventArgs<T1, T2> e);
}
