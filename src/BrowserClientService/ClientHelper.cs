/*
 * Binds a TCP client to a Windows Forms form. When the bound form loads, it resolves HostAddress,
 * connects to HostPort and sends a veri-framed TransferVerData holding the product version and
 * PlayGame. It then starts a background thread that reads framed messages until the stream ends.
 * Each decoded message is raised through ReceiveGameDataHandler, while connect failures and stream
 * end are raised through SocketErrorHandler. HostAddress, HostPort and PlayGame must be set before
 * the form's Load fires, because the connection reads them then. SendSocketMsg uses the same
 * ClientSocket field and reconnects through the same path when needed.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using SocketMessageProtocol;
using System.Net.Sockets;
using System.Threading;
using System.ComponentModel.Design.Serialization;
using BrowserAssistServer;
using BrowserAssistServer.Data;
using BrowserClientService.Properties;

namespace BrowserClientService
{
    [ToolboxItem(false)]
    public class ClientHelper : Component
    {                          
        private Form formMain;

        [Description("将要绑定的目标窗体")]
        public Form MainForm
        {
            get { return formMain; }
            // Only the first non-null assignment takes effect; once a form is stored, later sets
            // are ignored, so the Load handler is attached at most once.
            set
            {
                if (formMain == null)
                {
                    formMain = value;
                    if (formMain != null)
                        formMain.Load += new EventHandler(MainForm_Load);
                }
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            SocketConnectedSync();
        }

        /// <summary>
        /// Replaced by a new Socket on every connection attempt, so a closed socket is never
        /// reused; SendSocketMsg always uses whichever instance the field currently holds.
        /// </summary>
        Socket ClientSocket;

        /// <summary>
        /// Raised on the background receive thread, not the UI thread, so handlers that touch
        /// controls must marshal back, for example with Invoke.
        /// </summary>
        [Description("接收从服务器发送的数据")]
        public event EventHandler<GameDataEventArgs> ReceiveGameDataHandler;

        /// <summary>
        /// 连接端口号
        /// </summary>
        private int hostPort;

        /// <summary>
        /// Raised with ConnectedError on the caller's thread from the connect path, or with
        /// SocketClose from the receive thread once reading stops.
        /// </summary>
        public event EventHandler<SocketErrorInfo> SocketErrorHandler;

        public int HostPort
        {
            get { return hostPort; }
            set { hostPort = value; }
        }

        /// <summary>
        /// 连接IP
        /// </summary>
        private string hostAddress;

        public string HostAddress
        {
            get { return hostAddress; }
            set { hostAddress = value; }
        }



        public bool IsConnected
        {
            get { return ClientSocket.Connected; }
        }

        public class SocketErrorInfo : EventArgs
        {
            private SocketErrorType socketErrorType;

            public SocketErrorType SocketErrorType
            {
                get { return socketErrorType; }
                set { socketErrorType = value; }
            }
        }

        public class GameDataEventArgs : EventArgs
        {
            private CommandParams command;

            public CommandParams Command
            {
                get { return command; }
                set { command = value; }
            }
            private ChildParams childCommand;

            public ChildParams ChildCommand
            {
                get { return childCommand; }
                set { childCommand = value; }
            }

            private string data;

            public string Data
            {
                get { return data; }
                set { data = value; }
            }

        }

        public enum SocketErrorType
        {
            /// <summary>
            /// 正在连接时 产生
            /// </summary>
            ConnectedError,

            SocketClose
        }

        private string playGame;
        /// <summary>
        /// 当前玩的游戏
        /// </summary>
        public string PlayGame
        {
            get { return playGame; }
            set { playGame = value; }
        }


        /// <summary>
        /// 连接方法
        /// </summary>
        internal void SocketConnectedSync()
        {
            ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {


                IPAddress[] ips = Dns.GetHostAddresses(HostAddress);
                IPEndPoint ep = new IPEndPoint(ips[0], HostPort);
                ClientSocket.Connect(ep);

                if (ClientSocket.Connected)
                {
                    TransferVerData verData = new TransferVerData();
                    
                    // Round-tripping through Version reformats the product version string; a
                    // string that Version cannot parse throws and ends up in the catch as a
                    // ConnectedError.
                    verData.Ver =new Version(Application.ProductVersion).ToString();
                    verData.PlayGame = this.PlayGame;                   
                    //发送消息
                    ClientSocket.Send(SocketMessage.FilterSendMsgBytes(SerializeHelper.Serialize(verData), CommandParams.veri));
                    //开启线程接收数据
                    new Thread((a) =>
                    {
                        // The field is read when the thread starts running, and the thread is
                        // marked background so it does not keep the process alive after the form
                        // closes.
                        RecData(ClientSocket);
                    }
                    ) { IsBackground = true }
                        .Start();
                }
            }
            catch (Exception)
            {
                // The field is left holding a closed socket, and nothing is rethrown, so callers
                // learn of the failure only through SocketErrorHandler.
                ClientSocket.Close();
                if (SocketErrorHandler != null)
                {
                    SocketErrorInfo info = new SocketErrorInfo { SocketErrorType = SocketErrorType.ConnectedError };
                    SocketErrorHandler(this, info);
                }


            }
        }




        //异步接收
        private void RecData(System.Net.Sockets.Socket socket)
        {
            string result = null;
            CommandParams recCommand = CommandParams.none;
            ChildParams recChildCommand = ChildParams.none;

            while (true)
            {
                // A null result covers peer close, a socket error, a non-positive length header
                // and a failed body read; any of these ends the loop.
                if ((result = SocketMessage.FilterRecvSocketString(socket, ref recCommand, ref recChildCommand)) != null)
                {
                    GameDataEventArgs e = new GameDataEventArgs { Command = recCommand, ChildCommand = recChildCommand, Data = result };
                    if (ReceiveGameDataHandler != null)
                    {
                        ReceiveGameDataHandler(this, e);
                    }
                }
                else
                {
                    break;//退出while
                }

            }


            // SocketClose is raised before the socket is closed, for every way the loop can end.
            if (SocketErrorHandler != null)
            {
                SocketErrorInfo info = new SocketErrorInfo { SocketErrorType = SocketErrorType.SocketClose };
                SocketErrorHandler(this, info);
            }

            socket.Close();


        }


        /// <summary>
        /// 向服务器发送消息
        /// </summary>        
        /// <returns>true：发送成功  false：发送异常</returns>   
        public bool SendSocketMsg(string sendMsg, CommandParams command)
        {
            try
            {
                //确保socket已经链接
                if (ClientSocket == null || !ClientSocket.Connected)
                {
                    // A reconnect also resends the version handshake and starts another receive
                    // thread; if it fails, ClientSocket is already closed and the Send below
                    // throws ObjectDisposedException.
                    SocketConnectedSync();
                }

                // childCommand is left at its default of none for every message sent from here.
                ClientSocket.Send(SocketMessage.FilterSendMsgBytes(sendMsg, command));
            }
            catch (SocketException)
            {
                return false;
            }
            catch (ObjectDisposedException)
            {
                //连接失败时socket已关闭
                return false;
            }

            return true;
        }





    }
}
