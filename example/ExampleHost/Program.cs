/*
 * Starts the sample host by showing any words it was started with in one message box, then reading
 * the server address and port from the app settings and running the login window until it closes.
 * A blank, unshown form is passed as the window to use after a successful login.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using BrowserClientService;

namespace ExampleHost
{
    /// <summary>
    /// 示例宿主：像游戏浏览器一样打开登陆窗口
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            //登陆窗口重启宿主时带上的消息 (强制下线、版本停用、断开连接)
            if (args.Length > 0)
            {
                MessageBox.Show(string.Join(" ", args));
            }
            string serverAddress = ConfigurationManager.AppSettings["serverAddress"];
            // int.Parse throws if serverPort is missing or not a number, so the host stops before
            // any window opens.
            int serverPort = int.Parse(ConfigurationManager.AppSettings["serverPort"]);
            Form successWindow = new Form();
            Application.Run(new frmLoginServer("示例游戏", successWindow, serverAddress, serverPort, null, null));
        }
    }
}
