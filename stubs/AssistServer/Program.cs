// Stand-in for the account server that frmLoginServer talks to: not the real server. It speaks the
// protocol through the library's SocketMessage, SerializeHelper and BrowserAssistServer.Data, keeps
// accounts in memory for the run, always refuses a login (the licence/expiry gate) and always answers
// a recharge unpaid (billing).
// Usage: mono AssistServer.exe [port=5680] [latestVersion] [updateUrl] [stop]
// Standard input: "info TEXT" or "logo TEXT" is pushed to every connected client.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BrowserAssistServer;
using BrowserAssistServer.Data;
using SocketMessageProtocol;

namespace AssistServer
{
    class Program
    {
        static string latestVersion;
        static string updateUrl;
        static bool stopOldVersions;
        static readonly Dictionary<string, TransferUserData_s> accounts = new Dictionary<string, TransferUserData_s>();
        static readonly List<Socket> clients = new List<Socket>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5680;
            latestVersion = args.Length > 1 ? args[1] : null;
            updateUrl = args.Length > 2 ? args[2] : null;
            stopOldVersions = args.Length > 3 && args[3] == "stop";

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("stand-in account server on 127.0.0.1:" + port);
            new Thread(() =>
            {
                while (true)
                {
                    Socket client = listener.AcceptSocket();
                    lock (clients) clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Split(new[] { ' ' }, 2);
                string text = parts.Length > 1 ? parts[1] : "";
                if (parts[0] == "info")
                    Push(new TransferMsgData { ShowMsg = text }, CommandParams.info);
                else if (parts[0] == "logo")
                    Push(new TransferLogOutData_c { ShowMsg = text }, CommandParams.logo);
            }
            Thread.Sleep(Timeout.Infinite);
        }

        static void Push(object data, CommandParams command)
        {
            lock (clients)
            {
                foreach (Socket client in clients)
                    Send(client, data, command, ChildParams.success);
            }
        }

        static void Send(Socket client, object data, CommandParams command, ChildParams child)
        {
            try
            {
                lock (client) client.Send(SocketMessage.FilterSendMsgBytes(SerializeHelper.Serialize(data), command, child));
            }
            catch (SocketException) { }
        }

        static void Serve(Socket client)
        {
            CommandParams command = CommandParams.none;
            ChildParams child = ChildParams.none;
            string xml;
            while ((xml = SocketMessage.FilterRecvSocketString(client, ref command, ref child)) != null)
            {
                Console.WriteLine("<- " + command);
                lock (accounts) Answer(client, command, xml);
            }
            lock (clients) clients.Remove(client);
            client.Close();
        }

        static void Answer(Socket client, CommandParams command, string xml)
        {
            switch (command)
            {
                case CommandParams.veri:
                    {
                        TransferVerData ver = (TransferVerData)SerializeHelper.Deserialize(xml, typeof(TransferVerData));
                        //当前版本不回复
                        if (latestVersion != null && new Version(ver.Ver) < new Version(latestVersion))
                            Send(client, new TransferVerData { Ver = latestVersion, PlayGame = ver.PlayGame, IsStop = stopOldVersions, UpdateUrl = updateUrl }, command, ChildParams.success);
                    }
                    break;
                case CommandParams.regi:
                    {
                        TransferUserData_s user = (TransferUserData_s)SerializeHelper.Deserialize(xml, typeof(TransferUserData_s));
                        bool taken = accounts.ContainsKey(user.UserName);
                        if (!taken)
                            accounts[user.UserName] = user;
                        Send(client, new TransferRegData_c { ShowMsg = taken ? "该辅助账号已被注册!" : "注册成功!" }, command, taken ? ChildParams.failed : ChildParams.success);
                    }
                    break;
                case CommandParams.logi:
                    {
                        //授权时间的关卡：替身服务端一律拒绝
                        TransferUserData_s user = (TransferUserData_s)SerializeHelper.Deserialize(xml, typeof(TransferUserData_s));
                        TransferUserData_s account;
                        bool known = accounts.TryGetValue(user.UserName, out account) && account.UserPwd == user.UserPwd;
                        Send(client, new TransferLoginData_c { ShowMsg = known ? "账号没有剩余时间，请充值后再登陆!" : "辅助账号或密码错误!" }, command, ChildParams.failed);
                    }
                    break;
                case CommandParams.rech:
                    //计费：替身服务端一律未付
                    Send(client, new TransferRechargeData_c { ShowMsg = "充值卡无效，充值失败!" }, command, ChildParams.failed);
                    break;
                case CommandParams.upda:
                    {
                        TransferUpdateData_s update = (TransferUpdateData_s)SerializeHelper.Deserialize(xml, typeof(TransferUpdateData_s));
                        TransferUserData_s account;
                        bool ok = accounts.TryGetValue(update.UserName, out account) && account.UserPwd == update.UserPwd;
                        if (ok)
                            account.UserPwd = update.NewUserPwd;
                        Send(client, new TransferUpdateData_c { ShowMsg = ok ? "密码修改成功!" : "辅助账号或原密码错误!" }, command, ok ? ChildParams.success : ChildParams.failed);
                    }
                    break;
                case CommandParams.find:
                    {
                        TransferFindData_s find = (TransferFindData_s)SerializeHelper.Deserialize(xml, typeof(TransferFindData_s));
                        TransferUserData_s account;
                        bool ok = accounts.TryGetValue(find.UserName, out account) && (find.EmailOrQQ == account.Email || find.EmailOrQQ == account.QqNum);
                        Send(client, ok ? new TransferFindData_c { FindPwd = account.UserPwd } : new TransferFindData_c { ShowMsg = "辅助账号与邮箱或QQ不匹配!" }, command, ok ? ChildParams.success : ChildParams.failed);
                    }
                    break;
            }
        }
    }
}
