/*
 * Value type shaped like the Win32 COPYDATASTRUCT, with lpData marshalled as an ANSI string
 * pointer.
 */
using System;

namespace com.mellara.global
{
   public struct COPYDATASTRUCT    
    {   
        public IntPtr dwData;   
        public int cbData;   
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]   
        public string lpData;
    }    
}
