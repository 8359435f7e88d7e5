/*
 * Reads the local machine's MAC address by sending an ARP request through the Windows IP Helper
 * library to the first address of the host name. It formats the result as colon-separated
 * uppercase hex and returns an empty string on any failure.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Runtime.InteropServices;         
namespace BrowserClientService
{     
    class SysHelper    
    {
        [DllImport("Iphlpapi.dll")]
        private static extern int SendARP(Int32 DestIP, Int32 SrcIP, ref Int64 MacAddr, ref Int32 PhyAddrLen);//引入dll arp函数

        /// <summary>
        /// 利用arp 获取 MAC value        
        /// </summary>       
        /// <returns></returns>          
        public static string GetMacAddressBySendARP()
        { 
            StringBuilder sb = new StringBuilder();
            try
            {
                IPHostEntry ipEntry = Dns.GetHostByName(Dns.GetHostName());
                IPAddress[] ipArr = ipEntry.AddressList;
                Int32 dest = (Int32)ipArr[0].Address; // 本机IP   
                Int64 mac = 0;
                Int32 span = 6;

                if (SendARP(dest, 0, ref mac, ref span) != 0)
                {
                    return "";
                }
                string temp = Convert.ToString(mac, 16).PadLeft(12, '0').ToUpper();
                // SendARP fills the Int64 low byte first, so the hex pairs are read from the
                // right. For example, mac 0x665544332211 gives temp 665544332211 and the output
                // 11:22:33:44:55:66.
                int x = 12;
                for (int i = 0; i < 6; i++)
                {
                    if (i == 5)
                    {
                        sb.Append(temp.Substring(x -2, 2  ));
                    }
                    else
                    {
                        sb.Append(temp.Substring(x -2, 2   ) + ":");
                    }
                    x -= 2;
                }
                return sb.ToString();
            }
            catch 
            {            
                return "";     
            }       
        }     
    } 
}
