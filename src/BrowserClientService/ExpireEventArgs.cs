/*
 * Event data that carries a service expiry time, kept as an unparsed string.
 */
using System;
namespace BrowserClientService
{
    public class ExpireEventArgs : EventArgs
    {
        /// <summary>
        /// 服务过期时间
        /// </summary>
        private string expireTime;

        public string ExpireTime
        {
            get { return expireTime; }
            set { expireTime = value; }
        }

    }
}
