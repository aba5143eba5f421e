/*
 * Keeps one view instance per name in a static dictionary shared by every caller. The generic
 * lookups create a view, initialize it and store it on first request, keyed by a given name or the
 * type's simple name. The non-generic lookup only reads. ClearViewDic evicts views of six listed
 * types and keeps the rest.
 */
#region

using System;
using System.Collections.Generic;
using Smart.WinUI.View;

#endregion

namespace Smart.WinUI.Service
{
    public class ViewCollection
    {
        private static Dictionary<string, BaseView> ViewDic = new Dictionary<string, BaseView>();

        public static Dictionary<string, BaseView> ViewDicData => ViewDic;

        public static List<BaseView> Views
        {
            // Returns a copy, so changes to the list leave the cache untouched.
            get { return new List<BaseView>(ViewDic.Values); }
        }

        public static T GetView<T>(string viewName) where T : BaseView, new()
        {
            if (!ViewDicData.ContainsKey(viewName))
            {
                var view = Activator.CreateInstance<T>();
                // Init runs once, before storing; later calls return this same instance.
                view.Init();
                ViewDicData.Add(viewName, view);
            }

            // If the name already holds a view of another type, this yields null instead of
            // throwing.
            return ViewDicData[viewName] as T;
        }

        public static T GetView<T>() where T : BaseView, new()
        {
            // A simple name means same-named types from different namespaces share one entry.
            var viewName = typeof(T).Name;
            return GetView<T>(viewName);
        }

        public static BaseView GetView(string viewName)
        {
            if (ViewDicData.ContainsKey(viewName))
            {
                return ViewDicData[viewName];
            }

            return null;
        }

        public static void ClearViewDic()
        {
            // Keys are gathered first because removing entries while enumerating Keys throws.
            var deleteViewlst = new Dictionary<string, BaseView>();
            foreach (var keystr in ViewDic.Keys)
            {
                if (ViewDic[keystr] is InputCollectionView || ViewDic[keystr] is OutputCollectionView
                    || ViewDic[keystr] is VoiceTrackDetailView || ViewDic[keystr] is InputDetailView
                    || ViewDic[keystr] is DAllMixerDetailView || ViewDic[keystr] is OutputDetailView)
                {
                    deleteViewlst.Add(keystr, ViewDic[keystr]);
                }
            }

            foreach (var keystr in deleteViewlst.Keys)
            {
                ViewDic.Remove(keystr);
            }
        }
    }
}
