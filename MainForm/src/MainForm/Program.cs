/*
 * Starts the Windows Forms application. It sets up rendering and a dialog for unhandled UI
 * exceptions, opens the shared database, then runs the main window as the message loop.
 */
using System;
using System.Windows.Forms;
using db;

namespace MainForm
{
    internal static class Program
    {
        /// <summary>
        /// 打开数据库（配置项 ConnectionString，{0} 为程序目录），运行主窗体。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 事件处理中未捕获的异常显示异常对话框后继续运行（Windows 下窗体程序的默认做法）
            Application.ThreadException += (sender, e) => new ThreadExceptionDialog(e.Exception).ShowDialog();
            // The {0} placeholder in the configured string becomes the program folder. The
            // database is opened before frmMain is built, so anything reached from the main
            // window's constructor can already use Confige.db.
            Confige.db = new DbAccess(string.Format(ConfigHelper.GetAppConfig("ConnectionString"), Application.StartupPath));
            frmMain main = new frmMain();
            // Kept globally so other code can reach the running main window.
            Confige.mainForm = main;
            Application.Run(main);
        }
    }
}
