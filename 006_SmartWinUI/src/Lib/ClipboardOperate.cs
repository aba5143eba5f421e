/*
 * Keeps a process-wide in-app clipboard of cloned view data, along with two flags that say whether
 * copy and paste are currently allowed. The static constructor subscribes to
 * SelectedBinding.SelectedChanged, so each selection change recomputes both flags. Copy clones the
 * data of every selected view into a new list that replaces the clipboard, then re-evaluates
 * paste. Paste gives that stored list to every selected view. Both operations are gated by the
 * flags, so the flags must be refreshed whenever the selection or the clipboard changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;

namespace Smart.WinUI.Lib
{
    /// <summary>
    /// 处理选项操作
    /// </summary>
    public class ClipboardOperate
    {
        /// <summary>
        /// 数据格式
        /// </summary>
        private const string DataFormatString = "ViewDataList";

        /// <summary>
        /// 剪切板数据
        /// </summary>
        static List<IViewData> ClipboardData = new List<IViewData>();



        /// <summary>
        /// 能否Copy改变事件
        /// </summary>
        public static event EventHandler CanCopyChanged;
        /// <summary>
        /// 能否Copy
        /// </summary>
        static bool canCopy = false;
        /// <summary>
        /// 能否Copy
        /// </summary>
        public static bool CanCopy
        {
            get { return ClipboardOperate.canCopy; }
            set
            {
                // The event is raised only when the value actually flips, so recomputing an
                // unchanged value notifies nobody; the sender is null because the event is static.
                if (value != ClipboardOperate.canCopy)
                {
                    ClipboardOperate.canCopy = value;
                    if (ClipboardOperate.CanCopyChanged != null)
                        ClipboardOperate.CanCopyChanged(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 能否Paste改变事件
        /// </summary>
        public static event EventHandler CanPasteChanged;
        /// <summary>
        /// 能否Paste
        /// </summary>
        static bool canPaste = false;
        /// <summary>
        /// 能否Paste
        /// </summary>
        public static bool CanPaste
        {
            get { return ClipboardOperate.canPaste; }
            set
            {
                if (value != ClipboardOperate.canPaste)
                {
                    ClipboardOperate.canPaste = value;
                    if (ClipboardOperate.CanPasteChanged != null)
                        ClipboardOperate.CanPasteChanged(null, EventArgs.Empty);
                }
            }
        }


        /// <summary>
        /// This runs once before the class is first used, so both flags stay false until the first
        /// selection change or copy.
        /// </summary>
        static ClipboardOperate()
        {
            SelectedBinding.SelectedChanged += new EventHandler(SelectedBinding_SelectedChanged);
        }

        // 选中集合改变
        static void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            // The two flags are independent, and each setter fires its own event.
            CanCopy = IsCanCopy();
            CanPaste = IsCanPaste();
        }

        // 能否Copy
        static bool IsCanCopy()
        {
            // 只一个选中时，不允许Copy电话控件
            if (SelectedBinding.SelectedList.Count == 1)
            {
                // For example, a single selected TelLogControl gives false, while any other single
                // view gives true.
                if (SelectedBinding.SelectedList[0] is TelLogControl || SelectedBinding.SelectedList[0] is TelPBControl)
                    return false;
                else
                    return true;
            }
            // 多个选中时，不允许Copy 输入、输出、混音器类型
            else if (SelectedBinding.SelectedList.Count > 1)
            {
                // With two or more items selected, a single InputView, OutputView or DAllMixerView
                // anywhere in the selection blocks copying.
                if (!SelectedBinding.SelectedList.Exists(vb => vb is InputView))
                    if (!SelectedBinding.SelectedList.Exists(vb => vb is OutputView))
                        if (!SelectedBinding.SelectedList.Exists(vb => vb is DAllMixerView))
                            return true;
            }

            // This is also reached when nothing is selected, so an empty selection cannot be
            // copied.
            return false;
        }

        /// <summary>
        /// 能否Paste
        /// </summary>
        /// <returns></returns>
        static bool IsCanPaste()
        {
            // An empty clipboard disables paste whatever is selected.
            if (ClipboardData == null || ClipboardData.Count == 0)
                return false;
            else
            {
                // Every selected view must accept the data, and one refusal disables paste; with
                // an empty selection the loop never runs and the result is true.
                foreach (ISelectedable vb in SelectedBinding.SelectedList)
                    if (!(vb as BaseView).CanPaste(ClipboardData))     // 指定类型粘贴
                        return false;

                return true;
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        public static void Copy()
        {
            if (ClipboardOperate.CanCopy)
            {
                List<IViewData> tds = new List<IViewData>();
                foreach (ISelectedable vb in SelectedBinding.SelectedList)
                {
                    // Each item is cloned, so later edits to the source views do not change what
                    // was copied.
                    tds.AddRange((from d in (vb as BaseView).CopyViewDataList select (d.Clone() as IViewData)).ToList());
                }

                // The clipboard is replaced rather than appended to, so earlier contents are
                // dropped.
                ClipboardData = tds;
                // This refresh is needed because the selection has not changed, so the selection
                // handler would not update CanPaste.
                CanPaste = IsCanPaste();
            }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        public static void Paste()
        {
            // This uses the stored flag, which is updated when the selection changes or data is copied.
            if (!ClipboardOperate.CanPaste)
                return;

            // Every selected view receives the same stored list, and the clipboard is kept
            // afterwards, so the same data can be pasted again.
            foreach (ISelectedable vb in SelectedBinding.SelectedList)
                (vb as BaseView).Paste(ClipboardData);
        }
    }
}
