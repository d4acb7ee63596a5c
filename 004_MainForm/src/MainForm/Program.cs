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
            Confige.db = new DbAccess(string.Format(ConfigHelper.GetAppConfig("ConnectionString"), Application.StartupPath));
            frmMain main = new frmMain();
            Confige.mainForm = main;
            Application.Run(main);
        }
    }
}
