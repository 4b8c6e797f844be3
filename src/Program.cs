/*
 * Entry point: configures WinForms rendering, sets the browser version through web_type, then runs
 * 启动窗口 as the main form.
 */
using System;
using System.Windows.Forms;

namespace 文章原创工具
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // WinForms throws InvalidOperationException if this is called after any window has
            // been created.
            Application.SetCompatibleTextRenderingDefault(false);
            web_type.SetIE("强制ie11");//设置webBrowser_fy使用的IE版本
            Application.Run(new 启动窗口());
        }
    }
}
