/*
 * Shows a standard Windows message box whose button captions are replaced with localized strings
 * read from the entry assembly's resources. Show creates a hidden owner form, arms it to watch for
 * activation, then calls MessageBox.Show with that form as owner. When the box appears, the
 * owner's WndProc receives the box's handle, and CheckMsgbox rewrites the text of each Button
 * child in turn. Caption and title strings come from properties that share one cache keyed by
 * assembly name, UI culture and resource key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using System.Threading;
using System.Reflection;
using Smart.Common.Lib;

namespace Smart.Common.Lib
{
    public class MsgBoxEx
    {
        private const string ResourceFileNameSuffix = ".Properties.Resources";
        private const string MsgBoxTipResourceKey = "MessageBox_Tip";
        private const string MessageBoxButtonsOK = "MessageBox_OK";
        private const string MessageBoxButtonsYes = "MessageBox_Yes";
        private const string MessageBoxButtonsNo = "MessageBox_No";
        private const string MessageBoxButtonsCancel = "MessageBox_Cancel";
        /// <summary>
        /// Shared by all caption properties; each key joins the assembly name, UI culture name and
        /// resource key with underscores, so a culture change creates a new entry instead of
        /// reusing an old string.
        /// </summary>
        private static Dictionary<string, string> MsgTipDic = new Dictionary<string, string>();
        
        /// <summary>
        /// Title used by every helper. Example: entry assembly App under UI culture zh-CN gives the
        /// key App_zh-CN_MessageBox_Tip; on first use the resource value is read and stored, and
        /// later calls return the cached string.
        /// </summary>
        private static string MsgTip
        {
            get
            {
                Assembly asm = Assembly.GetEntryAssembly();
                string projName = asm.GetName().Name;
                string resourceKey = projName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MsgBoxTipResourceKey;
                if (!MsgTipDic.ContainsKey(resourceKey))
                {
                    // The resource set is looked up under the entry assembly's name plus
                    // .Properties.Resources, and GetString resolves it for the current UI culture.
                    ResourceManager rm = new ResourceManager(projName + ResourceFileNameSuffix, asm);
                    string tipStr = rm.GetString(MsgBoxTipResourceKey);
                    MsgTipDic.Add(resourceKey, tipStr);
                }
                return MsgTipDic[resourceKey];
            }
        }

        /// <summary>
        /// Same lookup and caching as MsgTip, for the OK caption; MsgYes, MsgNo and MsgCancel below
        /// repeat this pattern with their own keys.
        /// </summary>
        private static string MsgOK
        {
            get
            {
                Assembly asm = Assembly.GetEntryAssembly();
                string projName = asm.GetName().Name;
                string resourceKey = projName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsOK;
                if (!MsgTipDic.ContainsKey(resourceKey))
                {
                    ResourceManager rm = new ResourceManager(projName + ResourceFileNameSuffix, asm);
                    string tipStr = rm.GetString(MessageBoxButtonsOK);
                    MsgTipDic.Add(resourceKey, tipStr);
                }
                return MsgTipDic[resourceKey];
            }
        }
        
        private static string MsgYes
        {
            get
            {
                Assembly asm = Assembly.GetEntryAssembly();
                string projName = asm.GetName().Name;
                string resourceKey = projName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsYes;
                if (!MsgTipDic.ContainsKey(resourceKey))
                {
                    ResourceManager rm = new ResourceManager(projName + ResourceFileNameSuffix, asm);
                    string tipStr = rm.GetString(MessageBoxButtonsYes);
                    MsgTipDic.Add(resourceKey, tipStr);
                }
                return MsgTipDic[resourceKey];
            }
        }

        private static string MsgNo
        {
            get
            {
                Assembly asm = Assembly.GetEntryAssembly();
                string projName = asm.GetName().Name;
                string resourceKey = projName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsNo;
                if (!MsgTipDic.ContainsKey(resourceKey))
                {
                    ResourceManager rm = new ResourceManager(projName + ResourceFileNameSuffix, asm);
                    string tipStr = rm.GetString(MessageBoxButtonsNo);
                    MsgTipDic.Add(resourceKey, tipStr);
                }
                return MsgTipDic[resourceKey];
            }
        }
        
        private static string MsgCancel
        {
            get
            {
                Assembly asm = Assembly.GetEntryAssembly();
                string projName = asm.GetName().Name;
                string resourceKey = projName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsCancel;
                if (!MsgTipDic.ContainsKey(resourceKey))
                {
                    ResourceManager rm = new ResourceManager(projName + ResourceFileNameSuffix, asm);
                    string tipStr = rm.GetString(MessageBoxButtonsCancel);
                    MsgTipDic.Add(resourceKey, tipStr);
                }
                return MsgTipDic[resourceKey];
            }
        }
        
        /// <summary>
        /// Error icon with one OK button; captions are given in the order CheckMsgbox meets the
        /// box's buttons.
        /// </summary>
        public static DialogResult Error(string tipStr)
        {
     
            return  Show(tipStr, MsgTip, MessageBoxButtons.OK, MessageBoxIcon.Error, new string[] {MsgOK});
        }

        public static DialogResult OK(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.OK, MessageBoxIcon.Information, new string[] { MsgOK });
        }

        /// <summary>
        /// Yes and No buttons with the cached Yes and No captions and a question icon.
        /// </summary>
        public static DialogResult YesNo(string tipStr, string[] buttonTitles)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.YesNo, MessageBoxIcon.Question, new string[] { MsgYes, MsgNo });
        }

        public static DialogResult YesNoCancel(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, new string[] { MsgYes, MsgNo, MsgCancel });
        }

        public static DialogResult OKCancel(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, new string[] { MsgOK, MsgCancel });
        }
 
        /// <summary>
        /// Invisible owner for the message box. It sits far off-screen and out of the taskbar, and
        /// its WndProc catches the activation change the box causes in order to learn the box's
        /// handle.
        /// </summary>
        private class DummyForm : Form
        {
            private IntPtr _handle;
            private MessageBoxButtons _buttons;
            private string[] _buttonTitles;

            /// <summary>
            /// Show sets this only after the form is visible, and WndProc clears it on the first
            /// WM_ACTIVATE, so captions are replaced once.
            /// </summary>
            private bool _watchForActivate;
            public bool WatchForActivate
            {
                get { return _watchForActivate; }
                set { _watchForActivate = value; }
            }

            public DummyForm(MessageBoxButtons buttons, string[] buttonTitles)
            {
                _buttons = buttons;
                _buttonTitles = buttonTitles;
                Text = "";
                StartPosition = FormStartPosition.Manual;
                Location = new System.Drawing.Point(-32000, -32000);
                ShowInTaskbar = false;
            }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                TopMost = true;
                MsgBoxEx.SetWindowPos(this.Handle, IntPtr.Zero, 0, 0, 0, 0, 0x293);
            }

            /// <summary>
            /// On the armed WM_ACTIVATE, LParam is the other window in the activation change, here
            /// the message box. The base call always runs, so normal activation handling continues.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                if (_watchForActivate && m.Msg == 6) // WM_ACTIVATE  
                {
                    _watchForActivate = false;
                    _handle = m.LParam;
                    CheckMsgbox();
                }
                base.WndProc(ref m);
            }

            /// <summary>
            /// Walks the box's children from GW_CHILD through GW_HWNDNEXT and gives each
            /// Button-class child the next title. Example: OKCancel with two titles renames the
            /// first two buttons found; any further buttons keep their text, and a null or empty
            /// array changes nothing.
            /// </summary>
            private void CheckMsgbox()
            {
                if (_buttonTitles == null || _buttonTitles.Length == 0)
                {
                    return;
                }
                int currbutton = 0;
                for (IntPtr hwnd = MsgBoxEx.GetWindow(_handle, GW_CHILD); hwnd != IntPtr.Zero; hwnd = MsgBoxEx.GetWindow(hwnd, GW_HWNDNEXT))
                {
                    if (MsgBoxEx.GetWindowClassName(hwnd).Equals("Button"))
                    {
                        if (_buttonTitles.Length > currbutton)
                        {

                            MsgBoxEx.SetWindowText(hwnd, _buttonTitles[currbutton]);
                            currbutton++;
                        }
                    }

                }

            }

        }
        /// <summary>
        /// GetWindow commands for the first child window and the next sibling window.
        /// </summary>
        public const int GW_CHILD = 5;
        public const int GW_HWNDNEXT = 2;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int Width, int Height,
            int flags);
        [DllImport("user32.dll", EntryPoint = "GetWindow")]
        private static extern IntPtr GetWindowNative(IntPtr hWnd, uint wCmd);
        /// <summary>
        /// Narrows the command to the uint that the native import expects.
        /// </summary>
        public static IntPtr GetWindow(IntPtr hWnd, Int64 wCmd)
        {
            return GetWindowNative(hWnd, (uint)wCmd);
        }
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetWindowText(IntPtr hWnd, string lpString);
        [DllImport("user32.dll")]
        public static extern int GetClassNameW(IntPtr hWnd, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpString, int nMaxCount);
        /// <summary>
        /// The order matters: the form is shown first so it has a handle and can own the box, and
        /// it is armed afterwards so its own activation is ignored. MessageBox.Show blocks until
        /// the user answers, then the owner is closed and the answer returned.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string[] buttonTitles)
        {
            DummyForm dummyForm = new DummyForm(buttons, buttonTitles);
            dummyForm.Show();
            dummyForm.WatchForActivate = true;
            DialogResult result = MessageBox.Show(dummyForm, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
            dummyForm.Close();
            return result;
       
        }
        /// <summary>
        /// Fills a 256-character buffer and returns its text, for example Button for a message box
        /// button; the length GetClassNameW returns is not used.
        /// </summary>
        public static string GetWindowClassName(IntPtr handle)
        {
            StringBuilder className = new StringBuilder(256);
            GetClassNameW(handle, className, className.Capacity);
            return className.ToString();
        }
    }

    /// <summary>
    /// Side of a scale on which the marks are drawn. Left, Top, TopLeft, TopAndLeft and Near are the
    /// near side (left of a vertical scale, above a horizontal one); Right, Bottom, BottomCenter,
    /// Below, Down and RightAndDown the far side; Both and LongLittleBothSides draw on both sides.
    /// </summary>
    public enum MarkAlign { None,Left, Top, Right, Bottom, Both, BottomCenter, Below, Down, Near, LongLittleBothSides, RightAndDown, TopAndLeft, TopLeft };
    public enum EnumSlideOrient{Horizontal,Vertical};
    public enum BindingMode { OneWay, TwoWay };

    /// <summary>
    /// Sequential layout keeps the fields in left, top, right, bottom order to match the Win32 RECT
    /// layout in native calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
