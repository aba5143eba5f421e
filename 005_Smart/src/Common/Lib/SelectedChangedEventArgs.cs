/*
 * Carries the IsMultipleSelect flag that SelectedBinding reads to keep other items of a group
 * selected.
 */
namespace Smart.Common.Lib
{
    using System;

    public class SelectedChangedEventArgs : EventArgs
    {
        public SelectedChangedEventArgs()
        {
        }

        public bool IsMultipleSelect { get; set; }

        public SelectedChangedEventArgs(bool isMultipleSelect)
        {
            IsMultipleSelect = isMultipleSelect;
        }
    }
}
