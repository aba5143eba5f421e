/*
 * Keeps a preset list view, its Add/Edit/Clear/Delete buttons, a name text box and a copy/paste
 * context menu in step with the panel held in PanelManager.CurrentPanel. The constructor stores
 * the controls and Init wires their events and the PanelManager events, then fills the list once.
 * Most changes end in ShowPanelPresetList, which rebuilds every row from the panel's ConfigList,
 * skips configs marked deleted and reselects the current one. Copy stores the selected configs in
 * PanelManager.SclipBordConfigs, and paste clones them into the selected slots or appends new
 * ones. The name box handlers cap a name at 13 UTF-8 bytes, sharing the handleKey flag between
 * KeyDown and KeyPress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Shingle;
using Smart.Basic.Command;
using Smart.Common.Lib;
using PanelApp.Properties;

namespace PanelApp.UserControls
{
    public class PresetListBinding
    {
        /// <summary>
        /// The limit counts UTF-8 bytes, not characters: four CJK characters take 12 bytes, so one
        /// more ASCII letter is accepted (13) and a second is refused.
        /// </summary>
        private const int MAXLENGTH_CONFIGNAME = 13;            // 预设名称长度限制，单位：字节
        /// <summary>
        /// Used to clamp pasting, to disable Add when the list reaches this many rows, and in
        /// UpdateButtonStatus.
        /// </summary>
        private const int MaxPresetCount = 255;                 // 预设数量最大限制

        private ListView listView_Configs;
        private Button button_Add;
        private Button button_Del;
        private Button button_Edit;
        private Button button_Clear;
        private TextBox textBox_ConfigName;
        private ContextMenuStrip cms_Preset;
        /// <summary>
        /// Set by the name box KeyDown when a Ctrl+V would overflow the name, and read by the
        /// KeyPress that follows, which then swallows the keystroke; each KeyDown resets it.
        /// </summary>
        private bool handleKey;    // 用于控制对于含有按键事件的键盘事件的处理

        public PresetListBinding(ListView listView, Button addButton, Button delButton, Button editButton, Button clearButton, TextBox nameTextBox, ContextMenuStrip presetCMS)
        {
            listView_Configs = listView;
            button_Add = addButton;
            button_Del = delButton;
            button_Edit = editButton;
            button_Clear = clearButton;
            textBox_ConfigName = nameTextBox;
            cms_Preset = presetCMS;
            // Init reads every field above, so it must run only after they are all assigned.
            Init();
        }

        private void Init()
        {
            //设置listview列表左边显示边距
            ImageList imgList = new ImageList();
            // A 1-pixel-wide image list adds almost no horizontal space, while its 15-pixel height
            // sets the row height.
            imgList.ImageSize = new System.Drawing.Size(1, 15);
            listView_Configs.SmallImageList = imgList;

            // 初始化预设列表包含的列
            listView_Configs.Columns.Add(Resources.PanelManagerForm_PresetList_PresetIndex, 50, HorizontalAlignment.Center);
            // The name column width is taken once from the list's width at construction and does
            // not follow later resizes.
            listView_Configs.Columns.Add(Resources.PanelManagerForm_PresetList_PresetName, listView_Configs.Width - 75);
            // Add is switched on again by the panel-changed handler called at the end of Init when
            // a panel exists.
            button_Add.Enabled = false;
            button_Del.Enabled = false;
            button_Add.Click += new EventHandler(button_Add_Click);
            button_Edit.Click += new EventHandler(button_Edit_Click);
            button_Clear.Click += new EventHandler(button_Clear_Click);
            button_Del.Click += new EventHandler(button_Del_Click);
            cms_Preset.ItemClicked += new ToolStripItemClickedEventHandler(cms_Preset_ItemClicked);
            listView_Configs.SelectedIndexChanged += new EventHandler(listBox_Configs_SelectedIndexChanged);
            listView_Configs.KeyDown += new KeyEventHandler(listView_Configs_KeyDown);
            textBox_ConfigName.KeyPress += new KeyPressEventHandler(textBox_ConfigName_uKeyPress);
            textBox_ConfigName.KeyDown += new KeyEventHandler(textBox_ConfigName_uKeyDown);
            textBox_ConfigName.MouseUp += new MouseEventHandler(textBox_ConfigName_uMouseUp);
            cms_Preset.Opening += new System.ComponentModel.CancelEventHandler(cms_Preset_Opening);
            cms_Preset.Opened += new EventHandler(cms_Preset_Opened);

            // Each of these PanelManager notifications leads to ShowPanelPresetList, directly or
            // through the panel-changed handler.
            PanelManager.CurrentPanelChanged += new EventHandler(PanelManager_CurrentPanelChanged);
            PanelManager.CurrentConfigListChanged += new EventHandler(PanelManager_CurrentConfigListChanged);
            PanelManager.SetPanelSysInfoed += new EventHandler<NetEventArgs>(PanelManager_SetPanelSysInfoed);
            PanelManager.ControlCommandListChanged += new EventHandler(PanelManager_ControlCommandListChanged);
            // When a command is dropped onto the command list, CommandList_DragDrop runs and
            // throws if no preset row is selected.
            CommandListBinding.ListViewCommandDragDrop += CommandList_DragDrop;
            PanelManager.CurrentTargetDevChanged += new EventHandler(PanelManager_CurrentTargetDevChanged);
            // Run once by hand so a panel that is already current gets its default preset, the Add
            // button state and a filled list.
            PanelManager_CurrentPanelChanged(null, EventArgs.Empty);
        }

        void PanelManager_ControlCommandListChanged(object sender, EventArgs e)
        {
            ShowPanelPresetList();
        }

        void PanelManager_SetPanelSysInfoed(object sender, NetEventArgs e)
        {
            ShowPanelPresetList();
        }

        void PanelManager_CurrentTargetDevChanged(object sender, EventArgs e)
        {
            ShowPanelPresetList();
        }

        void cms_Preset_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty list has nothing to copy or paste into, so the menu is not shown at all.
            if (listView_Configs.Items.Count == 0)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// 预设列表按键响应事件
        /// </summary>
        void listView_Configs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Ctrl+C takes the Tag configs of the selected rows, in selection order, as the
                // copy source.
                List<PanelConfig> srcConfigs = new List<PanelConfig>();
                foreach (ListViewItem item in listView_Configs.SelectedItems)
                {
                    srcConfigs.Add(item.Tag as PanelConfig);
                }
                CopyConfig(srcConfigs);
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                // Ctrl+V uses the selected rows as paste targets; see PasteConfigProc for how many
                // are replaced and added.
                List<PanelConfig> desConfigs = new List<PanelConfig>();
                foreach (ListViewItem item in listView_Configs.SelectedItems)
                {
                    desConfigs.Add(item.Tag as PanelConfig);
                }
                PasteConfigProc(desConfigs);
            }
        }

        /// <summary>
        /// 预设列表菜单弹出状态事件，用于根据具体情况使对应菜单可用
        /// </summary>
        void cms_Preset_Opened(object sender, EventArgs e)
        {
            // Item 0 is the copy entry and item 1 the paste entry, as ChangeLanguage labels them;
            // copy needs a selection and paste needs a non-empty clipboard list.
            cms_Preset.Items[0].Enabled = listView_Configs.SelectedItems.Count > 0;
            cms_Preset.Items[1].Enabled = PanelManager.SclipBordConfigs.Count > 0;
        }

        /// <summary>
        /// 预设列表菜单项单击事件
        /// </summary>
        void cms_Preset_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The selected configs are gathered before checking which entry was clicked, since
            // copy uses them as the source and paste as the targets.
            List<PanelConfig> desConfigs = new List<PanelConfig>();
            foreach (ListViewItem item in listView_Configs.SelectedItems)
            {
                desConfigs.Add(item.Tag as PanelConfig);
            }
            if (e.ClickedItem == cms_Preset.Items[0])
            {
                CopyConfig(desConfigs);
            }
            if (e.ClickedItem == cms_Preset.Items[1])
            {
                PasteConfigProc(desConfigs);
            }
        }

        /// <summary>
        /// 拷贝预设方法
        /// </summary>
        /// <param name="srcConfigs">拷贝的预设列表</param>
        private void CopyConfig(List<PanelConfig> srcConfigs)
        {
            // The old list object is emptied before the field is pointed at the caller's list.
            // Only references are stored, so changes made to a copied preset before pasting show
            // up in the paste, because cloning happens in PasteConfig.
            PanelManager.SclipBordConfigs.Clear();
            PanelManager.SclipBordConfigs = srcConfigs;
        }

        /// <summary>
        /// 粘贴预设处理方法
        /// </summary>
        /// <param name="selectedConfigs">选中要粘贴的预设列表，如果选中的预设列表个数小于剪切板中的预设列表个数，从选中的第一个预设开始依次粘贴，并新加上多出的预设个数。否则，直接把选中的预设替换掉。</param>
        private void PasteConfigProc(List<PanelConfig> selectedConfigs)
        {
            // ConfigList index of the first pasted slot; that preset becomes current when pasting
            // ends.
            int firstIndex = 0;     // 粘贴时选中列表中第一个
            int count = PanelManager.SclipBordConfigs.Count;

            // 如果粘贴需要的预设比面板可以支持的最大预设列表多，则只粘贴可以支持的最大列表数
            if (listView_Configs.Items.Count - listView_Configs.SelectedItems.Count + count > MaxPresetCount)
            {
                // Example: 250 rows, 2 selected, 10 copied gives 250 - 2 + 10 = 258 > 255, so
                // count = 255 - 250 + 2 = 7: the 2 selected presets are replaced and 5 are
                // appended. Rows count only presets not marked deleted.
                count = MaxPresetCount - listView_Configs.Items.Count + listView_Configs.SelectedItems.Count;
            }          

            // 一次性粘贴相应的预设列表
            for (int i = 0; i < count; i++)
            {
                // The new instance is used only when appending; in the replace branch it is
                // swapped for the selected config found in ConfigList.
                PanelConfig panelConfig = new PanelConfig();       // 粘贴时需要增加的预设列表的缓存
                // 如果选中预设列表小于剪切板中的列表，从选中的第一个预设开始依次粘贴
                if (selectedConfigs.Count > i)
                {
                    // If the selected config is not in ConfigList the result is null, IndexOf
                    // gives -1 and this slot is not pasted into.
                    panelConfig = PanelManager.CurrentPanel.ConfigList.FirstOrDefault(cfg => cfg == selectedConfigs[i]);
                }
                else
                {
                    // The appended placeholder carries only the name; PasteConfig below replaces
                    // it with a full copy at the same index.
                    panelConfig.Name = PanelManager.SclipBordConfigs[i].Name;
                    PanelManager.CurrentPanel.ConfigList.Add(panelConfig);
                }

                int index = PanelManager.CurrentPanel.ConfigList.IndexOf(panelConfig);
                // Only the slot filled on the first pass (i == 0) is recorded.
                firstIndex = i == 0 ? index : firstIndex;

                if (panelConfig != null)
                {
                    // PasteConfig returns a new object, so the slot now holds a different
                    // PanelConfig and anything still referring to the old one keeps the old
                    // contents.
                    PanelManager.CurrentPanel.ConfigList[index] = PasteConfig(PanelManager.SclipBordConfigs[i], PanelManager.CurrentPanel.ConfigList[index]);
                }
            }

            if (PanelManager.CurrentPanel.ConfigList.Count > 0)
            {
                // Points the panel at the new object in the first pasted slot, then rebuilds the
                // rows.
                PanelManager.CurrentPanel.CurrentConfig = PanelManager.CurrentPanel.ConfigList[firstIndex];
                ShowPanelPresetList();
            }
        }

        /// <summary>
        /// 粘贴预设方法
        /// </summary>
        /// <param name="srcConfig">剪切板中的预设</param>
        /// <param name="desConfig">预设粘贴后的目标预设</param>
        /// <returns>返回粘贴处理之后渲染出来的预设</returns>
        private PanelConfig PasteConfig(PanelConfig srcConfig, PanelConfig desConfig)
        {
            // With a null source the target comes back unchanged.
            if (srcConfig != null)
            {/*如果复制的不是空预设，则复制命令并拷贝命令之间的连接关系，在拷贝过程中，针对连接关系分两步，先将复制的控件与待拷贝的控件的ID一一对应，之后再逐一判断*/
                // The target's old hosts are discarded; only Name, IsDeleted and the hosts are
                // carried over from the source.
                desConfig = new PanelConfig();
                desConfig.Name = srcConfig.Name;
                desConfig.IsDeleted = srcConfig.IsDeleted;
                foreach (ICommandHost ch in srcConfig.HostList)
                {
                    // Null hosts and hosts with no commands are not cloned, so a link pointing to
                    // one of them finds no partner in the second pass and stays unset.
                    if (ch != null && ch.Commands.Count > 0)
                    {
                        desConfig.HostList.Add((ICommandHost)ch.Clone());
                    }
                }
                // Links are set in a second pass, after every host has been cloned, so a link can
                // find its partner whichever position it is in. Hosts are matched by ControlID,
                // and a link is only set when both ends are found. The link target is taken from
                // the pasted preset's host list.
                foreach (ICommandHost srcHost in srcConfig.HostList)
                {
                    // 针对总线的连接关系，将复制的指令源控件与要粘贴的指令源控件的ID一一对应
                    ICommandHost fromHost = srcHost.LinkHost != null ? desConfig.HostList.FirstOrDefault(host => host.ControlID == srcHost.LinkHost.ControlID) : null;
                    // When several hosts share a ControlID, FirstOrDefault always takes the first
                    // one.
                    ICommandHost desHost = desConfig.HostList.FirstOrDefault(ctrl => ctrl.ControlID == srcHost.ControlID);
                    if (fromHost != null && desHost != null)
                    {
                        desHost.LinkHost = fromHost;
                    }
                }
            }
            return desConfig;
        }

        /// <summary>
        /// 预设名称长度限制的textBox键盘事件
        /// </summary>
        private void textBox_ConfigName_uKeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character replaces any selected text, so its bytes are subtracted.
            // Example: 12 bytes typed, none selected: 'm' makes 13 and is allowed, a CJK character
            // makes 15 and is refused.
            byte[] textBoxbytes = Encoding.UTF8.GetBytes(textBox_ConfigName.Text);
            byte[] textCharBytes = Encoding.UTF8.GetBytes(e.KeyChar.ToString());
            byte[] textBoxselectBytes = Encoding.UTF8.GetBytes(textBox_ConfigName.SelectedText);
            if (textBoxbytes.Length - textBoxselectBytes.Length + textCharBytes.Length > MAXLENGTH_CONFIGNAME || handleKey)
            {
                // KeyChar 8 is Backspace, which is always let through so an over-long name can
                // still be shortened; with handleKey set, the Ctrl+V character is swallowed.
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 预设名称长度限制的键盘事件，主要是用于控制快捷键，由于按键事件的优先级比键盘事件高，所以需要添加键盘事件
        /// </summary>
        private void textBox_ConfigName_uKeyDown(object sender, KeyEventArgs e)
        {
            // Reset on every key so only the keystroke after an overflowing Ctrl+V is blocked.
            handleKey = false;
            if (e.Control && e.KeyCode == Keys.V)         // 粘贴，快捷键为"ctrl+v"
            {
                // Checked against the clipboard text, which is what Ctrl+V would insert.
                if (IsNameLengthOver())
                    handleKey = true;
            }
        }

        /// <summary>
        /// 预设名称长度限制的鼠标右键键盘事件，使右键菜单长度限制
        /// </summary>
        private void textBox_ConfigName_uMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The box's shortcut menu and shortcuts are turned off if the clipboard text would
                // push the name past the limit, so nothing can be pasted. The clipboard itself is
                // left as it is.
                string text = Clipboard.GetText();
                if (!IsNameLengthOver() && !string.IsNullOrEmpty(text))
                {
                    Clipboard.SetText(text);
                    textBox_ConfigName.ShortcutsEnabled = true;
                }
                else 
                {
                    // With an empty clipboard the paste adds 0 bytes, so shortcuts stay on unless
                    // the name is already over the limit.
                    textBox_ConfigName.ShortcutsEnabled = !IsNameLengthOver();
                }
            }
        }

        /// <summary>
        /// 判断当前textBox的长度是否超  过规定的字符数
        /// </summary>
        private bool IsNameLengthOver()
        {
            // Same sum as in KeyPress, with the clipboard text as the inserted text. Example: 10
            // bytes with 2 selected plus 6 on the clipboard gives 14 > 13, so the paste is over.
            byte[] textBoxbytes = Encoding.UTF8.GetBytes(textBox_ConfigName.Text);
            byte[] textBoxselectBytes = Encoding.UTF8.GetBytes(textBox_ConfigName.SelectedText);
            byte[] textBoxPasteBytes = Encoding.UTF8.GetBytes(Clipboard.GetText());
            if (textBoxbytes.Length - textBoxselectBytes.Length + textBoxPasteBytes.Length > MAXLENGTH_CONFIGNAME)
            {
                return true;
            }
            return false;
        }

        void PanelManager_CurrentConfigListChanged(object sender, EventArgs e)
        {
            ShowPanelPresetList();
        }

        void PanelManager_CurrentPanelChanged(object sender, EventArgs e)
        {
            // With no panel, Add stays off and the list is emptied.
            if (PanelManager.CurrentPanel != null)
            {
                if (PanelManager.CurrentPanel.ConfigList.Count == 0)
                {
                    // Ensures a current panel always shows at least one preset.
                    PanelManager.CurrentPanel.ConfigList.Add(new PanelConfig { Name = Resources.FuncTree_PresetName_Default });
                }
                button_Add.Enabled = true;
            }
            else
            {
                button_Add.Enabled = false;
            }
            ShowPanelPresetList();
        }

        /// <summary>
        /// 拖拽控制设备时，检查预设列表为空，弹出提示
        /// </summary>
        private void CommandList_DragDrop(object sender, EventArgs e)
        {
            if (listView_Configs.SelectedItems.Count == 0)
            {
                MsgBoxEx.OK(Resources.Tip_PanelManagerForm_NoPreset);
                // The exception propagates to the code that raised ListViewCommandDragDrop, which
                // does not go on past that call unless it catches it.
                throw new Exception();
            }
        }

        /// <summary>
        /// 显示预设列表
        /// </summary>
        private void ShowPanelPresetList()
        {
            // The position of the first selected row is saved before the rows are cleared; it
            // defaults to 0.
            int index = listView_Configs.SelectedIndices.Count > 0 ? listView_Configs.SelectedIndices[0] : 0;
            listView_Configs.Items.Clear();
            if (PanelManager.CurrentPanel != null)
            {
                for (int i = 0; i < PanelManager.CurrentPanel.ConfigList.Count; i++)
                {
                    PanelConfig config = PanelManager.CurrentPanel.ConfigList[i];
                    config.Name = PanelManager.CurrentPanel.ConfigList[i].Name;
                    if (!config.IsDeleted)
                    {
                        // The number shown is the ConfigList position plus one, not the row
                        // position, so deleted presets leave gaps: with entry 1 deleted out of
                        // 0..2, the rows read 1 and 3.
                        ListViewItem item = new ListViewItem(new string[] { "  " + (i + 1).ToString(), GetPresetDisplayName(config) });
                        item.Tag = config;
                        listView_Configs.Items.Add(item);
                        if (config == PanelManager.CurrentConfig)
                        {
                            item.Selected = true;
                        }
                    }
                }
                // With no current config, the saved row position is reused and clamped to the last
                // row: if row 3 of 4 rows (0-based) was selected and only 3 rows remain, row 2 is
                // selected.
                if (PanelManager.CurrentConfig == null && listView_Configs.Items.Count > 0)
                {
                    // 仅影响了预设页面的选中项
                    index = listView_Configs.Items.Count > index ? index : listView_Configs.Items.Count - 1;
                    listView_Configs.Items[index].Selected = true;     // 删除预设之后，预设列表界面没有选中项时，将index前移一项
                }
            }
            else
            {
                // With no panel there are no rows, so this resets the buttons and leaves the name
                // box empty.
                listBox_Configs_SelectedIndexChanged(null, EventArgs.Empty);
            }
            // Only exactly 255 rows disables Add here; UpdateButtonStatus uses the same limit.
            if (listView_Configs.Items.Count == MaxPresetCount)          // 预设列表最大个数为255
            {
                button_Add.Enabled = false;
            }
        }

        /// <summary>
        /// 获取预设的显示名称
        /// </summary>
        private string GetPresetDisplayName(PanelConfig config)
        {
            string displayName = string.Empty;
            if (PanelManager.CurrentPanel != null)
            {
                // Shown as the panel's system name, then '-', then the preset name.
                displayName = PanelManager.CurrentPanel.PanelRepInfo.SysCfg.Name.ToUTF8String() + "-" + config.Name;
            }
            else
            {
                displayName = config.Name;
            }
            if (config.HostList.Count == 0)
            {
                // Presets without hosts get the empty tag appended.
                displayName += " [" + Resources.PanelManagerForm_PresetEmpty + "]";
            }
            return displayName;
        }

        /// <summary>
        /// 添加预设
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel == null)
                return;
            // An empty name only shows the message and adds nothing.
            if (!string.IsNullOrEmpty(textBox_ConfigName.Text))
            {
                PanelConfig config = new PanelConfig();
                PanelManager.CurrentPanel.ConfigList.Add(config);
                config.IsDeleted = false;
                config.Name = textBox_ConfigName.Text;
                // CurrentConfig is set before the list-change notice so that a rebuild of the rows
                // selects the new preset.
                PanelManager.CurrentConfig = config;
                PanelManager.CurrentPanel.OnConfigListChanged(EventArgs.Empty);
            }
            else
            {
                MsgBoxEx.OK(Resources.Tip_PresetNameEmpty);
            }
        }

        /// <summary>
        /// 编辑预设
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {
            // Renames PanelManager.CurrentConfig, then rewrites the name cell of the first
            // selected row without a full rebuild.
            if (!string.IsNullOrEmpty(textBox_ConfigName.Text) && listView_Configs.SelectedItems.Count > 0)
            {
                if (PanelManager.CurrentPanel != null)
                {
                    PanelManager.CurrentConfig.Name = textBox_ConfigName.Text;
                    listView_Configs.SelectedItems[0].SubItems[1].Text = GetPresetDisplayName(PanelManager.CurrentConfig);
                    PanelManager.CurrentPanel.OnConfigListChanged(EventArgs.Empty);
                }
            }
            else
            {
                MsgBoxEx.OK(Resources.Tip_PresetNameEmpty);
            }
        }

        /// <summary>
        /// 清空预设内所有的指令
        /// </summary>
        private void button_Clear_Click(object sender, EventArgs e)
        {
            // Clearing keeps the presets but empties their hosts; only the current preset is
            // reloaded onto the panel so its controls disappear too.
            if (listView_Configs.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in listView_Configs.SelectedItems)
                {
                    PanelConfig config = item.Tag as PanelConfig;
                    config.HostList.Clear();
                    if (config == PanelManager.CurrentConfig)
                    {
                        PanelManager.CurrentPanel.LoadConfig(config);      // 删除所有控件
                        PanelManager.CurrentPanel.OnCurrentConfigChanged(EventArgs.Empty);
                    }
                }
                ShowPanelPresetList();
            }
        }

        /// <summary>
        /// 删除预设
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            if (listView_Configs.SelectedItems.Count > 0)
            {
                // Rows are visited from last to first. A selected row is removed from ConfigList
                // only when it is the last remaining row; any other is just emptied. Example: with
                // 5 rows and rows 2 and 4 selected, row 4 is removed and row 2 is emptied; with
                // rows 3 and 4 selected, both are removed.
                int deletedIndex = listView_Configs.SelectedItems[0].Index;
                int hasDeletedCount = 0;        // 用于判断删除的预设个数
                for (int i = listView_Configs.SelectedItems.Count - 1; i >= 0; i--)
                {
                    ListViewItem item = listView_Configs.SelectedItems[i];
                    PanelConfig config = item.Tag as PanelConfig;
                    // Items is not rebuilt during the loop, so the removed count is subtracted to
                    // find the current last row.
                    bool isLastItem = item.Index == listView_Configs.Items.Count - hasDeletedCount - 1;

                    if (isLastItem)
                    {
                        PanelManager.CurrentPanel.ConfigList.Remove(config);
                        hasDeletedCount++;
                    }
                    else
                    {
                        config.HostList.Clear();
                        if (config == PanelManager.CurrentConfig)
                        {
                            PanelManager.CurrentPanel.LoadConfig(config);      // 删除所有控件
                            PanelManager.CurrentPanel.OnCurrentConfigChanged(EventArgs.Empty);
                        }
                    }
                }
                //删除之后剩下预设的长度
                int lastLength = listView_Configs.Items.Count - hasDeletedCount;
                // Tip：删除几个预设之后，研究此刻预设列表的长度 lastLength，通过删除之前选中的序列 deletedIndex与之比较，以
                // 确定删除之后选中的序列index，这相当于一个光标；如果之前删除的那一行是预设列表的最后一列，
                // 那么删除之后，光标定位即成了当前预设列表最后一行
                int index = Math.Min(deletedIndex, lastLength - 1);
                // index counts the rows left after deletion: deleting rows 3 and 4 of 5 gives
                // Min(3, 2) = 2, so Items is read only after this notice.
                PanelManager.CurrentPanel.OnConfigListChanged(EventArgs.Empty);
                // index is -1 only when no rows remain, and then no preset is current.
                PanelManager.CurrentConfig = index == -1 ? null : listView_Configs.Items[index].Tag as PanelConfig;

                if (listView_Configs.Items.Count > 0)
                {
                    listView_Configs.Items[index].Selected = true;     // 删除预设之后，预设列表界面没有选中项时，将index前移一项
                }
                // Buttons are refreshed only when at least one preset was actually removed.
                if (hasDeletedCount > 0)
                {
                    UpdateButtonStatus();
                }
            }
        }

        /// <summary>
        /// 保存当前预设
        /// </summary>
        public bool SaveCurrentPreset()
        {
            // CurrentPanel is used without a check, so a panel must be current; the result is
            // always true.
            PanelManager.CurrentPanel.SaveCurrentConfig();
            return true;
        }


        /// <summary>
        /// 选中预设，切换菜单
        /// </summary>
        private void listBox_Configs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Updated first, which also clears the name box when nothing is selected.
            UpdateButtonStatus();
            if (listView_Configs.SelectedItems.Count > 0)
            {
                PanelConfig config = listView_Configs.SelectedItems[0].Tag as PanelConfig;
                bool hasExistCurPanel = config != null;
                // config is null when the row's Tag is not a PanelConfig; the name box is then
                // emptied.
                PanelManager.CurrentPanel.CurrentConfig = config;
                if (hasExistCurPanel)
                {
                    textBox_ConfigName.Text = config.Name;
                }
                else
                {
                    textBox_ConfigName.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 根据状态更新按钮
        /// </summary>
        private void UpdateButtonStatus()
        {
            // In simulation all four buttons are off whatever the selection.
            if (SimulationControl.IsSimulation)          // 模拟界面按钮不可用
            {
                button_Add.Enabled = false;
                button_Edit.Enabled = false;
                button_Clear.Enabled = false;
                button_Del.Enabled = false;
            }
            else
            {
                // Edit needs exactly one selected row, because it renames a single preset.
                button_Add.Enabled = PanelManager.CurrentPanel != null && listView_Configs.Items.Count < MaxPresetCount;
                button_Edit.Enabled = listView_Configs.SelectedItems.Count == 1;
                button_Clear.Enabled = listView_Configs.SelectedItems.Count > 0;
                button_Del.Enabled = listView_Configs.SelectedItems.Count > 0;
                // The name box keeps its text only while a row is selected.
                textBox_ConfigName.Text = listView_Configs.SelectedItems.Count > 0 ? textBox_ConfigName.Text : string.Empty;
            }
        }

        /// <summary>
        /// Public entry for the owner to refresh the button states, for example after the
        /// simulation state changes.
        /// </summary>
        public void UpdateUIStatus()
        {
            UpdateButtonStatus();
        }

        public void ChangeLanguage()
        {
            // Assumes two columns and the copy and paste entries at menu positions 0 and 1; the
            // list is then rebuilt so the empty-preset tag appears in the new language.
            listView_Configs.Columns[0].Text = Resources.PanelManagerForm_PresetList_PresetIndex;
            listView_Configs.Columns[1].Text = Resources.PanelManagerForm_PresetList_PresetName;
            cms_Preset.Items[0].Text = Resources.PanelManagerForm_CopyPreset;
            cms_Preset.Items[1].Text = Resources.PanelManagerForm_PastePreset;
            ShowPanelPresetList();
        }
    }
}
