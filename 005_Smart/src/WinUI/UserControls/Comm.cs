/*
 * DorpDownPair holds a Name and a Value of independent generic types, and SelectedItemedEventArgs
 * carries one such pair as SelectedItem.
 */
namespace Smart.WinUI.UserControls
{
    public class SelectedItemedEventArgs<T1, T2>
    {
        public DorpDownPair<T1, T2> SelectedItem { get; set; }
    }

    public class DorpDownPair<T1, T2>
    {
        public DorpDownPair(T1 name, T2 value)
        {
           this.Name = name;
           this.Value = value;
        }

        /// <summary>
        /// name部分
        /// </summary>
        public T1 Name { get; set; }

        /// <summary>
        /// value部分
        /// </summary>
        public T2 Value { get; set; }
    }
}
