/*
 * Tracks which view is current in each named group of views. Binding adds views to a group, marks
 * them able to be current and subscribes to their CurrentChanged; if the group has no current
 * view, its first view becomes current. When a view turns current, the handler clears IsCurrent on
 * the group's other views, hides their highlight and passes the previous current view's
 * IsShowCurrent on to the new one. UnBinding detaches views and drops groups that become empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.WinUI.View;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 每组（"Inputs"、"Outputs"）只有一个当前通道视图；CurrentView 保存各组当前的视图。
    /// 组内某视图 IsCurrent 变为 true 时，组内其它视图取消当前，并继承 IsShowCurrent。
    /// </summary>
    public class CurrentIOView
    {
        /// <summary>
        /// Maps each group name to its member views; one view may belong to several groups.
        /// </summary>
        private static readonly Dictionary<string, List<ICurrentView>> groupDic = new Dictionary<string, List<ICurrentView>>();

        private static readonly Dictionary<string, ICurrentView> currentView = new Dictionary<string, ICurrentView>();

        /// <summary>
        /// 各组当前的视图
        /// </summary>
        public static Dictionary<string, ICurrentView> CurrentView
        {
            get { return currentView; }
        }

        /// <summary>
        /// 把视图加入一组；组里还没有当前视图时，第一个视图成为当前视图
        /// </summary>
        public static void Binding(string groupName, BaseView[] views)
        {
            if (!groupDic.ContainsKey(groupName))
            {
                groupDic.Add(groupName, new List<ICurrentView>());
            }
            List<ICurrentView> group = groupDic[groupName];
            foreach (BaseView view in views)
            {
                // Views already in the group are skipped, so binding twice does not subscribe the
                // handler twice.
                if (!group.Contains(view))
                {
                    group.Add(view);
                    view.CanCurrent = true;
                    view.CurrentChanged += View_CurrentChanged;
                }
            }
            // Only an empty current slot is filled; rebinding a group that already has a current
            // view leaves that view current.
            if (!currentView.ContainsKey(groupName) && group.Count > 0)
            {
                currentView[groupName] = group[0];
                group[0].IsCurrent = true;
            }
        }

        /// <summary>
        /// 把视图移出一组
        /// </summary>
        public static void UnBinding(string groupName, BaseView[] views)
        {
            if (!groupDic.ContainsKey(groupName))
            {
                return;
            }
            List<ICurrentView> group = groupDic[groupName];
            foreach (BaseView view in views)
            {
                if (group.Remove(view))
                {
                    // The handler is detached before IsCurrent is cleared, so clearing it cannot
                    // run the group logic for a view that is leaving.
                    view.CurrentChanged -= View_CurrentChanged;
                    view.IsCurrent = false;
                    view.CanCurrent = false;
                    // When the removed view was current, the group has no current view until
                    // another view turns current or Binding runs again.
                    if (currentView.ContainsKey(groupName) && currentView[groupName] == view)
                    {
                        currentView.Remove(groupName);
                    }
                }
            }
            if (group.Count == 0)
            {
                groupDic.Remove(groupName);
            }
        }

        private static void View_CurrentChanged(object sender, EventArgs e)
        {
            ICurrentView view = sender as ICurrentView;
            // Only a change to current matters; a view being set non-current, including by this
            // handler, returns here.
            if (view == null || !view.IsCurrent)
            {
                return;
            }
            // Every group that contains the view is updated, not just the first one.
            foreach (var pair in groupDic.Where(g => g.Value.Contains(view)).ToList())
            {
                // Example: if A was current with IsShowCurrent true and B turns current, B gets
                // true and A is set to false; if B was already recorded as current, it keeps its
                // own value.
                bool isShow = view.IsShowCurrent;
                ICurrentView last;
                if (currentView.TryGetValue(pair.Key, out last) && last != view)
                {
                    isShow = last.IsShowCurrent;
                }
                foreach (ICurrentView other in pair.Value)
                {
                    // If clearing IsCurrent raises CurrentChanged for the other view, the handler
                    // returns at the check above, because that view is no longer current.
                    if (other != view && other.IsCurrent)
                    {
                        other.IsCurrent = false;
                    }
                }
                foreach (ICurrentView other in pair.Value)
                {
                    if (other != view)
                    {
                        other.IsShowCurrent = false;
                    }
                }
                currentView[pair.Key] = view;
                view.IsShowCurrent = isShow;
            }
        }
    }
}
