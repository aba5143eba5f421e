/*
 * Starts the Windows Forms application. It hooks global exception handlers and sets the UI culture
 * from SmartConfig.SysConfig.Language. Then, while holding a mutex named after the product, it
 * runs an optional selection dialog and the main form. Run reads SysConfig to choose which dialog
 * to show, and returns without creating MainForm unless that dialog closes with OK. The network
 * dispatcher starts with the main form before the message loop and stops after Application.Run
 * returns, so its lifetime matches the main window. The Win32 imports serve the helpers that bring
 * an existing instance forward and register a bundled font.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Smart.WinUI.Lib;
using Smart.WinUI.Configuration;
using System.Threading;
using Smart.WinUI.Forms;
using Smart.Common.Lib;
using Smart.Basic;
using System.IO;
using Smart.WinUI.Service;

namespace Smart.WinUI
{
    static class Program
    {
        // 发送消息定义
        private const int SW_HIDE = 0;
        /// <summary>
        /// These are nCmdShow values for ShowWindowAsync. CheckFormIsOpen passes SW_NORMAL to
        /// restore a minimized window.
        /// </summary>
        private const int SW_NORMAL = 1;
        private const int SW_MAXIMIZE = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_SHOW = 5;
        private const int SW_MINIMIZE = 6;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;

        /// <summary>
        /// 通过句柄代开相应的进程
        /// </summary>
        /// <param name="hwnd">需要打开进程的句柄</param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// 通过窗口句柄设定窗口的显示状态
        /// </summary>
        /// <param name="hWnd">窗口的句柄</param>
        /// <param name="nCmdShow">设置显示的时候是否激活</param>
        /// <returns></returns>
        [DllImport("User32.DLL")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        ///  检查指定的窗口是否最小化
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <returns></returns>
        [DllImport("User32.DLL")]
        static extern bool IsIconic(IntPtr hWnd);


        /// <summary>
        /// Writes a key/value pair into a section of the system profile. installFont uses it to
        /// record the font file under the "fonts" section.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern int WriteProfileString(string lpszSection,
             string lpszKeyName, string lpszString);

        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        [DllImport("gdi32", EntryPoint = "AddFontResource")]
        public static extern int AddFontResource(string lpFileName);


        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {            
            // Both calls must run before any form or control is created, which is why they come
            // first in Main.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);           
            // ThreadException receives exceptions raised on the UI message loop, and
            // UnhandledException receives those from other threads. Both are attached before any
            // form exists, so failures in the startup dialogs are also handled.
            Application.ThreadException += new ThreadExceptionEventHandler
                (FormCommons.SmartExceptionHandle);
            AppDomain.CurrentDomain.UnhandledException += new
                UnhandledExceptionEventHandler
                (FormCommons.CurrentDomain_UnhandledException);

          
            //设置语言环境'
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo
                (SmartConfig.SysConfig.Language);
            // The culture set just above affects every form built in Run, because they are all
            // created later on this same thread.
            bool mm;
            // The mutex is requested with initial ownership, and mm reports whether this call
            // created it. The using block holds the mutex for the whole of Run and disposes it
            // when Run returns.
            using (Mutex mt = new Mutex(true, Application.ProductName, out mm))
            {
                Run();
            }
        }

       
        /// <summary>
        /// 运行
        /// </summary>
        private static void Run()
        {
            #region "选择语言和设备"
            // IsShowInitCfgForm decides whether any dialog appears, and IsSpecificVersion picks
            // which one. For example, true and false shows VersionSelectForm. Closing it with
            // Cancel returns from Run, so MainForm is never built and Main ends.
            if (SmartConfig.SysConfig.IsShowInitCfgForm)
            {
               
                if (SmartConfig.SysConfig.IsSpecificVersion == true)
                {
                   
                    SpecificVersionSelectForm versionSelect = new SpecificVersionSelectForm();

                    //处理分辨率
                    MultiDpi.CreatCurrentDpi(versionSelect);
                    // DPI scaling is applied to the dialog before it is shown. IsUnAutoSizeWithDpi
                    // is a static flag, so once set it stays true for forms created afterwards,
                    // including MainForm.
                    MultiDpi.IsUnAutoSizeWithDpi = true;

                    versionSelect.ShowDialog();
                    // ShowDialog blocks until the dialog closes, and only then is its DialogResult
                    // checked.
                    if (versionSelect.DialogResult != DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    VersionSelectForm versionSelect = new VersionSelectForm();
                    //处理分辨率
                    MultiDpi.CreatCurrentDpi(versionSelect);
                    MultiDpi.IsUnAutoSizeWithDpi = true;
                    versionSelect.ShowDialog();
                    if (versionSelect.DialogResult != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            #endregion
            // The form must exist before Start, which takes it as an argument.
            // ParamResetService.Init runs before the message loop begins.
            MainForm mainForm = new MainForm();
            NetMessageDisPacther.Instance.Start(mainForm);
            ParamResetService.Init();
            Application.Run(mainForm);
            // This line is reached only after the message loop ends, that is, once the main form
            // has closed.
            NetMessageDisPacther.Instance.Stop();
        }

        /// <summary>
        /// 清空Windows虚拟文件的配置文件
        /// </summary>
        private static void DeleteVirtualStorefile()
        {
            // For user name U the folder is C:\Users\U\AppData\Local\VirtualStore\. Each of the
            // four configuration files is deleted only if it exists, so missing files are skipped
            // without error.
            string userName = Environment.UserName;
            string virtualStoreDirPath = @"C:\Users\" + userName + @"\AppData\Local\VirtualStore\";
            string baseDirPath = AppDomain.CurrentDomain.BaseDirectory;
            if (File.Exists(virtualStoreDirPath + "SysConfig.xml"))
            {
                File.Delete(virtualStoreDirPath + "SysConfig.xml");
            }
            if (File.Exists(virtualStoreDirPath + "ModuleConfig.xml"))
            {
                File.Delete(virtualStoreDirPath + "ModuleConfig.xml");
            }
            if (File.Exists(virtualStoreDirPath + "InputAndOutputConfig.xml"))
            {
                File.Delete(virtualStoreDirPath + "InputAndOutputConfig.xml");
            }
            if (File.Exists(virtualStoreDirPath + "AppConfig.xml"))
            {
                File.Delete(virtualStoreDirPath + "AppConfig.xml");
            }
        }

        /// <summary>
        /// 启动进程前，判断是否有相同名称的进程，
        /// 如果相同名称进程，
        /// 则让进程获取焦点，并退出，主窗体不显示。
        /// </summary>
        private static void CheckFormIsOpen()
        {
            // A process matches by executable name but not its own Id. Every such process is
            // restored and focused, but this method itself neither exits nor reports a match.
            Process curProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcesses();
            foreach (Process p in processes)
            {
                if (p.Id != curProcess.Id && p.ProcessName == curProcess.ProcessName)
                {
                    IntPtr hwnd = p.MainWindowHandle;
                    // A minimized window is restored with SW_NORMAL before SetForegroundWindow. A
                    // window that is not minimized keeps its current size and position.
                    if (IsIconic(hwnd))
                    {
                        ShowWindowAsync(hwnd, SW_NORMAL);
                    }
                    SetForegroundWindow(hwnd);
                }
            }
        }

        private static void installFont()
        { //复制字体文件到windows字体库
            // The target is %windir%\fonts\MSYH.TTF. All steps are skipped when that file already
            // exists, so repeated launches do nothing.
            string strFontsPath = Environment.GetEnvironmentVariable("windir") + "\\fonts";

            string strFileName, strFontName;
            strFileName = "MSYH.TTF";
            strFontName = "MSYH";

            String strFontFile = strFontsPath + "\\" + strFileName;
            if (!File.Exists(strFontFile))
            {
                File.Copy(Application.StartupPath + "\\msyh.ttf", strFontFile);
                // The steps run in order: copy msyh.ttf from the startup folder, register it by
                // its new path, broadcast a message, then record "MSYH(TrueType)" under the
                // "fonts" section with the file name as its value. File.Copy throws if the source
                // file is absent, before any later step runs.
                AddFontResource(strFontFile);
                SendMessage(0xffff, 0x1D, 0, 0);
                WriteProfileString("fonts", strFontName + "(TrueType)", strFileName);
            }
        }

    }
}
