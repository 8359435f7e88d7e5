/*
 * Encrypts and decrypts message text with AES, using one fixed key and IV for every message. The
 * two directions use different forms: encryption returns raw cipher bytes, while decryption
 * expects the cipher as hyphen-separated hex text. AESEncrypt output therefore has to be written
 * out in that form, as BitConverter.ToString does, before AESDecrypt can read it back.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BrowserClientService
{
    /// <summary>
    /// 消息AES加解密 (SocketMessage协议使用，客户端与服务端共用同一密钥)
    /// </summary>
    public class AESEncryption
    {
        /// <summary>
        /// The key is 32 ASCII bytes, which selects AES-256, and the IV is 16 bytes, one AES block.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("BrowserClientService.AES256.Key!");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("BrowserAssist.IV");

        /// <summary>
        /// 加密 UTF-8文本
        /// </summary>
        public static byte[] AESEncrypt(string plainText)
        {
            byte[] plain = Encoding.UTF8.GetBytes(plainText);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                // Aes.Create defaults to CBC with PKCS7 padding, so the output is the input
                // rounded up to the next 16-byte multiple: 5 bytes give 16, and 16 bytes give 32.
                return encryptor.TransformFinalBlock(plain, 0, plain.Length);
            }
        }

        /// <summary>
        /// 解密 收到的消息体：BitConverter.ToString形式("3F-A0-...")的UTF-8文本，返回UTF-8明文
        /// </summary>
        public static byte[] AESDecrypt(byte[] recvMsg)
        {
            // For example, "3F-A0" splits into "3F" and "A0" and gives the bytes 0x3F and 0xA0.
            byte[] cipher = Encoding.UTF8.GetString(recvMsg).Split('-').Select(h => Convert.ToByte(h, 16)).ToArray();
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV))
            {
                return decryptor.TransformFinalBlock(cipher, 0, cipher.Length);
            }
        }
    }
}
