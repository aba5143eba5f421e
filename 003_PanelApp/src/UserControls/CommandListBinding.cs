/*
 * Keeps a list view of command bindings, and its delete, link and LED colour buttons, in step with
 * the panel manager's current panel, config and control. The constructor stores the controls, and
 * Init hides or disables the buttons, wires the UI events and subscribes to three static
 * PanelManager events. Each of those events ends in ShowBindList, which picks one of four list
 * layouts by whether a config and a control are current, then calls UpdateButtonStatus. Dragging a
 * TreeNode onto the list adds commands through AddBindCommand, and the delete button removes them;
 * both edit the current control host's Commands list and rebuild the view. SortBySubItem orders
 * rows by zero-width leading key columns, which are removed again after sorting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Smart.Basic.Command;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using PanelApp.Service;
using Smart.Common.Lib;
using PanelApp.Properties;
using Smart.Basic;

namespace PanelApp.UserControls
{
    /// <summary>
    /// 将面板中的命令与控件进行绑定。
    /// 协议的文本化，以及协议的码值与文本对应。
    /// </summary>
    public class CommandListBinding
    {
        /// <summary>
        /// Prefix joined with a LedStatus name, or with "On", to form the resource key that
        /// GetLedStatusString looks up.
        /// </summary>
        private const string LedStatusRes = "LedStatus_";
        private ListView listView_Bindings;
        private Button button_Delete;
        private Button button_Link;
        private Label label_LedSetting;
        private Button button_LinkBlueRed;
        private Button button_LinkRedBlue;
        private Button button_LinkBlue;
        private Button button_LinkRed;

        /// <summary>
        /// Static handler raised with a null sender at the start of every drop on the list, before
        /// the dropped data is checked.
        /// </summary>
        public static EventHandler ListViewCommandDragDrop;

        /// <summary>
        /// 将面板中的命令与控件进行绑定。
        /// 协议的文本化，以及协议的码值与文本对应。
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="delButton"></param>
        /// <param name="linkButton"></param>
        /// <param name="ledSettingLabel"></param>
        /// <param name="blueRedButton"></param>
        /// <param name="redBlueButton"></param>
        /// <param name="blueButton"></param>
        /// <param name="redButton"></param>
        public CommandListBinding(ListView listView, Button delButton, Button linkButton,
            Label ledSettingLabel, Button blueRedButton, Button redBlueButton,
            Button blueButton, Button redButton)
        {
            this.listView_Bindings = listView;
            this.button_Delete = delButton;
            this.button_Link = linkButton;
            this.label_LedSetting = ledSettingLabel;
            this.button_LinkBlueRed = blueRedButton;
            this.button_LinkRedBlue = redBlueButton;
            this.button_LinkBlue = blueButton;
            this.button_LinkRed = redButton;
            // Init must run after every field is assigned, because it dereferences all of them.
            Init();
        }
        /// <summary>
        /// 初始化。
        /// </summary>
        private void Init()
        {
            ImageList il = new ImageList(); //用来使行距变大的东西
            // Items never set an ImageIndex, so only the 15-pixel height of this list matters, and
            // it sets the minimum row height.
            il.ImageSize = new Size(1, 15);
            listView_Bindings.SmallImageList = il;

            // Start state: nothing can be deleted and the link and colour controls are hidden
            // until UpdateButtonStatus runs after the first refresh.
            button_Delete.Enabled = false;
            button_Link.Visible = false;
            label_LedSetting.Visible = false;
            button_LinkBlueRed.Visible = false;
            button_LinkRedBlue.Visible = false;
            button_LinkBlue.Visible = false;
            button_LinkRed.Visible = false;

            button_Delete.Click += new EventHandler(button_Delete_Click);
            button_Link.Click += new EventHandler(button_Link_Click);
            button_LinkBlueRed.Click += new EventHandler(button_LinkBlueRed_Click);
            button_LinkRedBlue.Click += new EventHandler(button_LinkRedBlue_Click);
            button_LinkBlue.Click += new EventHandler(button_LinkBlue_Click);
            button_LinkRed.Click += new EventHandler(button_LinkRed_Click);
            listView_Bindings.DragDrop += new DragEventHandler(listView_Bindings_DragDrop);
            listView_Bindings.DragEnter += new DragEventHandler(listView_Bindings_DragEnter);
            listView_Bindings.SelectedIndexChanged += new EventHandler(listView_Bindings_SelectedIndexChanged);

            // These three handlers drive every automatic refresh of the list; PanelManager keeps
            // this instance reachable through them.
            Smart.Basic.Shingle.PanelManager.CurrentPanelChanged += new EventHandler(PanelManager_CurrentPanelChanged);
            Smart.Basic.Shingle.PanelManager.CurrentConfigChagned += new EventHandler(PanelManager_CurrentConfigChagned);
            Smart.Basic.Shingle.PanelManager.CurrentControlChagned += new EventHandler(PanelManager_CurrentControlChagned);
        }

        /// <summary>
        /// Links the selected command to the current control's LinkHost. The lit state is always
        /// Blue, and the unlit state is Red when the linked host is a Button and Off otherwise. On
        /// success the list is rebuilt unsorted so the row text shows the new colours.
        /// </summary>
        private void button_Link_Click(object sender, EventArgs e)
        {
            if (Smart.Basic.Shingle.PanelManager.CurrentControl != null && Smart.Basic.Shingle.PanelManager.CurrentControl.Host.LinkHost != null)
            {
                if (listView_Bindings.SelectedItems.Count > 0)
                {
                    var sample = listView_Bindings.SelectedItems[0].Tag as ICommand;
                    var ledStatus = Smart.Basic.Shingle.PanelManager.CurrentControl.Host.LinkHost.ControlType == ZenriLor.ControlType.Button ?    //如果 关联控件为按钮
                        ZenriLor.LedStatus.Red :    //则 关断时(LinkHost) 为 红
                        ZenriLor.LedStatus.Off; //否则 关断时(LinkHost) 为 灭
                    var b = LinkCommandService.LinkCommand(Smart.Basic.Shingle.PanelManager.CurrentControl, sample, ZenriLor.LedStatus.Blue, ledStatus);
                    if (b == true)
                    {
                        // The index is read before the rebuild, because ShowCurrentControlBindList
                        // clears Items and, with a null sorter, selects the last row. Example:
                        // with three rows and row 1 selected, the rebuild selects row 2, and the
                        // next two lines move the selection back to row 1.
                        var selectIndex = listView_Bindings.SelectedIndices[0];

                        ShowCurrentControlBindList(null);
                        listView_Bindings.SelectedItems.Clear();
                        listView_Bindings.Items[selectIndex].Selected = true;
                    }
                }
            }
        }
        /// <summary>
        /// Each of the four colour buttons passes a fixed on/off pair to SetLedColor: blue/red,
        /// red/blue, blue/off and red/off.
        /// </summary>
        private void button_LinkBlueRed_Click(object sender, EventArgs e)
        {
            SetLedColor(ZenriLor.LedStatus.Blue, ZenriLor.LedStatus.Red);
        }
        private void button_LinkRedBlue_Click(object sender, EventArgs e)
        {
            SetLedColor(ZenriLor.LedStatus.Red, ZenriLor.LedStatus.Blue);
        }
        private void button_LinkBlue_Click(object sender, EventArgs e)
        {
            SetLedColor(ZenriLor.LedStatus.Blue, ZenriLor.LedStatus.Off);
        }
        private void button_LinkRed_Click(object sender, EventArgs e)
        {
            SetLedColor(ZenriLor.LedStatus.Red, ZenriLor.LedStatus.Off);
        }
        /// <summary>
        /// Sets the two colours on the object returned by the selected command's GetParam. Commands
        /// whose param is not a GetCommandParam are left as they are. The host must be an LED or a
        /// Button, although UpdateButtonStatus shows these buttons only for Button hosts.
        /// </summary>
        private void SetLedColor(ZenriLor.LedStatus onColor, ZenriLor.LedStatus offColor)
        {
            if (Smart.Basic.Shingle.PanelManager.CurrentControl != null && listView_Bindings.SelectedItems.Count > 0)
            {
                if (Smart.Basic.Shingle.PanelManager.CurrentControl.Host.ControlType == ZenriLor.ControlType.LED
                    || Smart.Basic.Shingle.PanelManager.CurrentControl.Host.ControlType == ZenriLor.ControlType.Button)
                {
                    var sample = listView_Bindings.SelectedItems[0].Tag as ICommand;
                    var param = sample.GetParam() as GetCommandParam;
                    if (param == null)
                        return;
                    param.OnColor = onColor;
                    param.OffColor = offColor;

                    // The rebuild reruns GetLinkCommandText, so the row text picks up the new
                    // colour pair; the reselect restores the row position as in button_Link_Click.
                    var selectIndex = listView_Bindings.SelectedIndices[0];

                    ShowCurrentControlBindList(null);
                    listView_Bindings.SelectedItems.Clear();
                    listView_Bindings.Items[selectIndex].Selected = true;
                }
            }
        }
        private void LinkCommand()
        {

        }

        /// <summary>
        /// Every selection change re-evaluates which buttons are shown and enabled.
        /// </summary>
        private void listView_Bindings_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtonStatus();
        }

        private void PanelManager_CurrentControlChagned(object sender, EventArgs e)
        {
            ShowBindList();
        }

        /// <summary>
        /// In simulation mode every action button is disabled and visibility is left untouched.
        /// Otherwise Link is shown only when the current control has a LinkHost. It is hidden again
        /// when the first selected command has a SetCommandParam with the Pulse algorithm or a
        /// camera-preset set or get message type.
        /// </summary>
        private void UpdateButtonStatus()
        {
            if (Smart.Basic.Shingle.SimulationControl.IsSimulation)
            {
                button_Delete.Enabled = false;
                button_Link.Enabled = false;
                button_LinkBlueRed.Enabled = false;
                button_LinkRedBlue.Enabled = false;
                button_LinkBlue.Enabled = false;
                button_LinkRed.Enabled = false;
            }
            else
            {
                button_Link.Visible = Smart.Basic.Shingle.PanelManager.CurrentControl != null && Smart.Basic.Shingle.PanelManager.CurrentControl.Host.LinkHost != null;
                if (listView_Bindings.SelectedItems.Count > 0)
                {
                    // Only the first selected row decides whether Link stays visible.
                    var cmd = listView_Bindings.SelectedItems[0].Tag as ICommand;
                    SetCommandParam setParam = cmd.GetParam() as SetCommandParam;
                    if (setParam != null)
                    {
                        if (setParam.Algo == ZenriLor.Algorithm.Pulse
                            || setParam.MsgType == ZenriLor.Protocal.eInfoType.ProtSetCamPreset
                            || setParam.MsgType == ZenriLor.Protocal.eInfoType.ProtGetCamPreset)
                        {
                            button_Link.Visible = false;
                        }
                    }
                }
                button_Delete.Enabled = listView_Bindings.SelectedItems.Count > 0 && Smart.Basic.Shingle.PanelManager.CurrentControl != null;
                // Link needs exactly one selected row, while Delete accepts several.
                button_Link.Enabled = button_Link.Visible && listView_Bindings.SelectedItems.Count == 1;

                // Only the Button type counts here. LED hosts keep the colour
                // buttons hidden.
                bool isButton = Smart.Basic.Shingle.PanelManager.CurrentControl != null && Smart.Basic.Shingle.PanelManager.CurrentControl.Host.ControlType == ZenriLor.ControlType.Button;
                // Example: a Button host with one selected row makes the colour buttons visible
                // and enabled; with no row selected they stay visible but disabled.
                bool b = isButton && button_Delete.Enabled;
                label_LedSetting.Visible = isButton;
                button_LinkBlueRed.Visible = isButton;
                button_LinkRedBlue.Visible = isButton;
                button_LinkBlue.Visible = isButton;
                button_LinkRed.Visible = isButton;

                button_LinkBlueRed.Enabled = b;
                button_LinkRedBlue.Enabled = b;
                button_LinkBlue.Enabled = b;
                button_LinkRed.Enabled = b;
            }
        }

        /// <summary>
        /// A config switch changes which layout and hosts ShowBindList uses.
        /// </summary>
        private void PanelManager_CurrentConfigChagned(object sender, EventArgs e)
        {
            ShowBindList();
        }

        private void PanelManager_CurrentPanelChanged(object sender, EventArgs e)
        {
            // Commands are refilled before listing, so the rebuilt rows use text from the
            // refreshed panel.
            ChangeCommandsLanguage();
            ShowBindList();
        }

        /// <summary>
        /// Rebuilds the list for the current selection. With a config and a control current, the
        /// control's commands are sorted by target and then sort index. With only a config current,
        /// every host's commands are sorted by control ID, target and sort index. Without a config,
        /// the two all-config layouts are used and no sorter is assigned.
        /// </summary>
        private void ShowBindList()
        {
            listView_Bindings.Items.Clear();
            listView_Bindings.Columns.Clear();

            IComparer sorter = null;
            if (Smart.Basic.Shingle.PanelManager.CurrentPanel != null)
            {
                if (Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentConfig != null)
                {
                    if (Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl != null)
                    {
                        // These are indices of the hidden sub-items that
                        // ShowCurrentControlBindList fills before the text column.
                        int[] colName = { 0, 1 };  //0: 目标, 1: 命令序列号.
                        sorter = new SortBySubItem(colName, true);
                        ShowCurrentControlBindList(sorter);
                    }
                    else
                    {
                        int[] colName = { 0, 1, 2 };  //0: 控件ID, 1: 目标, 2: 命令序列号.
                        sorter = new SortBySubItem(colName, true);
                        ShowCurrentConfigBindList(sorter);
                    }
                }
                else
                {
                    if (Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl != null)
                        ShowAllConfigCurrentControlBindList();
                    else
                        ShowAllConfigAllControlBindList();
                }
            }

            // The sorted layouts select nothing themselves, so the first row is chosen here; an
            // existing selection is kept.
            if (listView_Bindings.Items.Count > 0 && listView_Bindings.SelectedItems.Count == 0)
            {
                listView_Bindings.Items[0].Selected = true;
            }

            // Button state comes last because it depends on the selection just made.
            UpdateButtonStatus();
        }


        /// <summary>
        /// 展现指定控件的绑定。
        /// </summary>
        private void ShowCurrentControlBindList(IComparer listViewItemSorter)
        {
            // Builds two zero-width key columns (target and sort index) and one visible text
            // column, then adds one row per command in the host's Commands order. It sorts with
            // the given comparer and then removes the two key columns. Each row's Tag keeps its
            // ICommand for the link, colour and delete handlers.
            if (Smart.Basic.Shingle.PanelManager.CurrentPanel != null && Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl != null)
            {
                List<ICommand> list = (Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl.Host as BaseCommandHost).Commands;
                listView_Bindings.Items.Clear();
                listView_Bindings.Columns.Clear();
                listView_Bindings.Columns.Add("", 0);
                listView_Bindings.Columns.Add("", 0);
                listView_Bindings.Columns.Add(Resources.PanelManagerForm_CommandList_CommandItem, listView_Bindings.Width - 25);
                for (int i = 0; i < list.Count; i++)
                {
                    string text = GetCommandText(list[i]);
                    // The command's own text is followed by its LED or linked colour pair, if any.
                    text += GetLinkCommandText(Smart.Basic.Shingle.PanelManager.CurrentControl.Host, list[i]);
                    var listViewItem = new ListViewItem(new string[] 
                    { 
                        list[i].Target.ToString(),
                        GetSortIndexProc(list[i]).ToString(),
                        text,
                    });
                    listViewItem.Tag = list[i];
                    listView_Bindings.Items.Add(listViewItem);
                }
                // With a null sorter the rows keep Commands order; the link, colour and add paths
                // rely on this.
                listView_Bindings.ListViewItemSorter = listViewItemSorter;
                listView_Bindings.Sort();
                listView_Bindings.Columns.RemoveAt(0);
                listView_Bindings.Columns.RemoveAt(0);
                // Unsorted rebuilds select the last row, which in Commands order is the host's
                // last command.
                if (listViewItemSorter == null && listView_Bindings.Items.Count > 0)
                {
                    listView_Bindings.Items[listView_Bindings.Items.Count - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Returns text only for LED and Button types; any other type gives an empty string. For an
        /// LED, the non-Off side is shown as the generic "On" key instead of its colour. Examples:
        /// a Button with Blue/Red looks up LedStatus_Blue and LedStatus_Red; an LED with Blue/Off
        /// looks up LedStatus_On and LedStatus_Off; an LED with Off/Blue looks up LedStatus_Off and
        /// LedStatus_On.
        /// </summary>
        private string GetLedStatusString(ZenriLor.LedStatus onColor, ZenriLor.LedStatus offColor, ZenriLor.ControlType ctrlType)
        {
            string desc = string.Empty;
            if (ctrlType == ZenriLor.ControlType.LED || ctrlType == ZenriLor.ControlType.Button)
            {
                string onStr = string.Empty;
                string offStr = string.Empty;
                if (onColor == ZenriLor.LedStatus.Off)
                {
                    // Joining with the enum uses its name, so Off gives the key LedStatus_Off.
                    onStr = Resources.ResourceManager.GetString(LedStatusRes + onColor);
                    offStr = Resources.ResourceManager.GetString(LedStatusRes + (ctrlType == ZenriLor.ControlType.LED ? "On" : offColor.ToString()));
                }
                else
                {
                    onStr = Resources.ResourceManager.GetString(LedStatusRes + (ctrlType == ZenriLor.ControlType.LED ? "On" : onColor.ToString()));
                    offStr = Resources.ResourceManager.GetString(LedStatusRes + offColor);
                }
                desc = string.Format(Resources.PanelManagerForm_LedColor, onStr, offStr);
            }
            return desc;
        }

        private string GetCommandText(ICommand cmd)
        {
            string text = cmd.ToString();
            return text;
        }

        /// <summary>
        /// Picks colour text in three steps. First, an LED or Button host shows the colours from
        /// its own command's GetCommandParam. Failing that, a DisplayCommandHost LinkHost whose
        /// Command is the same type as cmd shows the linked get param's colours, swapped in some
        /// cases. Otherwise the result is empty.
        /// </summary>
        private string GetLinkCommandText(ICommandHost host, ICommand cmd)
        {
            string desc = string.Empty;
            if (host.ControlType == ZenriLor.ControlType.LED || host.ControlType == ZenriLor.ControlType.Button)
            {
                var myParam = cmd.GetParam() as GetCommandParam;
                if (myParam != null)
                {
                    desc = GetLedStatusString(myParam.OnColor, myParam.OffColor, host.ControlType);
                    return desc;
                }
            }

            var linkHost = host.LinkHost as DisplayCommandHost;
            if (linkHost != null && linkHost.Command != null &&
                linkHost.Command.IsSameType(cmd))
            {
                var getParam = linkHost.Command.GetParam();
                // Only linked commands with a GetCommandParam give text; others fall through to
                // the empty result.
                if (getParam is GetCommandParam)
                {
                    //针对以“开启或者关闭”作为实际含义的下行命令，做特殊处理。
                    if (getParam is NotifyGetParam && cmd.GetParam() is NotifySetParam)
                    {
                        var setParam1 = cmd.GetParam() as NotifySetParam;
                        var getParam1 = getParam as NotifyGetParam;
                        // A swap happens when the set command's first value and the linked get
                        // value convert to different booleans. Example: get Value true with
                        // OnColor Blue and OffColor Red, and a set value of false, calls
                        // GetLedStatusString(Red, Blue), so a Button shows red as lit and blue as
                        // unlit.
                        if (Convert.ToBoolean((setParam1.Values as object[])[0]) != Convert.ToBoolean(getParam1.Value))
                        {
                            desc = GetLedStatusString(getParam1.OffColor, getParam1.OnColor, linkHost.ControlType);
                            return desc;
                        }
                    }
                    else if (getParam is TelGetParam && cmd.GetParam() is TelSetParam)
                    {
                        var setParam1 = cmd.GetParam() as TelSetParam;
                        var getParam1 = getParam as TelGetParam;
                        if (Convert.ToBoolean((setParam1.Values as object[])[0]) != Convert.ToBoolean(getParam1.Value))
                        {
                            desc = GetLedStatusString(getParam1.OffColor, getParam1.OnColor, linkHost.ControlType);
                            return desc;
                        }
                    }
                    else if (getParam is AllMuteGetParam && cmd.GetParam() is AllMuteSetParam)
                    {
                        var setParam1 = cmd.GetParam() as AllMuteSetParam;
                        var getParam1 = getParam as AllMuteGetParam;
                        if (Convert.ToBoolean((setParam1.Values as object[])[0]) != Convert.ToBoolean(getParam1.Value))
                        {
                            desc = GetLedStatusString(getParam1.OffColor, getParam1.OnColor, linkHost.ControlType);
                            return desc;
                        }
                    }
                    else if (getParam is PanelTalkGetParam && cmd.GetParam() is PanelTalkSetParam)
                    {
                        var setParam = cmd.GetParam() as PanelTalkSetParam;
                        var getParam1 = getParam as PanelTalkGetParam;
                        var values = getParam1.ToParamStruct();
                        // Unlike the three cases above, this one ignores the set command's values
                        // and swaps whenever the first element of the get param's first
                        // down-command struct converts to false.
                        if (Convert.ToBoolean(((ZenriLor.Panel_DownCommand_t)values[0]).Value[0]) == false)
                        {
                            desc = GetLedStatusString(getParam1.OffColor, getParam1.OnColor, linkHost.ControlType);
                            return desc;
                        }
                    }

                    // Reached when no swap case returned, so the linked command's colours are
                    // shown in their own order.
                    var myParam = getParam as GetCommandParam;
                    desc = GetLedStatusString(myParam.OnColor, myParam.OffColor, linkHost.ControlType);
                }
            }

            return desc;
        }

        /// <summary>
        /// Adding 1000 gives sort keys of equal digit count while the service's index stays between
        /// 0 and 8999. The textual comparison in SortBySubItem then matches numeric order: 1002
        /// sorts before 1010, whereas "2" against "10" would not.
        /// </summary>
        private int GetSortIndexProc(ICommand cmd)
        {
            return 1000 + FuncProcessService.GetSortIndex(cmd);
        }

        /// <summary>
        /// 展现指定配置文件的绑定。
        /// </summary>
        private void ShowCurrentConfigBindList(IComparer listViewItemSorter)
        {
            // Builds three zero-width key columns (control ID, target and sort index), a 90-pixel
            // control-name column and the command column. It adds one row per command of every
            // host in the current config. Control IDs are compared as text, so ID 10 sorts before
            // ID 9. The colour text comes from each row's own host.
            if (Smart.Basic.Shingle.PanelManager.CurrentPanel != null && Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentConfig != null)
            {
                listView_Bindings.Items.Clear();
                listView_Bindings.Columns.Clear();
                listView_Bindings.Columns.Add("", 0);
                listView_Bindings.Columns.Add("", 0);
                listView_Bindings.Columns.Add("", 0);
                listView_Bindings.Columns.Add(Resources.PanelManagerForm_CommandList_ControlName, 90);
                listView_Bindings.Columns.Add(Resources.PanelManagerForm_CommandList_CommandItem, listView_Bindings.Width - 115);
                
                foreach (var host in Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentConfig.HostList)
                {
                    listView_Bindings.Items.AddRange(host.Commands
                        .Select(cmd => new ListViewItem(
                            new string[] {host.ControlID.ToString(),
                                          cmd.Target.ToString(),
                                          GetSortIndexProc(cmd).ToString(),
                                          host.ControlName, 
                                          GetCommandText(cmd) + GetLinkCommandText(host, cmd)})
                              { Tag = cmd })
                        .ToArray());
                }

                listView_Bindings.ListViewItemSorter = listViewItemSorter;
                listView_Bindings.Sort();
                listView_Bindings.Columns.RemoveAt(0);
                listView_Bindings.Columns.RemoveAt(0);
                listView_Bindings.Columns.RemoveAt(0);
            }
        }

        /// <summary>
        /// 展现全部配置文件（针对当前控件）的绑定。
        /// </summary>
        private void ShowAllConfigCurrentControlBindList()
        {
            // Lists the current control's commands from every config, with a hidden config-name
            // column and the command text. A config contributes only when one of its hosts is ==
            // the current control's host. No colour text is added and no sorter is assigned.
            if (Smart.Basic.Shingle.PanelManager.CurrentPanel != null && Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl != null)
            {
                listView_Bindings.Items.Clear();
                listView_Bindings.Columns.Clear();
                listView_Bindings.Columns.Add("", 0);
                listView_Bindings.Columns.Add(Resources.PanelManagerForm_CommandList_CommandItem, listView_Bindings.Width - 110);
                foreach (var config in Smart.Basic.Shingle.PanelManager.CurrentPanel.ConfigList)
                {
                    foreach (var host in config.HostList)
                    {
                        if (host == Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl.Host)
                        {
                            listView_Bindings.Items.AddRange(host.Commands
                                .Select(cmd => new ListViewItem(new string[] {config.Name, GetCommandText(cmd)}){ Tag = cmd})
                                 .ToArray());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 展现全部配置文件（不区分控件）的绑定。
        /// </summary>
        private void ShowAllConfigAllControlBindList()
        {
            // Shows one row per host per config: a hidden config name, the control name and all
            // its commands joined by commas. These rows carry no Tag.
            if (Smart.Basic.Shingle.PanelManager.CurrentPanel != null)
            {
                listView_Bindings.Items.Clear();
                listView_Bindings.Columns.Clear();
                listView_Bindings.Columns.Add("", 0);
                listView_Bindings.Columns.Add(Resources.PanelManagerForm_CommandList_ControlName, 90);
                listView_Bindings.Columns.Add(Resources.PanelManagerForm_CommandList_CommandItem, listView_Bindings.Width - 195);
                foreach (var config in Smart.Basic.Shingle.PanelManager.CurrentPanel.ConfigList)
                {
                    foreach (var host in config.HostList)
                    {
                        var cmdText = string.Join(",", host.Commands
                                .Select(cmd => cmd.ToString())
                                .ToArray());
                        listView_Bindings.Items.Add(new ListViewItem(new string[] {
                            config.Name, host.ControlName, cmdText}));
                    }
                }
            }
        }

        /// <summary>
        /// 添加命令。
        /// </summary>
        /// <param name="node"></param>
        public void AddBindCommand(TreeNode node)
        {
            // Needs a current panel and control. A current target device with Index -1 stops the
            // add with a message, while a null target device lets it pass.
            if (Smart.Basic.Shingle.PanelManager.CurrentPanel != null && Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl != null)
            {
                if (Smart.Basic.Shingle.PanelManager.CurrentTargetDev != null && Smart.Basic.Shingle.PanelManager.CurrentTargetDev.Index == -1)
                {
                    MsgBoxEx.OK(Resources.Tip_TargetNotLink);
                    return;
                }

                // FuncProcessService interprets the node; only a true result triggers the rebuild,
                // which selects the last row.
                bool b = FuncProcessService.ProcessFunc(node);
                if(b == true)
                {
                    ShowCurrentControlBindList(null);
                    // true means a single remaining row marks the list's step from empty to
                    // non-empty.
                    RefreshEmptyPreset(true);
                }
            }
        }

        private void listView_Bindings_DragDrop(object sender, DragEventArgs e)
        {
            // Raised before the data is inspected, so listeners hear about every drop, including
            // drops without a TreeNode.
            EventHelper.RaiseNetEvent(ListViewCommandDragDrop, null, EventArgs.Empty);
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                AddBindCommand((TreeNode)e.Data.GetData(typeof(TreeNode)));
            }
        }
        private void listView_Bindings_DragEnter(object sender, DragEventArgs e)
        {
            var node = e.Data.GetData(typeof(TreeNode));
            bool enable = node != null && Smart.Basic.Shingle.PanelManager.CurrentPanel != null && Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl != null;
            // Move only when a TreeNode is carried and a control is current; None refuses the
            // drop, so DragDrop is not raised for it.
            e.Effect = enable ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// 移除命令。
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Removes every selected row's command from the current control's host, rebuilds the
            // list and then picks a nearby row. Example: with five rows, deleting row 1 leaves
            // four; 1 < 3, so row 1 (the old next command) is selected. Deleting row 4 leaves four
            // rows; 4 < 3 fails, so the new last row, 3, is selected.
            int selectIndex = 0;
            if (listView_Bindings.SelectedItems.Count > 0)
            {
                selectIndex = listView_Bindings.SelectedItems[0].Index;
            }
            foreach (ListViewItem item in listView_Bindings.SelectedItems)
            {
                Smart.Basic.Shingle.PanelManager.CurrentPanel.CurrentControl.Host.Commands.Remove(item.Tag as ICommand);
            }
            // ShowBindList may select row 0, so the selection is cleared and chosen again below.
            ShowBindList();
            listView_Bindings.SelectedItems.Clear();
            if (selectIndex < listView_Bindings.Items.Count - 1)
            {
                listView_Bindings.Items[selectIndex].Selected = true;
            }
            else if (listView_Bindings.Items.Count > 0)
            {
                listView_Bindings.Items[listView_Bindings.Items.Count - 1].Selected = true;
            }
            UpdateButtonStatus();
            RefreshEmptyPreset(false);
        }

        /// <summary>
        /// Acts only at the empty boundary: after an add when exactly one row is listed, or after a
        /// delete when none remain. It then saves the current config and, if the config's HostList
        /// count also equals that number, raises OnControlCommandListChanged. Example: adding the
        /// first command to a config with no hosts gives one row and one host, so the event is
        /// raised.
        /// </summary>
        private void RefreshEmptyPreset(bool isAdd)
        {
            int defCount = isAdd ? 1 : 0;
            if (listView_Bindings.Items.Count == defCount
                && Smart.Basic.Shingle.PanelManager.CurrentPanel != null
                && Smart.Basic.Shingle.PanelManager.CurrentConfig != null)
            {
                Smart.Basic.Shingle.PanelManager.CurrentPanel.SaveCurrentConfig();
                if (Smart.Basic.Shingle.PanelManager.CurrentConfig.HostList.Count == defCount)
                {
                    Smart.Basic.Shingle.PanelManager.CurrentPanel.OnControlCommandListChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 更新按钮状态。
        /// </summary>
        public void UpdateUIStatus()
        {
            // Public entry that lets the owning form refresh button state, for example after
            // simulation mode changes.
            UpdateButtonStatus();
        }

        /// <summary>
        /// 动态语言切换。
        /// </summary>
        public void ChangeLanguage()
        {
            // Commands are refilled before the list is rebuilt, so row text follows the new
            // language.
            ChangeCommandsLanguage();
            ShowBindList();
        }

        public void ChangeCommandsLanguage()
        {
            // Saves the current config, builds the panel's structure and fills the panel again
            // from it through ResolvePanelCfgService.
            if (Smart.Basic.Shingle.PanelManager.CurrentPanel != null)
            {
                Smart.Basic.Shingle.PanelManager.CurrentPanel.SaveCurrentConfig();
                var panelCfg = Smart.Basic.Shingle.PanelManager.CurrentPanel.BuildStruct();
                ResolvePanelCfgService.FillConfig(Smart.Basic.Shingle.PanelManager.CurrentPanel, panelCfg);
            }
        }
    }

    /// <summary>
    /// Compares list items by joining the trimmed text of the chosen sub-items with "*" and
    /// comparing the parts one by one, in ascending or descending order.
    /// </summary>
    public class SortBySubItem : IComparer
    {
        /// <summary>
        /// 参与比较的列
        /// </summary>
        private int[] col;
        /// <summary>
        /// true->升序,false->降序
        /// </summary>
        private bool m_Asc;

        public SortBySubItem()
        {
        }

        public SortBySubItem(int[] column, bool p_Asc)
        {
            // The indices are copied, so later changes to the caller's array do not affect
            // sorting.
            col = new int[column.Length];
            for (int i = 0; i < column.Length; i++)    //设置联合列
            {
                col[i] = column[i];
            }
            m_Asc = p_Asc;
        }

        public int Compare(object x, object y)
        {
            string str = "";
            string str1 = "";

            for (int i = 0; i < col.Length; i++)
            {
                // Example: sub-items "3" and "1002" give "3*1002*"; the trailing "*" yields an
                // empty last part on both sides, which compares equal.
                str = str + ((ListViewItem)x).SubItems[col[i]].Text.Trim() + "*";
                str1 = str1 + ((ListViewItem)y).SubItems[col[i]].Text.Trim() + "*";
            }

            if (m_Asc)
            {
                return myStrCmp(str.Trim(), str1.Trim());
            }
            else
            {
                // Descending order is produced by swapping the arguments.
                return myStrCmp(str1.Trim(), str.Trim());
            }
        }

        /// <summary>
        /// Splits both keys on "*" and returns the first non-zero string.Compare result. Example:
        /// "3*1002*" against "3*1010*" has equal first parts, then "1002" is before "1010", so the
        /// result is negative.
        /// </summary>
        private int myStrCmp(string strA, string strB)
        {
            string[] arrayA = strA.Split('*');
            string[] arrayB = strB.Split('*');

            for (int i = 0; i < arrayA.Length; i++)
            {
                if (string.Compare(arrayA[i], arrayB[i]) != 0)
                {
                    return string.Compare(arrayA[i], arrayB[i]);
                }
            }
            return 0;
        }
    }
}
