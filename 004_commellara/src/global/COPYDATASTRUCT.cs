/*
 * Mirrors the Win32 COPYDATASTRUCT used with WM_COPYDATA; lpData is marshaled as an ANSI string
 * pointer.
 */
using System;

namespace com.mellara.global
{
    /// <summary>
    /// 线程过渡传值
    /// </summary>
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string lpData;
    }
}
