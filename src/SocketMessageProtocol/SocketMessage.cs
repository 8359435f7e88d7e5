/*
 * Frames, encrypts and decodes the messages exchanged over the client socket. A frame is a
 * 12-character header followed by the AES ciphertext, all UTF-8 encoded. The header holds the
 * four-letter CommandParams name, one ChildParams digit and a seven-digit zero-padded body length,
 * and the ciphertext is written as BitConverter's dash-separated hex text. FilterRecvSocketString
 * wraps FilterRecvSocketBytes, which reads the header and then exactly the announced body length
 * through ReceiveData. Read failures come back as null, not as exceptions.
 */
using System;
using System.Net.Sockets;
using System.Text;
using BrowserClientService;

namespace SocketMessageProtocol
{
    public class SocketMessage
    {


        /// <summary>
        /// 过滤发送消息 返回数据byte[]
        /// </summary>
        /// <param name="waitSendMsg"></param>
        /// <returns></returns>
        public static byte[] FilterSendMsgBytes(string waitSendMsg, CommandParams command = CommandParams.none, ChildParams childCommand = ChildParams.none)
        {
            //使用AES加密    byte[]
            byte[] securityMsg = AESEncryption.AESEncrypt(waitSendMsg);

            //byte[]转string类型                   
            string byte2string = BitConverter.ToString(securityMsg);
            //头消息  Command + ChildCommand + 内容长度 +加密以后的消息
            string allmsg = command + string.Format("{0:0}", (int)childCommand) + string.Format("{0:0000000}", byte2string.Length) + byte2string;

            //转换为byte[]       
            return Encoding.UTF8.GetBytes(allmsg);
        }

        /// <summary>
        /// 过滤发送消息 返回数据string  
        /// </summary>
        /// <param name="waitSendMsg"></param>
        /// <returns></returns>
        public static string FilterSendMsgString(string waitSendMsg, CommandParams command = CommandParams.none, ChildParams childCommand = ChildParams.none)
        {
            //使用AES加密    byte[]
            byte[] securityMsg = AESEncryption.AESEncrypt(waitSendMsg);

            //byte[]转string类型                   
            string byte2string = BitConverter.ToString(securityMsg);

            //头消息  
            return command + string.Format("{0:0}", (int)childCommand) + string.Format("{0:0000000}", byte2string.Length) + byte2string;

        }

        /// <summary>
        /// 过滤接收消息 byte[]
        /// </summary>
        /// <param name="socket"></param>
        /// <returns></returns>
        public static byte[] FilterRecvSocketBytes(Socket socket, ref CommandParams command, ref ChildParams childCommand)
        {

            //接收头消息  command：4+childcommand:1+消息体长度：7
            byte[] temp = ReceiveData(socket, 12);

            if (temp == null)
            {
                return null;
            }

            //解析头消息
            string str = System.Text.Encoding.UTF8.GetString(temp);

            int size = 0;
            // Characters 5 to 11 hold the length; if they don't parse, size stays 0 and the frame
            // is rejected below.
            int.TryParse(str.Substring(5), out size);

            if (size <= 0)
            {
                return null;
            }


            //Command   
            if (Enum.IsDefined(typeof(CommandParams), str.Substring(0, 4)))
            {
                // An unknown command name leaves the caller's value unchanged instead of failing
                // the read, and the name match is case-sensitive.
                command = (CommandParams)Enum.Parse(typeof(CommandParams), str.Substring(0, 4));

            }

            int childCommandValue = -1;
            // The same rule applies to the child digit: a non-digit or undefined value keeps the
            // caller's childCommand.
            if (int.TryParse(str.Substring(4, 1), out childCommandValue) && Enum.IsDefined(typeof(ChildParams), childCommandValue))
            {
                childCommand = (ChildParams)Enum.Parse(typeof(ChildParams), str.Substring(4, 1));

            }


            //根据长度查消息体    
            byte[] recMsg = ReceiveData(socket, size);
            if (recMsg == null)
            {
                return null;
            }

            // The received body bytes go to AESDecrypt as they arrived; the hex text is not turned
            // back into bytes here.
            return AESEncryption.AESDecrypt(recMsg);
        }


        public static string FilterRecvSocketString(Socket socket, ref CommandParams recCommand, ref ChildParams recChildCommand)
        {
            // Local copies leave the caller's ref values untouched unless a whole message is
            // decoded.
            CommandParams command = CommandParams.none;
            ChildParams childCommand = ChildParams.none;
            byte[] msg = FilterRecvSocketBytes(socket, ref command, ref childCommand);


            if (msg == null)
            {
                return null;

            }
            else
            {
                recCommand = command;
                recChildCommand = childCommand;
                return System.Text.Encoding.UTF8.GetString(msg);
            }
        }


        /// <summary>
        /// Loops because one Receive call may return fewer bytes than asked, so each pass fills
        /// data from offset total. A return of 0 means the peer closed and is reported as null,
        /// like a SocketException; other exceptions propagate.
        /// </summary>
        private static byte[] ReceiveData(Socket socket, int size)
        {

            //定义已经接收的长度
            int total = 0;
            //定义需要接收的长度
            int dataleft = size;

            byte[] data = new byte[size];
            try
            {
                //接收数据
                int recv = 0;
                while (total < size)
                {
                    recv = socket.Receive(data, total, dataleft, SocketFlags.None);
                    if (recv == 0)
                    {
                        return null;

                    }
                    //增加已经接收的长度
                    total += recv;
                    //减少未接收的长度
                    dataleft -= recv;
                }
            }
            catch (SocketException)
            {

                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return data;
        }
    }


    /// <summary>
    /// 用于控制参数
    /// </summary>

    public enum CommandParams
    {
        none = 0,
        //注册
        regi = 1,
        //登陆
        logi = 2,
        //充值
        rech = 3,
        //修改
        upda = 4,
        //查找
        find = 5,
        //登出
        logo = 6,


        //验证新版本
        veri = 7,

        //更新公告
        info = 8

    }

    /// <summary>
    /// 扩展后续使用
    /// </summary>

    public enum ChildParams
    {
        none = 0,
        success = 1,
        failed = 2
    }
}
