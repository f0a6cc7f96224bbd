/*
 * Sets the Windows local clock through P/Invoke. Each field of a DateTime is copied into a
 * SYSTEMTIME struct, which is passed to the Kernel32 SetLocalTime function. A failed call is
 * turned into a Win32Exception that carries the last Win32 error code, which can be read because
 * the import sets SetLastError.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeRio.ShopForm
{
   /// <summary>
   /// 修改windows操作系统的时间
   /// </summary>
   public class SetSysTime
   {
         [DllImport("Kernel32.dll", EntryPoint = "SetLocalTime", SetLastError = true)]
        private static extern bool SetLocalTime(ref SYSTEMTIME lpSystemTime);

        /// <summary> 
        /// 设置系统时间 
        /// </summary> 
        /// <param name="date">时间</param> 
        public static void SetSystemTime(DateTime date)
        {
            SYSTEMTIME st = new SYSTEMTIME();
            st.wYear = Convert.ToUInt16(date.Year);  // 年 
            st.wMonth = Convert.ToUInt16(date.Month);  // 月 
            // DayOfWeek converts to its enum number, from 0 for Sunday through 6 for Saturday.
            st.wDayOfWeek = Convert.ToUInt16(date.DayOfWeek); // 星期 
            st.wDay = Convert.ToUInt16(date.Day);    // 日 
            st.wHour = Convert.ToUInt16(date.Hour);     //时 
            st.wMinute = Convert.ToUInt16(date.Minute);    // 分 
            st.wSecond = Convert.ToUInt16(date.Second);    // 秒 
            st.wMilliseconds = Convert.ToUInt16(date.Millisecond);  // 毫秒 
            if (!SetLocalTime(ref st))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }

        /// <summary>
        /// The field order and the eight 16-bit fields must match the native SYSTEMTIME layout,
        /// because the struct is passed by reference to native code.
        /// </summary>
        private struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

   }
}
