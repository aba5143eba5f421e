/*
 * Manages named groups of ISelectedable items through static state shared by the whole process:
 * group lists, the current selection, the last selection saved per group and the group holding the
 * selection. Binding subscribes each item, and every selection change flows through
 * SelectedItemSelectedChanged. That method keeps SelectedList in sync and clears other groups so
 * only one group holds selections. It also clears the rest of the same group unless multi-select
 * applies. Listeners are told of each change through the static SelectedChanged event, raised with
 * a null sender.
 */
namespace Smart.Common.Lib
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public class SelectedBinding
    {
        private static Dictionary<string, List<ISelectedable>> SelectedGroupDic = new Dictionary<string, List<ISelectedable>>();

        public static event EventHandler SelectedChanged;

        /// <summary>
        /// For each group, the items that were selected when a selection in another group cleared
        /// it; RevertLastSelectedGroup restores them.
        /// </summary>
        private static Dictionary<string, List<ISelectedable>> LastSelectedGroupDic = new Dictionary<string, List<ISelectedable>>();

        private static List<ISelectedable> selectedList = new List<ISelectedable>();

        /// <summary>
        /// True only while SelectedItem runs, so selecting a whole list does not make each item
        /// deselect its groupmates.
        /// </summary>
        private static bool isMultipleSelectModle = false;

        public static List<ISelectedable> SelectedList
        {
            get
            {
                return selectedList;
            }
        }

        public static string CurrentGroupName { get; private set; }

        public static void ClearSelected()
        {
            // Works on a copy because each deselection can remove the item from SelectedList
            // during the loop.
            var list = SelectedList.ToArray();

            foreach (var item in list)
            {
                item.IsSelected = false;
            }
        }

        /// <summary>
        /// With no saved selection for the group, it only raises SelectedChanged so listeners can
        /// refresh.
        /// </summary>
        public static void RevertLastSelectedGroup(string groupName)
        {
            if (LastSelectedGroupDic.ContainsKey(groupName))
            {
                SelectedItem(LastSelectedGroupDic[groupName].ToList());
            }
            else
            {
                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }

        public static void CurrentGroupSelectAll()
        {
            if (!string.IsNullOrEmpty(CurrentGroupName))
            {
                SelectedItem(SelectedGroupDic[CurrentGroupName]);
            }
            else
            {
                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Selecting each item still clears other groups, but the flag keeps earlier items of the
        /// same group selected.
        /// </summary>
        public static void SelectedItem(List<ISelectedable> selectedList)
        {
            isMultipleSelectModle = true;

            selectedList.ForEach(sb => sb.IsSelected = true);

            isMultipleSelectModle = false;
        }

        /// <summary>
        /// Items are appended without a duplicate check, and each is marked selectable and routed
        /// to s_SelectedChanged.
        /// </summary>
        public static void Binding(string groupName, params ISelectedable[] selecteds)
        {
            if (!SelectedGroupDic.ContainsKey(groupName))
            {
                SelectedGroupDic.Add(groupName, new List<ISelectedable>());
            }

            SelectedGroupDic[groupName].AddRange(selecteds);

            foreach (var item in selecteds)
            {
                item.CanSelected = true;
                item.SelectedChanged += s_SelectedChanged;
            }
        }

        /// <summary>
        /// Each item loses selectability, leaves the group and the current selection, is
        /// unsubscribed, and is dropped from the group's saved selection.
        /// </summary>
        public static void UnBinding(string groupName, ISelectedable[] selecteds)
        {
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                foreach (var item in selecteds)
                {
                    item.CanSelected = false;
                    SelectedGroupDic[groupName].Remove(item);
                    RemoveSelectedItem(item);
                    item.SelectedChanged -= s_SelectedChanged;

                    if (LastSelectedGroupDic.Keys.Contains(groupName) && LastSelectedGroupDic[groupName].Contains(item))
                    {
                        LastSelectedGroupDic[groupName].Remove(item);
                    }
                }
            }
        }

        public static void UnBinding(string groupName)
        {
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                // A copy is passed because UnBinding removes items from the group list it would
                // otherwise iterate.
                var selecteds = SelectedGroupDic[groupName].ToArray();

                UnBinding(groupName, selecteds);
            }
        }

        private static void s_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            var item = sender as ISelectedable;

            SelectedItemSelectedChanged(item, e.IsMultipleSelect);
        }

        private static void SelectedItemSelectedChanged(ISelectedable item, bool isMultipleSelect)
        {
            if (!item.IsSelected)
            {
                RemoveSelectedItem(item);
            }
            else
            {
                AddSelectedItem(item);

                foreach (var group in SelectedGroupDic)
                {
                    if (!group.Value.Contains(item))
                    {
                        //保存上一选择
                        var selectedItemList = (from i in @group.Value where i.IsSelected select i).ToList();

                        if (selectedItemList.Count > 0)
                            LastSelectedGroupDic[group.Key] = selectedItemList;

                        group.Value.ForEach(s => s.IsSelected = false);
                    }
                    else
                    {
                        // Selecting in a group discards its saved selection, since that selection
                        // is now current.
                        if (LastSelectedGroupDic.ContainsKey(group.Key))
                        {
                            LastSelectedGroupDic.Remove(group.Key);
                        }

                        CurrentGroupName = group.Key;

                        // The modifier checks are exact matches, so Ctrl alone or Shift alone
                        // keeps other items selected, but Ctrl and Shift together does not.
                        if (!isMultipleSelect && !isMultipleSelectModle && Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift)
                        {
                            foreach (var i in group.Value)
                            {
                                if (i != item)
                                {
                                    i.IsSelected = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises SelectedChanged only when the item was not already in the list, so repeated
        /// selections do not notify twice.
        /// </summary>
        private static void AddSelectedItem(ISelectedable sb)
        {
            if (!SelectedList.Contains(sb))
            {
                SelectedList.Add(sb);

                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }

        private static void RemoveSelectedItem(ISelectedable sb)
        {
            if (SelectedList.Remove(sb))
            {
                // An empty selection clears CurrentGroupName, so CurrentGroupSelectAll then only
                // raises SelectedChanged.
                if (selectedList.Count == 0)
                {
                    CurrentGroupName = string.Empty;
                }

                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }
    }
}
