using System;
using System.Threading;
using System.Windows.Forms;

namespace Smart.WinUI.Lib
{
    /// <summary>
    /// 程序级的异常处理（Program.Main 挂到 Application.ThreadException 和 AppDomain.UnhandledException）。
    /// </summary>
    public static class FormCommons
    {
        /// <summary>
        /// UI 线程上未处理的异常：写到控制台并提示，程序继续运行
        /// </summary>
        public static void SmartExceptionHandle(object sender, ThreadExceptionEventArgs e)
        {
            Console.Error.WriteLine(e.Exception);
            MessageBox.Show(e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 其它线程上未处理的异常：只能记录，进程随后结束
        /// </summary>
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Console.Error.WriteLine(e.ExceptionObject);
            Exception ex = e.ExceptionObject as Exception;
            if (!e.IsTerminating && ex != null)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
