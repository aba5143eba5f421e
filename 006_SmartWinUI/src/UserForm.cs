/*
 * Lets the logged-in user view and manage the device's user accounts. On load, InitUI localizes
 * the captions, binds the type combo boxes and creates ten empty rows; InitData then subscribes to
 * UserInfoManager and DevManager events and asks for the user list with GetAllUser. The GetUsered
 * handler fills the rows from UserInfoManager.UserParam.Users. The add, edit and delete buttons
 * only send requests, and a successful SetUsered reply calls GetAllUser again, so the shown list
 * changes only through GetUsered. SetButtonState enables fields and buttons from the current
 * user's role and the selected row, and FormClosing removes the handlers InitData attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using static ZenriLor.SubDevice;
using static ZenriLor.Protocal;

namespace Smart.WinUI
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// Last array read from UserParam.Users in GetUsered; it stays null until the first reply,
        /// and the selection handler returns early while it is null.
        /// </summary>
        private UserInfo_t[] userInfos = null;
        /// <summary>
        /// Both KeyPress handlers let these keys through before any length check, so backspace,
        /// Enter and Esc still work when a box is full.
        /// </summary>
        private int[] SpecialCharKey = new int[] { 8, 13, 27 };//特殊亲按键8:退格键 13:回车键 27:Esc
        private string NewUserName;

        /// <summary>
        /// Binding item for both type combo boxes: ValueMember "Type" makes SelectedValue yield the
        /// eUserType, and DisplayMember "Name" makes Text the localized name.
        /// </summary>
        class UserTypeItem
        {
            public eUserType Type { get; set; }
            public string Name { get; set; }
        }

        public UserForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// InitUI has to run first: InitData sets SelectedValue on comboBox_CurrentUserType and
        /// reads its Text, and the combo only has items after InitUI binds its DataSource.
        /// </summary>
        private void UserForm_Load(object sender, EventArgs e)
        {
            this.InitUI();
            this.InitData();
        }

        //初始化UI
        private void InitUI()
        {

            // The list stays disabled until GetUsered has filled it once and enables it at its
            // end.
            ListView_User.Enabled = false;
            // The image list carries no images; its 18-pixel ImageSize height makes each Details
            // row at least that tall, and the 2-pixel width keeps the image slot narrow.
            ImageList imagelist = new ImageList();
            imagelist.ImageSize = new System.Drawing.Size(2, 18);
            ListView_User.SmallImageList = imagelist;
             
            // Localized resource strings replace the placeholder captions set in
            // InitializeComponent.
            this.Text = Properties.Resources.UserForm;
            label_UserType.Text = Properties.Resources.UserForm_UserType;
            label_UserName.Text = Properties.Resources.UserForm_UserName;
            label_Pwd.Text = Properties.Resources.UserForm_Pwd;
            button_Eidt.Text = Properties.Resources.UserForm_Modify;
            button_Add.Text = Properties.Resources.UserForm_Add;
            button_Delete.Text = Properties.Resources.UserForm_Delete;
            button_Exit.Text = Properties.Resources.UserForm_Exit;

            if (this.currentIsAdmin && this.currentIsSuper)
            {
                this.GetUserTypeItems(eUserType.USERTYPE_SUPERVISOR);
            }
            else if (this.currentIsAdmin && !this.currentIsSuper)
            {
                this.GetUserTypeItems(eUserType.USERTYPE_ADMINISTROTOR);
            }
            else
            {
                this.GetUserTypeItems(eUserType.USERTYPE_USER);
            }
            // Both combos start with the full three-type list so that SelectedValue can show any
            // stored type; SetButtonState later narrows comboBox_UserType to the types the current
            // role may assign.
            comboBox_CurrentUserType.DataSource = this.GetUserTypeItems(eUserType.USERTYPE_SUPERVISOR);
            comboBox_CurrentUserType.ValueMember = "Type";
            comboBox_CurrentUserType.DisplayMember = "Name";
            comboBox_UserType.DataSource = this.GetUserTypeItems(eUserType.USERTYPE_SUPERVISOR);
            comboBox_UserType.ValueMember = "Type";
            comboBox_UserType.DisplayMember = "Name";

            ListView_User.Columns[0].Text = Properties.Resources.UserForm_ListviewID;
            ListView_User.Columns[1].Text = Properties.Resources.UserForm_ListviewUser;
            ListView_User.Columns[2].Text = Properties.Resources.UserForm_ListviewType;
            // Ten fixed rows with IDs 1 to 10; GetUsered only rewrites their name and type
            // columns, filling named users into them in order.
            for (int i = 0; i < 10; i++)
            {
                ListViewItem item = new ListViewItem(new string[] { (i + 1).ToString(), "", "" }, -1);
                ListView_User.Items.Add(item);
            }
        }
        /// <summary>
        /// Detaches the three handlers attached in InitData, so these events no longer call into
        /// this form and its controls once it has closed.
        /// </summary>
        private void UserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfoManager.GetUsered -= UserInfoManager_GetUsered;
            UserInfoManager.SetUsered -= UserInfoManager_SetUsered;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
        }

        //初始化数据
        private void InitData()
        {
            // SelectedValue is matched against UserTypeItem.Type, which makes the combo's Text the
            // localized type name used in the label on the next line.
            this.comboBox_CurrentUserType.SelectedValue = UserInfoManager.CurrentUser.UserType;
            label_CurrentUser.Text = Properties.Resources.UserForm_CurrentUser + ":" + UserInfoManager.CurrentUser.Name + "   " + Properties.Resources.UserForm_UserType + ":" + comboBox_CurrentUserType.Text;
            // Handlers are attached before GetAllUser is sent so that its reply reaches GetUsered.
            UserInfoManager.SetUsered += new EventHandler<NetEventArgs>(UserInfoManager_SetUsered);
            UserInfoManager.GetUsered += new EventHandler<NetEventArgs>(UserInfoManager_GetUsered);
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            UserInfoManager.UserParam.GetAllUser();
        }

        /// <summary>
        /// On failure only an error is shown and the list is left as it is. On success, a modify of
        /// the logged-in account (matched by its old name) copies the new name, password and type
        /// into a local and assigns it back to CurrentUser, and the label is rebuilt; every
        /// successful add, modify or delete then requests the full list again.
        /// </summary>
        void UserInfoManager_SetUsered(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.Code_Failed)
            {
                MsgBoxEx.Error(Properties.Resources.MainForm_ModifyUserFailed);
            }
            else
            {
                UserSet_t userSet = (UserSet_t)e.obj;
                UserInfo_t newUser = userSet.NewUser;
                UserInfo_t oldUser = userSet.OldUser;
                if (userSet.Type == UserSet_e.Modify)
                {
                    if (oldUser.Name == UserInfoManager.CurrentUser.Name)
                    {
                        var currentUser = UserInfoManager.CurrentUser;
                        currentUser.Name = newUser.Name;
                        currentUser.pwd = newUser.pwd;
                        currentUser.UserType = newUser.UserType;
                        UserInfoManager.CurrentUser = currentUser;
                        label_CurrentUser.Text = Properties.Resources.UserForm_CurrentUser + ":" + UserInfoManager.CurrentUser.Name + "   " + Properties.Resources.UserForm_UserType + ":" + this.comboBox_CurrentUserType.Text.ToString();
                    }
                }
                UserInfoManager.UserParam.GetAllUser();
            }
            
        }

        /// <summary>
        /// Clears the name and type columns of every row first, so users removed on the device do
        /// not linger, even when the array is null and the method returns early.
        /// </summary>
        void UserInfoManager_GetUsered(object sender, NetEventArgs e)
        {
            userInfos = UserInfoManager.UserParam.Users;
            int index = -1;
            for (int i = 0; i < ListView_User.Items.Count; i++)
            {
                ListView_User.Items[i].SubItems[1].Text = "";
                ListView_User.Items[i].SubItems[2].Text = "";
            }
            if (userInfos == null)
            {
                return;
            }
            // Entries with an empty name are skipped and index advances only for named users, so
            // rows fill without gaps; for example Users = [A, "", B] writes A into row 0 and B
            // into row 1.
            for (int i = 0; i < userInfos.Length; i++)
            {
                string type;
                // Any type other than supervisor or administrator, including unknown values, is
                // shown with the common-user text.
                switch (userInfos[i].UserType)
                {
                    case eUserType.USERTYPE_SUPERVISOR:
                        type = Properties.Resources.UserForm_Supervisor;
                        break;
                    case eUserType.USERTYPE_ADMINISTROTOR:
                        type = Properties.Resources.UserForm_Admin;
                        break;
                    case eUserType.USERTYPE_COMMON_USER:
                        type = Properties.Resources.UserForm_CommonUser;
                        break;
                    case eUserType.USERTYPE_USER:
                        type = Properties.Resources.UserForm_CommonUser;
                        break;
                    default:
                        type = Properties.Resources.UserForm_CommonUser;
                        break;
                }
                if (!string.IsNullOrEmpty(userInfos[i].Name))
                {
                    ++index;
                    ListView_User.Items[index].SubItems[1].Text = userInfos[i].Name;
                    ListView_User.Items[index].SubItems[2].Text = type;
                }

                // With no focused row (the first fill), the logged-in user's row is selected and
                // focused and the edit fields are loaded for it; later fills only reload the
                // fields when the still-focused row is the one just written, keeping them in step
                // after an add, edit or delete.
                if (ListView_User.FocusedItem == null)
                {
                    if (DevManager.ConnState)
                    {
                        if (userInfos[i].Name == UserInfoManager.CurrentUser.Name)
                        {
                            ListView_User.Items[index].Selected = true;
                            ListView_User.Items[index].Focused = true;
                            comboBox_UserType.SelectedValue = userInfos[i].UserType;
                            this.ListView_User_SelectedIndexChanged(null, null);
                            this.SetButtonState(type, userInfos[i].Name, userInfos[i].pwd);
                        }
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(userInfos[i].Name) && ListView_User.FocusedItem.Index == index)
                    {
                        this.SetButtonState(type, userInfos[i].Name, userInfos[i].pwd);
                    }
                }
            }
            // Enabled only after the loop, so the first selection is not made while rows are half
            // filled.
            ListView_User.Enabled = true;
        }

        /// <summary>
        /// Returns the types a role may assign: supervisor gives supervisor, administrator and
        /// user; administrator gives administrator and user; any other value gives only user. A new
        /// list is built on each call, so assigning it as DataSource replaces the combo's items.
        /// </summary>
        private List<UserTypeItem> GetUserTypeItems(eUserType userType)
        {
            switch (userType)
            {
                case eUserType.USERTYPE_SUPERVISOR:
                    return new List<UserTypeItem>()
                    {
                        new UserTypeItem(){Name=Properties.Resources.UserForm_Supervisor, Type=eUserType.USERTYPE_SUPERVISOR },
                        new UserTypeItem(){Name=Properties.Resources.UserForm_Admin, Type=eUserType.USERTYPE_ADMINISTROTOR },
                        new UserTypeItem(){Name=Properties.Resources.UserForm_CommonUser, Type=eUserType.USERTYPE_USER }
                    };

                case eUserType.USERTYPE_ADMINISTROTOR:
                    return new List<UserTypeItem>()
                    {
                        new UserTypeItem(){Name=Properties.Resources.UserForm_Admin, Type=eUserType.USERTYPE_ADMINISTROTOR },
                        new UserTypeItem(){Name=Properties.Resources.UserForm_CommonUser, Type=eUserType.USERTYPE_USER }
                    };
                default:
                    return new List<UserTypeItem>()
                    {   
                        new UserTypeItem(){Name=Properties.Resources.UserForm_CommonUser, Type=eUserType.USERTYPE_USER }
                    };
            }
        }

        /// <summary>
        /// Disables the whole group of controls once the device logs off; nothing in this form
        /// enables it again.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            groupBox_User.Enabled = false;
        }

        /// <summary>
        /// Both role properties read false while DevManager.ConnState is false, which sends
        /// SetButtonState into its non-admin branch, the one that enables no button.
        /// </summary>
        public bool currentIsSuper
        {
            get
            {
                return DevManager.ConnState && UserInfoManager.CurrentUser.UserType == eUserType.USERTYPE_SUPERVISOR;
            }
        }

        public bool currentIsAdmin
        {
            get
            {
                return DevManager.ConnState && (UserInfoManager.CurrentUser.UserType == eUserType.USERTYPE_SUPERVISOR
                    || UserInfoManager.CurrentUser.UserType == eUserType.USERTYPE_ADMINISTROTOR);
            }
        }

        /// <summary>
        /// Shared by add and edit: a focused row is required (an empty row is enough for add), both
        /// name and password must be non-empty, and each may be at most 15 UTF-8 bytes; for example
        /// "张三" counts 6 bytes.
        /// </summary>
        private bool CheckInput()
        {
            if (this.ListView_User.FocusedItem == null)
            {
                MsgBoxEx.Error(Properties.Resources.UserForm_SelectUser);
                return false;
            }
            if (this.textBox_UserName.Text == "" || textBox_Pwd.Text == "")
            {
                MsgBoxEx.Error(Properties.Resources.UserForm_UserNameorPassWordIsNull);
                return false;
            }
            if (this.StrLength(this.textBox_UserName.Text) > 15)
            {
                MsgBoxEx.Error(Properties.Resources.UserForm_UserNameOutOfLenth);
                this.textBox_UserName.Focus();
                return false;
            }
            if (this.StrLength(this.textBox_Pwd.Text) > 15)
            {
                MsgBoxEx.Error(Properties.Resources.UserForm_PwdOutOfLenth);
                this.textBox_Pwd.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive comparison of the name against every entry of the last fetched
        /// list.
        /// </summary>
        private bool CheckRepeatUser(string name)
        {
            foreach (var user in this.userInfos)
            {
                if (user.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sends nothing when disconnected; on success the list is refreshed by the SetUsered
        /// reply, not here.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            if (!this.CheckInput()) return;

            if (this.CheckRepeatUser(this.textBox_UserName.Text))
            {
                MsgBoxEx.Error(Properties.Resources.MainForm_AddRepeatUserFailed);
                return;
            }
            if (DevManager.ConnState)
            {
                UserInfo_t newUser = new UserInfo_t()
                {
                    Name= this.textBox_UserName.Text,
                    pwd= this.textBox_Pwd.Text,
                    UserType= (eUserType)this.comboBox_UserType.SelectedValue
                };
                UserInfoManager.UserParam.AddUser(newUser);
            }
        }

        /// <summary>
        /// The old record is found by the name shown in the focused row, since the list view keeps
        /// no reference to the record itself.
        /// </summary>
        private void button_Eidt_Click(object sender, EventArgs e)
        {
            if (!this.CheckInput()) return;

            if (DevManager.ConnState)
            {
                string oldName = ListView_User.FocusedItem.SubItems[1].Text;
                UserInfo_t olduser = userInfos.FirstOrDefault((info) => { return info.Name == oldName; });

                // An entry whose UserName is null ends the click without sending a request.
                if (olduser.UserName == null)
                {
                    return;
                }

                UserInfo_t newuser = new UserInfo_t()
                {
                    Name = this.textBox_UserName.Text,
                    pwd = this.textBox_Pwd.Text,
                    UserType = (eUserType)this.comboBox_UserType.SelectedValue
                };
                // Ends the click without a request when name, password and type are all unchanged.
                if (olduser.Name == newuser.Name && olduser.pwd == newuser.pwd && olduser.UserType == newuser.UserType)
                {
                    return;
                }
                this.NewUserName = newuser.Name;
                UserInfoManager.UserParam.EditUser(olduser, newuser);
            }
        }

        /// <summary>
        /// Deletes the record whose name is shown in the focused row; a null UserName on the found
        /// entry ends the click, and nothing is sent while disconnected.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (this.ListView_User.FocusedItem == null)
            {
                return;
            }
            string name = ListView_User.FocusedItem.SubItems[1].Text;
            UserInfo_t user = userInfos.FirstOrDefault((info) => { return info.Name == name; });
            if (user.UserName == null)
            {
                return;
            }
            if (DevManager.ConnState)
            {
                UserInfoManager.UserParam.RemoveUser(user);
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs both for list selection and directly from GetUsered with null arguments. The full
        /// type list is bound again so that assigning Text can select any stored type name, and the
        /// password is looked up by name because the list does not show it.
        /// </summary>
        private void ListView_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListView_User.FocusedItem == null)
            {
                return;
            }
            if (userInfos == null)
            {
                return;
            }
            int index = ListView_User.FocusedItem.Index;
            string name = ListView_User.Items[index].SubItems[1].Text;
            string type = ListView_User.Items[index].SubItems[2].Text;
            comboBox_UserType.DataSource = this.GetUserTypeItems(eUserType.USERTYPE_SUPERVISOR);
            this.comboBox_UserType.Text = type;
            string pwd = "";
            for (int i = 0; i < this.userInfos.Length; i++)
            {
                if (this.userInfos[i].Name == name)
                {
                    pwd = this.userInfos[i].pwd;
                    break;
                }
            }
            this.SetButtonState(type, name, pwd);
        }
        //根据显示判断状态
        private void SetButtonState(string TypeString, string UserName, string PassWord)
        {
            this.textBox_UserName.Text = UserName;
            this.textBox_Pwd.Text = PassWord;
            bool isThis = DevManager.ConnState && UserName == UserInfoManager.CurrentUser.Name;
            if (this.currentIsSuper)
            {
                if (isThis)
                {
                    this.comboBox_UserType.Enabled = false;
                    this.textBox_UserName.Enabled = true;
                    this.textBox_Pwd.Enabled = true;
                    this.button_Add.Enabled = false;
                    this.button_Delete.Enabled = false;
                    this.button_Eidt.Enabled = true;
                }
                else if (UserName != "")
                {
                    this.comboBox_UserType.Enabled = true;
                    this.comboBox_UserType.DataSource = this.GetUserTypeItems(eUserType.USERTYPE_ADMINISTROTOR);
                    this.comboBox_UserType.Text = TypeString;
                    this.textBox_UserName.Enabled = true;
                    this.textBox_Pwd.Enabled = true;
                    this.button_Add.Enabled = false;
                    this.button_Delete.Enabled = true;
                    this.button_Eidt.Enabled = true;
                }
                else
                {
                    this.comboBox_UserType.Enabled = true;
                    this.comboBox_UserType.DataSource = this.GetUserTypeItems(eUserType.USERTYPE_ADMINISTROTOR);
                    this.comboBox_UserType.Text = TypeString;
                    this.textBox_UserName.Enabled = true;
                    this.textBox_Pwd.Enabled = true;
                    this.button_Add.Enabled = true;
                    this.button_Delete.Enabled = false;
                    this.button_Eidt.Enabled = false;
                }
            }
            if (this.currentIsAdmin && !this.currentIsSuper)
            {
                if (isThis)
                {
                    this.comboBox_UserType.Enabled = false;
                    this.textBox_UserName.Enabled = true;
                    this.textBox_Pwd.Enabled = true;
                    this.button_Add.Enabled = false;
                    this.button_Delete.Enabled = false;
                    this.button_Eidt.Enabled = true;
                }
                else
                {
                    if (UserName != "" && (TypeString == Properties.Resources.UserForm_Supervisor || TypeString == Properties.Resources.UserForm_Admin))
                    {
                        this.comboBox_UserType.Enabled = false;
                        this.textBox_UserName.Enabled = false;
                        this.textBox_Pwd.Enabled = false;
                        this.button_Add.Enabled = false;
                        this.button_Delete.Enabled = false;
                        this.button_Eidt.Enabled = false;
                    }
                    else if (UserName != "" && TypeString == Properties.Resources.UserForm_CommonUser)
                    {
                        this.comboBox_UserType.Enabled = false;
                        this.textBox_UserName.Enabled = true;
                        this.textBox_Pwd.Enabled = true;
                        this.button_Add.Enabled = false;
                        this.button_Delete.Enabled = true;
                        this.button_Eidt.Enabled = true;
                    }
                    else
                    {
                        this.comboBox_UserType.Enabled = true;
                        this.comboBox_UserType.DataSource = this.GetUserTypeItems(eUserType.USERTYPE_USER);
                        this.comboBox_UserType.Text = TypeString;
                        this.textBox_UserName.Enabled = true;
                        this.textBox_Pwd.Enabled = true;
                        this.button_Add.Enabled = true;
                        this.button_Delete.Enabled = false;
                        this.button_Eidt.Enabled = false;
                    }
                }
            }
            if (!this.currentIsAdmin)
            {
                if (isThis)
                {
                    this.comboBox_UserType.Enabled = false;
                    this.textBox_UserName.Enabled = true;
                    this.textBox_Pwd.Enabled = true;
                    this.button_Add.Enabled = false;
                    this.button_Delete.Enabled = false;
                    this.button_Eidt.Enabled = true;
                }
                else
                {
                    if (UserName != "" && (TypeString == Properties.Resources.UserForm_Supervisor || TypeString == Properties.Resources.UserForm_Admin))
                    {
                        this.comboBox_UserType.Enabled = false;
                        this.textBox_UserName.Enabled = false;
                        this.textBox_Pwd.Enabled = false;
                        this.button_Add.Enabled = false;
                        this.button_Delete.Enabled = false;
                        this.button_Eidt.Enabled = false;
                    }
                    else
                    {
                        this.comboBox_UserType.Enabled = false;
                        this.textBox_UserName.Enabled = false;
                        this.textBox_Pwd.Enabled = false;
                        this.button_Add.Enabled = false;
                        this.button_Delete.Enabled = false;
                        this.button_Eidt.Enabled = false;
                    }
                }
            }
        }


        //控制用户名输入规则
        private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The loop variable is compared with the typed character's code.
            foreach (int keyChar in this.SpecialCharKey)
            {
                if (keyChar == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }

            string str = textBox_UserName.Text;

            // Rejects the key when the current name, with NUL padding trimmed, plus the new
            // character would reach 15 UTF-8 bytes; for example a 14-letter name plus one letter
            // is 15 bytes and is blocked, so typing stops at 14 bytes while CheckInput accepts 15.
            if (this.StrLength(str.Trim(new char[] { '\0' }) + e.KeyChar) >= 15)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Counts UTF-8 bytes, not characters: ASCII letters count 1 byte each, most Chinese
        /// characters 3.
        /// </summary>
        private int StrLength(string str)
        {
            byte[] bytestr = System.Text.Encoding.UTF8.GetBytes(str);
            return bytestr.Length;
        }

        //控制密码输入规则
        private void textBox_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (int KeyChar in this.SpecialCharKey)
            {
                if (KeyChar == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }

            // Only ASCII letters and digits (codes 65-90, 97-122, 48-57) are length-checked; once
            // the box holds 15 bytes, more of them are blocked, while other characters are not
            // handled here.
            if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 48 && e.KeyChar <= 57))
            {
                if (this.StrLength(this.textBox_Pwd.Text) >= 15)
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Cancels every column resize and restores the old width, keeping the three columns fixed
        /// at their designer widths.
        /// </summary>
        private void ListView_User_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView_User.Cursor = Cursors.Arrow;
            if (e.ColumnIndex >= 0)
            {
                e.Cancel = true;
                e.NewWidth = ListView_User.Columns[e.ColumnIndex].Width;
            }
        }
    }
}
