/*
 * Checks the framing and XML layers that the window and the server share, over a pair of loopback
 * sockets. A frame sent in pieces is read back whole with its command and child values, and a
 * second message that follows is read separately. A closed peer reads as null and leaves the ref
 * values unchanged. A data class survives an XML round trip, while a truncated document
 * deserializes to null instead of throwing.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BrowserAssistServer;
using BrowserAssistServer.Data;
using SocketMessageProtocol;
using Xunit;

namespace BrowserClientService.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// 一对回环socket
        /// </summary>
        private static void Connect(out Socket sender, out Socket receiver)
        {
            // Port 0 picks a free port. Stopping the listener after the accept leaves the
            // connection that was already made open.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            sender.Connect((IPEndPoint)listener.LocalEndpoint);
            receiver = listener.AcceptSocket();
            listener.Stop();
        }

        [Fact]
        public void FramedMessagesAreReadBackWholeWithTheirCommands()
        {
            Socket sender, receiver;
            Connect(out sender, out receiver);
            string first = SerializeHelper.Serialize(new TransferMsgData { ShowMsg = "服务器公告 notice" });
            byte[] frame = SocketMessage.FilterSendMsgBytes(first, CommandParams.regi, ChildParams.failed);
            // The string form carries a command but no child value, and this test encodes it as
            // UTF-8 itself. The receiver reports ChildParams.none for it.
            byte[] second = Encoding.UTF8.GetBytes(SocketMessage.FilterSendMsgString("second", CommandParams.info));
            //分段发送：消息头和消息体都被拆开
            sender.Send(frame, 0, 7, SocketFlags.None);
            // The pause makes it likely that the first 7 bytes arrive on their own. The remainder
            // and the second message may arrive together, so the reader must split them by the
            // frame lengths.
            Thread.Sleep(50);
            sender.Send(frame, 7, frame.Length - 7, SocketFlags.None);
            sender.Send(second);

            CommandParams command = CommandParams.none;
            ChildParams child = ChildParams.none;
            Assert.Equal(first, SocketMessage.FilterRecvSocketString(receiver, ref command, ref child));
            Assert.Equal(CommandParams.regi, command);
            Assert.Equal(ChildParams.failed, child);
            Assert.Equal("second", SocketMessage.FilterRecvSocketString(receiver, ref command, ref child));
            Assert.Equal(CommandParams.info, command);
            Assert.Equal(ChildParams.none, child);
        }

        [Fact]
        public void ReceiveGivesNullWhenThePeerCloses()
        {
            Socket sender, receiver;
            Connect(out sender, out receiver);
            sender.Close();
            // The values are preset to non-default ones so the test can show that a null read
            // leaves them unchanged.
            CommandParams command = CommandParams.veri;
            ChildParams child = ChildParams.success;
            Assert.Null(SocketMessage.FilterRecvSocketString(receiver, ref command, ref child));
            Assert.Equal(CommandParams.veri, command);
        }

        [Fact]
        public void DataClassesRoundTripThroughXml()
        {
            TransferUserData_s user = new TransferUserData_s { UserName = "玩家one", UserPwd = "secret", QqNum = "12345", ReConnected = true };
            string xml = SerializeHelper.Serialize(user);
            TransferUserData_s back = (TransferUserData_s)SerializeHelper.Deserialize(xml, typeof(TransferUserData_s));
            Assert.Equal("玩家one", back.UserName);
            Assert.Equal("secret", back.UserPwd);
            Assert.Equal("12345", back.QqNum);
            Assert.True(back.ReConnected);
            // A field that was never set comes back as null.
            Assert.Null(back.Email);

            // The element is left unclosed, and this gives null rather than an exception.
            Assert.Null(SerializeHelper.Deserialize("<TransferUserData_s><UserName>", typeof(TransferUserData_s)));
        }
    }
}
