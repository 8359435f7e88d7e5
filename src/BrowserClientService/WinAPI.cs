/*
 * Imports the Win32 AnimateWindow function together with its AW_ flag values, which are bit flags
 * meant to be combined, for example AW_SLIDE | AW_HOR_POSITIVE.
 */
using System;
using System.Runtime.InteropServices;

namespace BrowserClientService
{
    class WinAPI
    {
        //指定窗体得到特效
        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        internal static extern bool AnimateWindow(IntPtr hwnd, int time, ActiveWindowEnum actFlag);

        internal enum ActiveWindowEnum
        {
            AW_ACTIVE = 131072, //激活特效
            AW_HIDE = 65536,  //窗体隐藏特效
            AW_BLEND = 524288, //100%透明特效
            AW_SLIDE = 262144, //滑动特效

            AW_CENTER = 16, //指定窗体从中心向四周扩散
            AW_HOR_POSITIVE = 1,   //自左往右
            AW_HOR_NEGATIVE = 2,   //自右往左
            AW_VER_POSITIVE = 4,   //自上往底
            AW_VER_NEGATIVE = 8,   //自底往上
        }
    }
}
