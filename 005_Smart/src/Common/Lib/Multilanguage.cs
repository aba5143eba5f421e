/*
 * Re-applies localized resources to a tree of controls. The single-argument overload loads the
 * control type's embedded .resx, applies the "$this" entries to the root, and then walks the
 * children. On the way it covers tool strip items, DataGridView columns and context menus, and it
 * switches to a child's own resource manager when that child is a custom type with its own .resx.
 * The overload that takes a ResourceManager instead looks up string keys built from a prefix and
 * each control name. ControlExtensions exposes the language and DPI helpers as extension methods.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using Smart.WinUI.UserControls;
using System.Windows.Forms;

namespace Smart.Common.Lib
{
    /// <summary>
    /// 多语言切换：把窗体/控件自身 .resx 中当前界面语言(CurrentUICulture)的资源重新应用到它和它的子控件上，
    /// 与设计器 InitializeComponent 中 ComponentResourceManager.ApplyResources 的做法相同。
    /// </summary>
    public static class Multilanguage
    {
        /// <summary>
        /// 按当前界面语言重新应用控件资源
        /// </summary>
        /// <param name="control">窗体或用户控件</param>
        public static void ChangeLanguage(Control control)
        {
            // A null control is ignored.
            if (control == null) return;

            // A type without its own .resx has nothing to apply; ApplyResources would throw.
            if (!HasOwnResources(control.GetType())) return;

            // "$this" is the designer's resource name for the root component itself.
            var resources = new ComponentResourceManager(control.GetType());
            resources.ApplyResources(control, "$this");
            ApplyChildren(resources, control);
        }

        /// <summary>
        /// 用资源管理器中 "前缀_控件名" 的字符串设置控件树中各控件的文本(自定义控件为 MyText)；
        /// 按钮的选中/未选中文本取 "前缀_控件名_Checked" / "前缀_控件名_UnChecked"。没有对应键的控件不变。
        /// </summary>
        public static void ChangeLanguage(ResourceManager rm, string prefix, Control control)
        {
            if (rm == null || control == null) return;
            // Recursion continues into every child, named or not, because the recursive call sits
            // outside the name check.
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Name))
                {
                    // For example, prefix "Main" and child "btnOk" give key "Main_btnOk", plus
                    // "Main_btnOk_Checked" and "Main_btnOk_UnChecked" for buttons.
                    string key = prefix + "_" + child.Name;
                    string text = rm.GetString(key);
                    if (text != null)
                    {
                        // ControlBase controls get MyText; other controls get Text.
                        if (child is ControlBase) ((ControlBase)child).MyText = text;
                        else child.Text = text;
                    }

                    var button = child as Smart.WinUI.UserControls.ButtonBase;
                    if (button != null)
                    {
                        // A missing key leaves the existing text unchanged through the ??
                        // operator.
                        button.CheckText = rm.GetString(key + "_Checked") ?? button.CheckText;
                        button.UnCheckText = rm.GetString(key + "_UnChecked") ?? button.UnCheckText;
                    }
                }
                ChangeLanguage(rm, prefix, child);
            }
        }

        private static void ApplyChildren(ComponentResourceManager resources, Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (!string.IsNullOrEmpty(child.Name))
                {
                    // The control name is the key prefix in the .resx, so unnamed children have
                    // nothing to look up.
                    resources.ApplyResources(child, child.Name);
                }

                ApplyToolStripItems(resources, child);

                if (child is DataGridView)
                {
                    foreach (DataGridViewColumn column in ((DataGridView)child).Columns)
                    {
                        if (!string.IsNullOrEmpty(column.Name)) resources.ApplyResources(column, column.Name);
                    }
                }

                // A nested user control or form keeps its inner controls in its own .resx.
                if (child.GetType().Assembly != typeof(Control).Assembly && HasOwnResources(child.GetType()))
                {
                    // Controls defined in the WinForms assembly never switch managers. A custom
                    // type with its own .resx gets a new manager, which then serves that child's
                    // whole subtree.
                    ApplyChildren(new ComponentResourceManager(child.GetType()), child);
                }
                else
                {
                    // Otherwise the parent's manager is kept, because its .resx also holds the
                    // children placed inside plain containers.
                    ApplyChildren(resources, child);
                }
            }

            // Each level applies its own context menu with the manager in use at that level, so
            // the root's menu is covered too.
            if (parent.ContextMenuStrip != null)
            {
                ApplyItems(resources, parent.ContextMenuStrip.Items);
            }
        }

        private static void ApplyToolStripItems(ComponentResourceManager resources, Control control)
        {
            var strip = control as ToolStrip;
            if (strip != null)
            {
                ApplyItems(resources, strip.Items);
            }
        }

        private static void ApplyItems(ComponentResourceManager resources, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                if (!string.IsNullOrEmpty(item.Name))
                {
                    resources.ApplyResources(item, item.Name);
                }

                var dropDown = item as ToolStripDropDownItem;
                if (dropDown != null && dropDown.HasDropDownItems)
                {
                    // Recurses into nested submenus to any depth.
                    ApplyItems(resources, dropDown.DropDownItems);
                }
            }
        }

        private static bool HasOwnResources(Type type)
        {
            // The manifest name is the namespace-qualified type name plus ".resources". For
            // example, type A.B.MainForm looks for "A.B.MainForm.resources".
            string name = type.FullName + ".resources";
            return type.Assembly.GetManifestResourceNames().Contains(name);
        }
    }

    /// <summary>
    /// 控件的多语言和DPI扩展方法
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// 按当前界面语言重新应用控件资源
        /// </summary>
        public static void ChangeLanguage(this Control control)
        {
            Multilanguage.ChangeLanguage(control);
        }

        /// <summary>
        /// 根据dpi改变字体大小
        /// </summary>
        public static void ChangeDpi(this Control control)
        {
            MultiDpi.ChangeDpi(control);
        }
    }
}
