/*
 * Starts the application by setting the UI language, setting up logging and testing the database
 * connection. If the connection fails, the database setup dialog opens, and this run ends whether
 * or not the setup is confirmed. Otherwise the main form runs only after a successful login.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DoorKq.Lang;
using DoorKq.SYS;

namespace DoorKq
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
            Application.SetCompatibleTextRenderingDefault(false);
            //界面语言取自Config.ini
            LangHelper.SetLang(LangConsts.CurrentLanguage(), null, null);
            CommonLib.LogHelper.initLog();
            log4net.Config.XmlConfigurator.Configure();

            //数据库连不上时先配置数据库（尚未登录，不检查权限），保存后重启程序
            if (!BLL.DbOper.TestConnect(ConfigurationManager.AppSettings["ConnectionString"], false))
            {
                FDbSetup frmDb = new FDbSetup();
                frmDb.isCheckPower = false;
                if (frmDb.ShowDialog() == DialogResult.OK)
                {
                    // Restart launches a new instance that retries the connection with the saved
                    // settings; the return below ends this one.
                    Application.Restart();
                }
                return;
            }

            FLogin frmLogin = new FLogin();
            if (frmLogin.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new FMain());
        }
    }
}
