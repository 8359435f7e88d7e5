/*
 * Opens the login window against a loopback listener that plays the server, and gives tests
 * helpers to fill fields, click buttons, exchange framed protocol messages and read the message
 * boxes the window shows. A WinForms timer checks the open forms every 20 ms. It records the text
 * of a visible message box through the box form's private field, then closes it, so a modal box
 * cannot stall a test. Tests pump the message loop until that text turns up. Tests in the assembly
 * run one at a time because they share Application.OpenForms and the user settings.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrowserAssistServer;
using SocketMessageProtocol;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrowserClientService.Tests
{
    /// <summary>
    /// 登陆窗口与它连接的回环服务端；窗口弹出的MessageBox由定时器记下文字并关闭
    /// </summary>
    public sealed class Dialog : IDisposable
    {
        public readonly frmLoginServer Form;
        public readonly Socket Server;
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Port 0 lets the system pick a free port, which is read back once the listener has
        /// started.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 20 };
        /// <summary>
        /// The box already asked to close. BeginInvoke closes it only later, so without this the
        /// next tick could record the same box twice.
        /// </summary>
        private Form closing;

        public Dialog(bool serverUp = true, bool receiveVersion = true)
        {
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible && f != closing)
                    {
                        closing = f;
                        lock (Messages)
                            Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.BeginInvoke(new MethodInvoker(f.Close));
                        return;
                    }
                }
            };
            closer.Start();
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener before the window exists leaves nothing to accept its
            // connection, which is how an unreachable server is imitated.
            if (!serverUp)
                listener.Stop();
            Form = new frmLoginServer("测试游戏", new Form(), "127.0.0.1", port, null, null);
            Form.Show();
            // Blocks until the window has connected.
            if (serverUp)
                Server = listener.AcceptSocket();
            // Most tests begin after the version check that the window sends on connecting. It is
            // read here so that a test's first Receive gets the message the test itself caused.
            if (serverUp && receiveVersion)
                Assert.Equal(CommandParams.veri, Receive<BrowserAssistServer.Data.TransferVerData>().Item1);
        }

        public T Find<T>(string name) where T : Control
        {
            // Searches nested controls as well. An unknown name throws IndexOutOfRangeException
            // rather than returning null.
            return (T)Form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Takes name and value pairs, for example ("txt_a", "x", "txt_b", "y"). An odd count
        /// throws when the last value is read.
        /// </summary>
        public void Fill(params string[] nameValues)
        {
            for (int i = 0; i < nameValues.Length; i += 2)
                Find<TextBox>(nameValues[i]).Text = nameValues[i + 1];
        }

        /// <summary>
        /// 像用户一样：先切换到按钮所在的页，再点击
        /// </summary>
        public void Click(string button)
        {
            // Only buttons placed directly on a TabPage switch tabs first. Any other parent leaves
            // the selection as it is.
            TabPage tab = Find<Button>(button).Parent as TabPage;
            if (tab != null)
                Find<TabControl>("tp_Function").SelectedTab = tab;
            Find<Button>(button).PerformClick();
        }

        /// <summary>
        /// 处理消息直到条件成立
        /// </summary>
        public void PumpUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            // DoEvents runs the window's queued work and the closer timer's ticks on this thread.
            // A condition not met within the timeout fails the test instead of hanging it.
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public string NextMessage()
        {
            PumpUntil(() => { lock (Messages) return Messages.Count > 0; });
            lock (Messages)
            {
                string text = Messages[0];
                Messages.RemoveAt(0);
                return text;
            }
        }

        public Tuple<CommandParams, T> Receive<T>()
        {
            CommandParams command = CommandParams.none;
            ChildParams child = ChildParams.none;
            // Without a timeout, a message the window never sends would block the test forever.
            // With 5000 ms, the receive throws instead.
            Server.ReceiveTimeout = 5000;
            string xml = SocketMessage.FilterRecvSocketString(Server, ref command, ref child);
            return Tuple.Create(command, (T)SerializeHelper.Deserialize(xml, typeof(T)));
        }

        public void Send(object data, CommandParams command, ChildParams child)
        {
            Server.Send(SocketMessage.FilterSendMsgBytes(SerializeHelper.Serialize(data), command, child));
        }

        public void Dispose()
        {
            // The timer stops first, so no tick touches forms while they are being disposed.
            closer.Stop();
            if (Server != null)
                Server.Close();
            listener.Stop();
            Form.Dispose();
        }
    }
}
