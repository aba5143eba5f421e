/*
 * Builds the right-click menus for the mixer's channel strips, group and DCA strips, detail view,
 * all-mixer view and Dante mixer view, and returns the right one for each request. A static
 * constructor creates every ContextMenuStrip once and hangs four numbered add and remove submenus
 * under the Input and Output menus. GetContextMenu picks a menu from the type of the clicked view,
 * the module configuration and the ViewType of everything in SelectedBinding.SelectedList. Before
 * returning it, it refreshes Copy and Paste enablement and, through SetMenuEnabled, which group
 * and DCA slots are offered. Clicking a slot goes to SetChanOfGroupValue, which uses the item's
 * Tag as a GroupID to find the target group or DCA view and sets each selected channel's flag in
 * its ChanValueList; the other items clear whole groups or forward to ClipboardOperate and the
 * views' static methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Common.UserControls;
using Smart.Common.Lib;
using Smart.WinUI.View;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;
using Smart.WinUI.Lib;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// All menus are static state, so every caller shares the same ContextMenuStrip instances, and
    /// any Enabled or Visible change made for one opening stays in place until a later
    /// GetContextMenu or SetMenuEnabled call overwrites it.
    /// </summary>
    public class ContextMenuService
    {
        /// <summary>
        /// Backing fields for the public menu properties. Each starts null and is assigned in the
        /// static constructor, which the runtime runs before the first access to any static member,
        /// so a getter reached through normal use already sees the built menu.
        /// </summary>
        private static ContextMenuStrip inputViewMenu = null;
        private static ContextMenuStrip outputViewMenu = null;
        private static ContextMenuStrip inputGroupViewMenu = null;
        private static ContextMenuStrip outputGroupViewMenu = null;
        private static ContextMenuStrip inputDCAViewMenu = null;
        private static ContextMenuStrip outputDCAViewMenu = null;
        private static ContextMenuStrip detailViewMenu = null;
        /// <summary>
        /// 获取InputView右键菜单
        /// </summary>
        public static ContextMenuStrip InputViewMenu
        {
            get { return inputViewMenu; }
            // The setter is private and has an empty body, so assigning the property does nothing,
            // even from inside this class; the same holds for every menu property here. Menus are
            // stored only through the backing fields.
            private set { }
        }
        /// <summary>
        /// 获取OutputView右键菜单
        /// </summary>
        public static ContextMenuStrip OutputViewMenu
        {
            get { return outputViewMenu; }
            private set { }
        }
        /// <summary>
        /// 获取InputGroupView右键菜单
        /// </summary>
        public static ContextMenuStrip InputGroupViewMenu
        {
            get { return inputGroupViewMenu; }
            private set { }
        }
        /// <summary>
        /// 获取OutputGroupView右键菜单
        /// </summary>
        public static ContextMenuStrip OutputGroupViewMenu
        {
            get { return outputGroupViewMenu; }
            private set { }
        }
        /// <summary>
        /// 获取InputDCAView右键菜单
        /// </summary>
        public static ContextMenuStrip InputDCAViewMenu
        {
            get { return inputDCAViewMenu; }
            private set { }
        }
        /// <summary>
        /// 获取OutputDCAView右键菜单
        /// </summary>
        public static ContextMenuStrip OutputDCAViewMenu
        {
            get { return outputDCAViewMenu; }
            private set { }
        }
        /// <summary>
        /// 获取AssignView右键菜单
        /// </summary>
        public static ContextMenuStrip DetailViewMenu
        {
            get { return detailViewMenu; }
            private set { }
        }
        /// <summary>
        /// 右键菜单中文切换为英文使用
        /// </summary>
        public static void ChangeLanguage()
        {
            // Each item is found by the Name key given in the static constructor, so a renamed key
            // must be changed in both places; the string indexer of ToolStripItemCollection yields
            // null for an unknown key, and setting Text on that would throw. Captions are read
            // again from Properties.Resources, so they follow whatever culture the resources
            // resolve at call time. The numbered slot items keep their captions "1" to "4" and are
            // not touched.
            inputViewMenu.Items["AddToInputGroup"].Text = Properties.Resources.ContextMenuService_AddToInputGroup;
            inputViewMenu.Items["AddToInputDCA"].Text = Properties.Resources.ContextMenuService_AddToInputDCA;
            inputViewMenu.Items["DelToInputGroup"].Text = Properties.Resources.ContextMenuService_DeleteFromGroup;
            inputViewMenu.Items["DelToInputDCA"].Text = Properties.Resources.ContextMenuService_DeleteFromDCA;
            inputViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            inputViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;

            // The output menu's remove entries are keyed DelFromOutputGroup and DelFromOutputDCA,
            // unlike the DelToInput keys of the input menu, but they reuse the same
            // DeleteFromGroup and DeleteFromDCA captions.
            outputViewMenu.Items["AddToOutputGroup"].Text = Properties.Resources.ContextMenuService_AddToOutputGroup;
            outputViewMenu.Items["AddToOutputDCA"].Text = Properties.Resources.ContextMenuService_AddToOutputDCA;
            outputViewMenu.Items["DelFromOutputGroup"].Text = Properties.Resources.ContextMenuService_DeleteFromGroup;
            outputViewMenu.Items["DelFromOutputDCA"].Text = Properties.Resources.ContextMenuService_DeleteFromDCA;
            outputViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            outputViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;

            // The group, DCA and detail menus share the MainForm Copy and Paste captions; only the
            // group and DCA menus also carry a Delete item.
            inputGroupViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            inputGroupViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            inputGroupViewMenu.Items["Delete"].Text = Properties.Resources.ContextMenuService_Delete;

            outputGroupViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            outputGroupViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            outputGroupViewMenu.Items["Delete"].Text = Properties.Resources.ContextMenuService_Delete;

            inputDCAViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            inputDCAViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            inputDCAViewMenu.Items["Delete"].Text = Properties.Resources.ContextMenuService_Delete;

            outputDCAViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            outputDCAViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            outputDCAViewMenu.Items["Delete"].Text = Properties.Resources.ContextMenuService_Delete;

            detailViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            detailViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;

            // allMixerViewMenu and danteViewMenu are declared at the end of the class but are
            // built in the static constructor like the others, so they are already set when this
            // runs.
            allMixerViewMenu.Items["Copy"].Text = Properties.Resources.MainForm_Copy;
            allMixerViewMenu.Items["Paste"].Text = Properties.Resources.MainForm_Paste;
            allMixerViewMenu.Items["Gain"].Text = Properties.Resources.MainForm_Gain;

            danteViewMenu.Items["SelectAll"].Text = Properties.Resources.DanteMixerView_SelectAll;
            danteViewMenu.Items["ClearAll"].Text = Properties.Resources.DanteMixerView_ClearAll;
            danteViewMenu.Items["Invert"].Text = Properties.Resources.DanteMixerView_Invert;
        }
        /// <summary>
        /// 加入入Group话路的菜单项
        /// </summary>
        private static ToolStripItem[] InputGroupadd = 
        {
            new uToolStripMenuItem("1", null, InputGroupadd_Click){Tag=16,Name="16"},
            new uToolStripMenuItem("2", null, InputGroupadd_Click){Tag=17,Name="17"},
            new uToolStripMenuItem("3", null, InputGroupadd_Click){Tag=18,Name="18"},
            new uToolStripMenuItem("4", null, InputGroupadd_Click){Tag=19,Name="19"},
        };
        /// <summary>
        /// 加入入DCA话路的菜单项
        /// </summary>
        private static ToolStripItem[] InputDCAadd = 
        {
            new uToolStripMenuItem("1", null, InputDCAadd_Click){Tag=16+4,Name="20"},
            new uToolStripMenuItem("2", null, InputDCAadd_Click){Tag=17+4,Name="21"},
            new uToolStripMenuItem("3", null, InputDCAadd_Click){Tag=18+4,Name="22"},
            new uToolStripMenuItem("4", null, InputDCAadd_Click){Tag=19+4,Name="23"},
        };
        /// <summary>
        /// 删除出Group话路的菜单项
        /// </summary>
        private static ToolStripItem[] InputGroupdel = 
        {
            new uToolStripMenuItem("1", null, InputGroupdel_Click){Tag=16,Name="16"},
            new uToolStripMenuItem("2", null, InputGroupdel_Click){Tag=17,Name="17"},
            new uToolStripMenuItem("3", null, InputGroupdel_Click){Tag=18,Name="18"},
            new uToolStripMenuItem("4", null, InputGroupdel_Click){Tag=19,Name="19"},
        };
        /// <summary>
        /// 删除出DCA话路的菜单项
        /// </summary>
        private static ToolStripItem[] InputDCAdel = 
        {
            new uToolStripMenuItem("1", null, InputDCAdel_Click){Tag=16+4,Name="20"},
            new uToolStripMenuItem("2", null, InputDCAdel_Click){Tag=17+4,Name="21"},
            new uToolStripMenuItem("3", null, InputDCAdel_Click){Tag=18+4,Name="22"},
            new uToolStripMenuItem("4", null, InputDCAdel_Click){Tag=19+4,Name="23"},
        };
        /// <summary>
        /// 加入出Group话路的菜单项
        /// </summary>
        private static ToolStripItem[] OutputGroupadd =
        {
            new uToolStripMenuItem("1", null, OutputGroupadd_Click){Tag=16,Name="16"},
            new uToolStripMenuItem("2", null, OutputGroupadd_Click){Tag=17,Name="17"},
            new uToolStripMenuItem("3", null, OutputGroupadd_Click){Tag=18,Name="18"},
            new uToolStripMenuItem("4", null, OutputGroupadd_Click){Tag=19,Name="19"},
        };
        /// <summary>
        /// 加入出DCA话路的菜单项
        /// </summary>
        private static ToolStripItem[] OutputDCAadd =
        {
            new uToolStripMenuItem("1", null, OutputDCAadd_Click){Tag=16+4,Name="20"},
            new uToolStripMenuItem("2", null, OutputDCAadd_Click){Tag=17+4,Name="21"},
            new uToolStripMenuItem("3", null, OutputDCAadd_Click){Tag=18+4,Name="22"},
            new uToolStripMenuItem("4", null, OutputDCAadd_Click){Tag=19+4,Name="23"},
        };
        /// <summary>
        /// 删除出Group话路的菜单项
        /// </summary>
        private static ToolStripItem[] OutputGroupdel =
        {
            new uToolStripMenuItem("1", null, OutputGroupdel_Click){Tag=16,Name="16"},
            new uToolStripMenuItem("2", null, OutputGroupdel_Click){Tag=17,Name="17"},
            new uToolStripMenuItem("3", null, OutputGroupdel_Click){Tag=18,Name="18"},
            new uToolStripMenuItem("4", null, OutputGroupdel_Click){Tag=19,Name="19"},
        };
        /// <summary>
        /// 删除出DCA话路的菜单项
        /// </summary>
        private static ToolStripItem[] OutputDCAdel =
        {
            new uToolStripMenuItem("1", null, OutputDCAdel_Click){Tag=16+4,Name="20"},
            new uToolStripMenuItem("2", null, OutputDCAdel_Click){Tag=17+4,Name="21"},
            new uToolStripMenuItem("3", null, OutputDCAdel_Click){Tag=18+4,Name="22"},
            new uToolStripMenuItem("4", null, OutputDCAdel_Click){Tag=19+4,Name="23"},
        };
        /// <summary>
        /// 初始化菜单
        /// </summary>
        static ContextMenuService()
        {
            //此方法是菜单静态构造方法 ,生成各个菜单并添加菜单子项
            //对于inputViewMenu生成后要根据InputGroupadd和InputDCAadd来设定菜单子选项是否可见
            //对于结构和InputViewMenu是一致的

            /// <InputViewMenu>
            inputViewMenu = new ContextMenuStrip();
            //input菜单其实由多种菜单项组成
            //第一个是Group菜单
            uToolStripMenuItem groupMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_AddToInputGroup, null, InputGroupadd) { Name="AddToInputGroup", Tag = ViewType.InputGroup};
            // The Tag on each parent entry names the ViewType it acts on. Its drop-down children
            // come from the static arrays, whose Tag and Name both hold a GroupID: 16 to 19 for
            // groups and 20 to 23 (16+4 to 19+4) for DCAs. Static field initializers run before
            // this constructor body, so those arrays are already filled here. Each array is
            // attached to one parent only, since a ToolStripItem has a single owner and adding it
            // to a second menu would move it.
            inputViewMenu.Items.Add(groupMenu);
            //第二个是IDCA菜单
            uToolStripMenuItem dcaMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_AddToInputDCA, null, InputDCAadd) { Name = "AddToInputDCA", Tag = ViewType.InputDCA};
            inputViewMenu.Items.Add(dcaMenu);
            //第三个是DelGroup菜单
            uToolStripMenuItem groupdelMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_DeleteFromGroup, null, InputGroupdel) { Name = "DelToInputGroup", Tag = ViewType.InputGroup};
            // The remove entries start out with the same four slots as the add entries. After
            // SetMenuEnabled has run for an InputView, each GroupID is visible under exactly one
            // of the pair: under remove if the channel already belongs to it, under add otherwise.
            inputViewMenu.Items.Add(groupdelMenu);
            //第四个是DelIDCA菜单
            uToolStripMenuItem dcadelMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_DeleteFromDCA, null, InputDCAdel) { Name = "DelToInputDCA", Tag = ViewType.InputDCA};
            inputViewMenu.Items.Add(dcadelMenu);

            // Copy and Paste items are created separately for each menu but wired to the same
            // handlers; GetContextMenu sets their Enabled state from ClipboardOperate every time
            // it returns the menu.
            inputViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy, null, Copy_Click) { Name = "Copy" });
            inputViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste, null, Paste_Click) { Name = "Paste" });
            /// </InputViewMenu>

            /// <OutputViewMenu>
            outputViewMenu = new ContextMenuStrip();
            //output菜单反义类似
            uToolStripMenuItem ogroupMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_AddToOutputGroup, null, OutputGroupadd) { Name = "AddToOutputGroup", Tag = ViewType.OutputGroup};
            // The output menu mirrors the input one, using the output arrays and handlers and the
            // OutputGroup and OutputDCA tags.
            outputViewMenu.Items.Add(ogroupMenu);
            uToolStripMenuItem odcaMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_AddToOutputDCA, null, OutputDCAadd) { Name = "AddToOutputDCA", Tag = ViewType.OutputDCA};
            outputViewMenu.Items.Add(odcaMenu);
            uToolStripMenuItem ogroupdelMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_DeleteFromGroup, null, OutputGroupdel) { Name = "DelFromOutputGroup", Tag = ViewType.OutputGroup};
            outputViewMenu.Items.Add(ogroupdelMenu);
            uToolStripMenuItem odcadelMenu = new uToolStripMenuItem(Properties.Resources.ContextMenuService_DeleteFromDCA, null, OutputDCAdel) { Name = "DelFromOutputDCA", Tag = ViewType.OutputDCA};
            outputViewMenu.Items.Add(odcadelMenu);

            outputViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy, null, Copy_Click) { Name = "Copy" });
            outputViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste, null, Paste_Click) { Name = "Paste" });
            /// </OutputViewMenu>

            // menu of input group
            inputGroupViewMenu = new ContextMenuStrip();
            // menu of input DCA
            inputDCAViewMenu = new ContextMenuStrip();

            //小组右键菜单 复制 粘贴 解散小组
            inputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy, null, Copy_Click) { Name = "Copy" });
            inputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste, null, Paste_Click) { Name = "Paste" });
            // Delete here goes to InputGroupDel_Click, which empties each selected group. It is a
            // different method from InputGroupdel_Click, which removes selected channels from one
            // slot; the two names differ only in letter case.
            inputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.ContextMenuService_Delete, null, InputGroupDel_Click) { Name = "Delete" });

            outputGroupViewMenu = new ContextMenuStrip();
            outputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy, null, Copy_Click) { Name = "Copy" });
            outputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste, null, Paste_Click) { Name = "Paste" });
            outputGroupViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.ContextMenuService_Delete, null, OutputGroupDel_Click) { Name = "Delete" });

            //DCA右键菜单 复制 粘贴 删除DCA
            inputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy, null, Copy_Click) { Name = "Copy" });
            inputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste, null, Paste_Click) { Name = "Paste" });
            // Likewise InputDCADel_Click, not InputDCAdel_Click: it clears whole selected DCAs
            // rather than removing selected channels from one DCA.
            inputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.ContextMenuService_Delete, null, InputDCADel_Click) { Name = "Delete" });

            outputDCAViewMenu = new ContextMenuStrip();
            outputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy, null, Copy_Click) { Name = "Copy" });
            outputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste, null, Paste_Click) { Name = "Paste" });
            outputDCAViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.ContextMenuService_Delete, null, OutputDCADel_Click) { Name = "Delete" });

            // The detail view menu has only Copy and Paste and is returned when the selection's
            // single ViewType is AssignView.
            detailViewMenu = new ContextMenuStrip();
            detailViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy, null, Copy_Click) { Name = "Copy" });
            detailViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste, null, Paste_Click) { Name = "Paste" });

            allMixerViewMenu = new ContextMenuStrip();
            allMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Copy, null, Copy_Click) { Name = "Copy" });
            allMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Paste, null, Paste_Click) { Name = "Paste" });
            // Gain forwards to AllMixerView.Gain_Click. This menu is handed out only for an
            // AllMixerView that passes the TopoType test in GetContextMenu.
            allMixerViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MainForm_Gain, null, Gain_Click) { Name = "Gain" });

            danteViewMenu = new ContextMenuStrip();
            // The Dante items call static DanteMixerView methods, so the menu items carry no
            // reference to which DanteMixerView was clicked.
            danteViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.DanteMixerView_SelectAll, null, SelectAll_Click) { Name = "SelectAll" });
            danteViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.DanteMixerView_ClearAll, null, ClearAll_Click) { Name = "ClearAll" });
            danteViewMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.DanteMixerView_Invert, null, Invert_Click) { Name = "Invert" });
        }
        /// <summary>
        /// 获取上下文菜单
        /// </summary>
        /// <param name="view">当前View</param>
        /// <returns>返回一个上下文菜单</returns>
        public static ContextMenuStrip GetContextMenu(BaseView view)
        {
            // A null view yields null rather than an empty menu, so callers get no menu at all and
            // must handle that case.
            if (view != null)
            {
                // TopoType 5 and above qualify except 6, 18 and 19. For example, 5 or 7 pass,
                // while 4, 6, 18 or 19 fall through to the Dante and selection checks below, where
                // an AllMixerView gets whatever the selection produces.
                if (view is AllMixerView && BasicConfig.ModuleConfig.ModuleInfo.TopoType >= 5 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18)
                {
                    // Enablement is refreshed on every request because the shared menu would
                    // otherwise keep the state from its last opening.
                    allMixerViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                    allMixerViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                    return AllMixerViewMenu;
                }
                // The Dante menu is returned as built; none of its items is ever disabled in this
                // class.
                if (view is DanteMixerView && BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    return DanteViewMenu;
                }
                // From here on the choice depends on SelectedBinding.SelectedList, not on the view
                // argument. Each selected item is cast to BaseView and its ViewType is collected
                // once. Example: two InputViews plus one InputGroupView give {Input, InputGroup},
                // a count of 2, so an empty menu is returned; an empty selection gives a count of
                // 0 with the same result.
                List<ViewType> viewTypes = SelectedBinding.SelectedList.Select(s => (s as BaseView).ViewType).Distinct().ToList();
                // SetMenuEnabled runs for every single-type selection but changes only the Input
                // and Output menus; for DCA, group and other views it does nothing.
                if (viewTypes.Count == 1)
                {
                    //将菜单显示为启用状态
                    SetMenuEnabled(SelectedBinding.SelectedList.Select(s => s as BaseView).ToList());
                    //根据不同的情况 匹配将指定的菜单返回
                    if (viewTypes[0] == ViewType.Input)
                    {
                        // Copy and Paste are set after SetMenuEnabled, which never touches them,
                        // so the clipboard state decides these two items on their own.
                        inputViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        inputViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return InputViewMenu;
                    }
                    else if (viewTypes[0] == ViewType.Output)
                    {
                        outputViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        outputViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return OutputViewMenu;
                    }
                    else if (viewTypes[0] == ViewType.InputDCA)
                    {
                        inputDCAViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        inputDCAViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return InputDCAViewMenu;
                    }
                    else if (viewTypes[0] == ViewType.InputGroup)
                    {
                        inputGroupViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        inputGroupViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return InputGroupViewMenu;
                    }
                    else if (viewTypes[0] == ViewType.OutputGroup)
                    {
                        outputGroupViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        outputGroupViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return OutputGroupViewMenu;
                    }
                    else if (viewTypes[0] == ViewType.OutputDCA)
                    {
                        outputDCAViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        outputDCAViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        return OutputDCAViewMenu;
                    }
                    else if (viewTypes[0] == ViewType.AssignView)
                    {
                        detailViewMenu.Items["Copy"].Enabled = ClipboardOperate.CanCopy;
                        detailViewMenu.Items["Paste"].Enabled = ClipboardOperate.CanPaste;
                        // This branch returns the field directly; the DetailViewMenu property
                        // would return the same object.
                        return detailViewMenu;
                    }
                    else
                    {
                        // Any other single ViewType gets a fresh, empty ContextMenuStrip on each
                        // call rather than a shared instance.
                        return new ContextMenuStrip();//默认返回空菜单
                    }
                }
                else
                {
                    return new ContextMenuStrip();//默认返回空菜单
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据传入的baseview列表将对应菜单的启用状态为可用状态
        /// </summary>
        /// <param name="baseViewList"></param>
        private static void SetMenuEnabled(List<BaseView> baseViewList)
        {
            // Every selected view rewrites the same shared items, so when several views are
            // selected, the final Enabled and Visible state is the one computed for the last view
            // in the list.
            foreach (BaseView view in baseViewList)
            {
                //判断类型
                if (view is InputView)
                {
                    InputView inputview = view as InputView;
                    //根据此view是否有DCA来设定Del菜单项的可见
                    if (inputview.InputDCAViewList.Count == 0)
                    {
                        // With no DCA, remove is disabled and every add slot from 20 to 23 is made
                        // visible again, undoing any hiding left by an earlier call for another
                        // channel.
                        inputViewMenu.Items["DelToInputDCA"].Enabled = false;
                        inputViewMenu.Items["AddToInputDCA"].Enabled = true;
                        // The loop bounds match the DCA slot Names "20" to "23" set in the static
                        // arrays. DropDownItems is looked up by that Name string, so the bounds
                        // and the Names must stay in step.
                        for (int i = 20; i < 24; i++)
                        {
                            (inputViewMenu.Items["DelToInputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;
                            (inputViewMenu.Items["AddToInputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;
                        }

                    }
                    else
                    {
                        inputViewMenu.Items["DelToInputDCA"].Enabled = true;
                        // Add stays enabled until all four DCA slots are taken. Example: a channel
                        // in one DCA with GroupID 21 gets add enabled showing 20, 22 and 23, and
                        // remove showing only 21.
                        inputViewMenu.Items["AddToInputDCA"].Enabled = inputview.InputDCAViewList.Count == 4 ? false : true;
                        // IDs are compared only against slot numbers 20 to 23, so a GroupID
                        // outside that range shows up in neither submenu.
                        int[] donedIds = inputview.InputDCAViewList.Select(info => info.GroupID).ToArray();//获取此view上存在的小组的id列表
                        for (int i = 20; i < 24; i++)
                        {
                            if (donedIds.Contains(i))
                            {
                                (inputViewMenu.Items["DelToInputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;//对于已经存在的小组id 显示
                                (inputViewMenu.Items["AddToInputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;
                            }
                            else
                            {
                                (inputViewMenu.Items["DelToInputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;//对于已经其他的小组id 隐藏
                                (inputViewMenu.Items["AddToInputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;
                            }
                        }
                    }
                    //根据此view是否有Group来设定Del菜单项的可见
                    if (inputview.InputGroupViewList.Count == 0)
                    {

                        inputViewMenu.Items["DelToInputGroup"].Enabled = false;
                        inputViewMenu.Items["AddToInputGroup"].Enabled = true;
                        // Group slots use the Names "16" to "19", the group range of the static
                        // arrays.
                        for (int i = 16; i < 20; i++)
                        {
                            (inputViewMenu.Items["DelToInputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;
                            (inputViewMenu.Items["AddToInputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;
                        }
                    }
                    else
                    {
                        inputViewMenu.Items["DelToInputGroup"].Enabled = true;
                        // Example: a channel in groups 16 and 18 gets add enabled showing items
                        // "2" and "4" (17 and 19) and remove showing "1" and "3"; with all of 16
                        // to 19 taken, add is disabled.
                        inputViewMenu.Items["AddToInputGroup"].Enabled = inputview.InputGroupViewList.Count == 4 ? false : true;
                        int[] donedIds = inputview.InputGroupViewList.Select(info => info.GroupID).ToArray();//获取此view上存在的小组的id列表
                        for (int i = 16; i < 20; i++)
                        {
                            if (donedIds.Contains(i))
                            {
                                (inputViewMenu.Items["DelToInputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;//对于已经存在的小组id 显示
                                (inputViewMenu.Items["AddToInputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;
                            }
                            else
                            {
                                (inputViewMenu.Items["DelToInputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;//对于已经其他的小组id 隐藏
                                (inputViewMenu.Items["AddToInputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;
                            }
                        }
                    }
                }
                else if (view is InputDCAView)
                {
                }
                else if (view is InputGroupView)
                {
                }
                else if (view is OutputView)
                {
                    // The output branch repeats the input logic on outputViewMenu, whose remove
                    // entries are keyed DelFromOutputDCA and DelFromOutputGroup.
                    OutputView outputview = view as OutputView;
                    //根据此view是否有DCA来设定Del菜单项的可见
                    if (outputview.OutputDCAViewList.Count == 0)
                    {
                        outputViewMenu.Items["DelFromOutputDCA"].Enabled = false;
                        outputViewMenu.Items["AddToOutputDCA"].Enabled = true;
                        for (int i = 20; i < 24; i++)
                        {
                            (outputViewMenu.Items["DelFromOutputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;
                            (outputViewMenu.Items["AddToOutputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;
                        }
                    }
                    else
                    {
                        outputViewMenu.Items["DelFromOutputDCA"].Enabled = true;
                        // Same four-slot cap as on the input side: add is disabled once the
                        // channel sits in four DCAs.
                        outputViewMenu.Items["AddToOutputDCA"].Enabled = outputview.OutputDCAViewList.Count == 4 ? false : true;
                        int[] donedIds = outputview.OutputDCAViewList.Select(info => info.GroupID).ToArray();//获取此view上存在的小组的id列表
                        for (int i = 20; i < 24; i++)
                        {
                            if (donedIds.Contains(i))
                            {
                                (outputViewMenu.Items["DelFromOutputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;//对于已经存在的小组id 显示
                                (outputViewMenu.Items["AddToOutputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;
                            }
                            else
                            {
                                (outputViewMenu.Items["DelFromOutputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;//对于已经其他的小组id 隐藏
                                (outputViewMenu.Items["AddToOutputDCA"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;
                            }
                        }
                    }
                    //根据此view是否有Group来设定Del菜单项的可见
                    if (outputview.OutputGroupViewList.Count == 0)
                    {
                        outputViewMenu.Items["DelFromOutputGroup"].Enabled = false;
                        outputViewMenu.Items["AddToOutputGroup"].Enabled = true;
                        for (int i = 16; i < 20; i++)
                        {
                            (outputViewMenu.Items["DelFromOutputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;
                            (outputViewMenu.Items["AddToOutputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;
                        }
                    }
                    else
                    {
                        outputViewMenu.Items["DelFromOutputGroup"].Enabled = true;
                        // Same cap for output groups: four groups disable add, and fewer leave it
                        // enabled with only the free slots visible.
                        outputViewMenu.Items["AddToOutputGroup"].Enabled = outputview.OutputGroupViewList.Count == 4 ? false : true;
                        int[] donedIds = outputview.OutputGroupViewList.Select(info => info.GroupID).ToArray();//获取此view上存在的小组的id列表
                        for (int i = 16; i < 20; i++)
                        {
                            if (donedIds.Contains(i))
                            {
                                (outputViewMenu.Items["DelFromOutputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;//对于已经存在的小组id 显示
                                (outputViewMenu.Items["AddToOutputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;
                            }
                            else
                            {
                                (outputViewMenu.Items["DelFromOutputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = false;//对于已经其他的小组id 隐藏
                                (outputViewMenu.Items["AddToOutputGroup"] as uToolStripMenuItem).DropDownItems[i.ToString()].Visible = true;
                            }
                        }
                    }
                }
                else if (view is OutputDCAView)
                {
                }
            }
        }
        /// <summary>
        /// 根据某菜单项 依据某些选中的Input或者Output的话路启用和取消此菜单项所指代的小组的话路
        /// </summary>
        /// <param name="containerType">此项菜单指向的话路类别 Input还是Output</param>
        /// <param name="groupType">此菜单指向的小组类型 DCA还是Group</param>
        /// <param name="sender">调用者(菜单项，方便获取其Tag 确定具体话路)</param>
        /// <param name="Checked">启用还是取消</param>
        private static void SetChanOfGroupValue(ContainerType containerType, GroupType groupType, object sender, bool Checked)
        {
            // The Tag of the clicked slot is its GroupID from the static arrays, unboxed as an
            // int, so the Tag must stay an int. Example: item "3" under the input DCA add menu
            // carries Tag 22, so the view whose GroupID is 22 becomes the DCA whose channel flags
            // are set.
            int groupID = (int)((sender as uToolStripMenuItem).Tag);
            if (containerType == ContainerType.Input)
            {
                // Only the first match is used. If no input view has this GroupID, nothing changes
                // and the click has no effect.
                BaseView[] baseViews = InputCollectionView.InputViewAllList.Where(info => info.GroupID == groupID).ToArray();
                if (baseViews.Count() > 0)
                {
                    if (groupType == GroupType.DCA)
                    {
                        // ToList copies the selection before the loop, so the loop walks a fixed
                        // list. Each selected view is taken as an InputView, which is what a
                        // single Input ViewType selection leads to, and its ChanNumber is mapped
                        // through ViewDataService.GetInputChan to the index in the DCA's
                        // ChanValueList.
                        foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
                        {
                            (baseViews[0] as InputDCAView).DCAerViewData.DCAerParam.ChanValueList[ViewDataService.GetInputChan((view as InputView).InpViewData.ChanNumber)].Value = Checked;//设置选中话路在该DCA中的状态
                        }
                    }
                    else if (baseViews.Count() > 0 && groupType == GroupType.Group)
                    {
                        foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
                        {
                            (baseViews[0] as InputGroupView).GrouperViewData.GrouperParam.ChanValueList[ViewDataService.GetInputChan((view as InputView).InpViewData.ChanNumber)].Value = Checked;//设置选中话路在该小组中的状态
                        }
                    }
                }
                // The return ends the input case. The output branch below runs only for
                // ContainerType.Output; any other container value changes nothing.
                return;
            }
            else if (containerType == ContainerType.Output)
            {
                // The output side searches OutputCollectionView.OutputViewAllList and maps
                // channels with GetOutputChan instead of GetInputChan.
                BaseView[] baseViews = OutputCollectionView.OutputViewAllList.Where(info => info.GroupID == groupID).ToArray();
                if (baseViews.Count() > 0)
                {
                    if ( groupType == GroupType.DCA)
                    {
                        foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
                        {
                            (baseViews[0] as OutputDCAView).DCAerViewData.DCAerParam.ChanValueList[ViewDataService.GetOutputChan((view as OutputView).OutpViewData.ChanNumber)].Value = Checked;
                        }
                    }
                    else if(groupType == GroupType.Group)
                    {
                        foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
                        {
                            (baseViews[0] as OutputGroupView).GrouperViewData.GrouperParam.ChanValueList[ViewDataService.GetOutputChan((view as OutputView).OutpViewData.ChanNumber)].Value = Checked;
                        }
                    }

                }
                return;
            }
        }

        //以下是菜单对应点击事件功能处理函数
        private static void InputGroupadd_Click(object sender, EventArgs e)
        {
            // Add handlers pass true and remove handlers pass false. The container and group type
            // are fixed for each handler, while the slot comes from the sender's Tag.
            SetChanOfGroupValue(ContainerType.Input, GroupType.Group, sender, true);
        }

        private static void InputDCAadd_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Input, GroupType.DCA, sender, true);
        }

        private static void InputGroupdel_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Input, GroupType.Group, sender, false);
        }

        private static void InputDCAdel_Click(object sender, EventArgs e)
        {
           SetChanOfGroupValue(ContainerType.Input, GroupType.DCA, sender, false);
        }

        private static void OutputGroupadd_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Output, GroupType.Group, sender, true);
        }

        private static void OutputDCAadd_Click(object sender, EventArgs e)
        {
            SetChanOfGroupValue(ContainerType.Output, GroupType.DCA, sender, true);
        }

        private static void OutputGroupdel_Click(object sender, EventArgs e)
        {
        SetChanOfGroupValue(ContainerType.Output, GroupType.Group, sender, false);
        }

        private static void OutputDCAdel_Click(object sender, EventArgs e)
        {
        SetChanOfGroupValue(ContainerType.Output, GroupType.DCA, sender, false);
        }

        //删除某个小组中所有选中的话路 以及删除所有选中的小组
        private static void InputGroupDel_Click(object sender, EventArgs e)
        {
            // Distinct keeps one entry per group view, so a group is cleared only once even if it
            // appears several times in the selection.
            List<InputGroupView> list = SelectedBinding.SelectedList.Select(s => s as InputGroupView).Distinct().ToList();
            foreach (InputGroupView view in list)//对于每一个选中的小组
            {
                // Every channel in the group's AssignViewList has its flag cleared, with the index
                // found through GetInputChan as in SetChanOfGroupValue.
                foreach (InputView inputview in view.AssignViewList)//对于每一个选中的小组中的话路
                {
                    view.GrouperViewData.GrouperParam.ChanValueList[ViewDataService.GetInputChan(inputview.InpViewData.ChanNumber)].Value = false;//关闭标记
                }
                view.GrouperViewData.GrouperParam.Gain.Value = 0;//增益置零
            }
            SelectedBinding.RevertLastSelectedGroup("InputDetail");//联动细节界面
        }
        private static void InputDCADel_Click(object sender, EventArgs e)
        {
            List<InputDCAView> list = SelectedBinding.SelectedList.Select(s => s as InputDCAView).Distinct().ToList();//ToList 起复制作用  Distinct去重  Select该表投影
            foreach (InputDCAView view in list)
            {
                foreach (InputView inputview in view.AssignViewList)
                {
                    view.DCAerViewData.DCAerParam.ChanValueList[ViewDataService.GetInputChan(inputview.InpViewData.ChanNumber)].Value = false;
                }
                view.DCAerViewData.DCAerParam.Gain.Value = 100;//DCA增益复位
            }
            // Uses the same "InputDetail" key as the input group delete; the output handlers pass
            // "OutputDetail".
            SelectedBinding.RevertLastSelectedGroup("InputDetail");
        }
        private static void OutputGroupDel_Click(object sender, EventArgs e)
        {
            List<OutputGroupView> list = SelectedBinding.SelectedList.Select(s => s as OutputGroupView).Distinct().ToList();
            foreach (OutputGroupView view in list)
            {
                foreach (OutputView outputview in view.AssignViewList)
                {
                    view.GrouperViewData.GrouperParam.ChanValueList[ViewDataService.GetOutputChan(outputview.OutpViewData.ChanNumber)].Value = false;
                }
                // A cleared group gets gain 0, while a cleared DCA below gets 100, matching the
                // input side.
                view.GrouperViewData.GrouperParam.Gain.Value = 0;
            }
            SelectedBinding.RevertLastSelectedGroup("OutputDetail");
        }
        private static void OutputDCADel_Click(object sender, EventArgs e)
        {
            List<OutputDCAView> list = SelectedBinding.SelectedList.Select(s => s as OutputDCAView).Distinct().ToList();
            foreach (OutputDCAView view in list)
            {
                foreach (OutputView inputview in view.AssignViewList)
                {
                    // Channel indices come from GetOutputChan, since these are output channels.
                    view.DCAerViewData.DCAerParam.ChanValueList[ViewDataService.GetOutputChan(inputview.OutpViewData.ChanNumber)].Value = false;
                }
                view.DCAerViewData.DCAerParam.Gain.Value = 100;
            }
            SelectedBinding.RevertLastSelectedGroup("OutputDetail");

        }
        //对所有选中的话路执行隐藏
        private static void Hide_Click(object sender, EventArgs e)
        {
            List<BaseView> list = (SelectedBinding.SelectedList as IEnumerable<ISelectedable>).Cast<BaseView>().ToList();//转为基类实例 用于获取类型和ID
            foreach (BaseView view in list)
            {
                /*
                 * 右键对所有选中的话路执行隐藏
                 * 先根据ContainType获取话路所属的配置
                 * 再根据GroupID找到对应的话路配置
                 * 将该话路设为在界面中隐藏(IsVisible)
                 */
                List<ChanViewMain> tempList = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos;
                // Takes the first config whose ContainType equals the view's. ToList()[0] throws
                // ArgumentOutOfRangeException when no config matches, and the same applies to the
                // detail lookup below.
                List<ChanViewDetail> tempChanViewDetailList = tempList.Where(info => info.ContainType == view.ContainType).ToList()[0].ChanViewDetailList;
                // Only the first ChanViewDetail whose ID equals the view's GroupID is marked
                // hidden.
                tempChanViewDetailList.Where(detail => detail.ID == view.GroupID).ToList()[0].IsVisible = false;
            }
        }
        private static void Copy_Click(object sender, EventArgs e)
        {
            // Whether Copy can be clicked is decided earlier, when GetContextMenu sets the item's
            // Enabled from ClipboardOperate.CanCopy; Paste is handled the same way with CanPaste.
            ClipboardOperate.Copy();
        }
        private static void Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }

        private static void SelectAll_Click(object sender, EventArgs e)
        {
            // These are static calls on DanteMixerView, so they act the same whichever Dante view
            // opened the menu.
            DanteMixerView.SelectAll();
        }

        private static void ClearAll_Click(object sender, EventArgs e)
        {
            DanteMixerView.ClearAll();
        }

        private static void Invert_Click(object sender, EventArgs e)
        {
            DanteMixerView.Invert();
        }

        private static void Gain_Click(object sender, EventArgs e)
        {
            // Forwards to the static AllMixerView.Gain_Click without arguments; the sender is not
            // passed on.
            AllMixerView.Gain_Click();
        }

        /// <summary>
        /// Declared after the constructor, but its null initializer runs before the static
        /// constructor body, as all static field initializers do, so the menu built there is not
        /// overwritten.
        /// </summary>
        private static ContextMenuStrip allMixerViewMenu = null;
        public static ContextMenuStrip AllMixerViewMenu
        {
            get { return allMixerViewMenu; }
            private set { }
        }

        /// <summary>
        /// The same ordering rule applies. This field is assigned only in the static constructor
        /// and read by ChangeLanguage directly and by GetContextMenu through DanteViewMenu.
        /// </summary>
        private static ContextMenuStrip danteViewMenu = null;
        public static ContextMenuStrip DanteViewMenu
        {
            get { return danteViewMenu; }
            private set { }
        }
    }
}
