/*
 * Installs a system-wide low-level keyboard hook that reacts to Print Screen. On key-down or
 * system key-up it calls GetRight on the internal service client. If that returns any document
 * markers, it sends a command message, logs a rejected screen capture for each on a separate
 * thread, shows an alert listing their file paths and swallows the key. Every other key, and Print
 * Screen with no markers, is passed down the hook chain. The hook handle is static, so Start
 * installs one hook across instances, and Stop or the finalizer removes it.
 */
extern alias shared;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using com.mellara.common;
using com.mellara.adaptor;
using Entity=com.mellara.entity;
using MellaraApp;
using MELLARA;
using System.Collections.Generic;

namespace com.mellara.@global
{
	/// <summary>
	/// A global hook for keyboard messages.
	/// </summary>
	public class HookKeyboard
	{
        /// <summary>
        /// Construction installs the hook at once through Start, which throws if SetWindowsHookEx
        /// fails.
        /// </summary>
        public HookKeyboard()
        {
            Start();

        }
        /// <summary>
        /// Sequential layout lets Marshal.PtrToStructure copy the fields in order from the hook's
        /// lParam; only vkCode is read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class KeyboardHookStruct
        {
            public int vkCode;        //键值   
            public int scanCode;      //扫描码   
            public int flags;         //键标志   
            public int time;          //键时间  
            public int dwExtraInfo;   //其他信息  
        }   

        #region Windows function imports
        //设置钩子   
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);
        //取消钩子  
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool UnhookWindowsHookEx(int idHook);
        //调用下一个钩子  
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int CallNextHookEx(int idHook, int nCode, Int32 wParam, IntPtr lParam);

        [DllImport("user32")]
        public static extern int ToAscii(int uVirtKey, int uScanCode, byte[] lpbKeyState, byte[] lpwTransKey, int fuState);

        [DllImport("user32")]
        public static extern int GetKeyboardState(byte[] pbKeyState);     
      
        /// <summary>
        /// Low-level keyboard hook id; with thread id 0 in Start it sees keys for every thread on
        /// the desktop.
        /// </summary>
        public  const int WH_KEYBOARD_LL = 13;

         private Thread threadCopy;

         /// <summary>
         /// Static stamp of the most recent rejected-capture log entry, shared across instances.
         /// </summary>
         public static long longHookTimeStampe;

        private const int	WM_KEYDOWN    = 0x100;
        private const int	WM_KEYUP	     =0x101;
	
        private const int	WM_SYSKEYDOWN =0x104;
        private const int	WM_SYSKEYUP   =0x105;
        public List<Keys> preKeys = new List<Keys>();
       

        //钩子回调函数  
        private int HookKeyboardFun(int nCode, Int32 wParam, IntPtr lParam)
        {
            try
            {
                KeyboardHookStruct hookStruct = (KeyboardHookStruct)Marshal.PtrToStructure(lParam, typeof(KeyboardHookStruct));

                #region copy

                // Keys.PrintScreen.GetHashCode() gives the enum's integer value, so this compares
                // virtual-key codes.
                if (hookStruct.vkCode==Keys.PrintScreen.GetHashCode() && (wParam == WM_KEYDOWN || wParam== WM_SYSKEYUP))
                {
                    InternalServiceClient clt = new InternalServiceClient();

                   //获取正在授权的文档编码
                    ArrayList alDocMarker =clt.GetRight(StringTable.ReadString(6271));

                    #region 授权管理监控的及处理
                    if (alDocMarker.Count >0)
                        {
                            frmLogin.bMonitorClipboard = false;
                        //发送指令
                            string strMMsg = StrTool.BuildParameter(StringTable.ReadString(2016), StringTable.ReadString(1731));
                            MsgDef.SendCommandMessage(strMMsg);

                        //多线程 拒绝剪切板
                        ParameterizedThreadStart pts = new ParameterizedThreadStart(LogRejectedScreenCapture); 
                        // The per-document log calls run on their own thread rather than inside
                        // the hook callback; a new thread is started on every handled press.
                        this.threadCopy = new Thread(pts);
                        
                        this.threadCopy.Start(alDocMarker);

                        string strMessage = string.Empty;
                        for (int j=0;j< alDocMarker.Count;j++)
                        {
                            // Each marker is looked up in the MetadataList singleton, and its file
                            // path plus a string-table separator is appended, so two markers give
                            // path1, separator, path2, separator.
                            Entity.Metadata me = MetadataList.GetInstance().GetMetadataByDocumentMarker((string)alDocMarker[j]);
                            
                            strMessage +=me.strFilePath + StringTable.ReadString(1707);
                            
                        }

                        frmLogin.bMonitorClipboard = true;

                        shared::common.ui.InfoAlert info = new shared::common.ui.InfoAlert();
                                info.SetInformation(StringTable.ReadString(2001), 
                                    StringTable.ReadString(6298) + strMessage);
                                info.Show(true);

                    }

                    #endregion

                    // Returning nonzero swallows Print Screen while authorized documents are open; otherwise
                    // the keystroke goes on down the hook chain.
                    return alDocMarker.Count > 0 ? 1 : CallNextHookEx(hKeyboardHook, nCode, wParam, lParam);
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // An exception in the callback returns 0 without calling the next hook.
                return 0;
            }

            return CallNextHookEx(hKeyboardHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// Runs on threadCopy with the marker list as state. For each marker it looks up the
        /// metadata, records a rejected screen capture through SyncUserOperationLog and updates
        /// longHookTimeStampe, so with three markers the stamp ends at the third entry.
        /// </summary>
        private void LogRejectedScreenCapture(object state)
        {
            ArrayList alDocMarker = (ArrayList)state;
            for (int j = 0; j < alDocMarker.Count; j++)
            {
                Entity.Metadata me = MetadataList.GetInstance().GetMetadataByDocumentMarker((string)alDocMarker[j]);
                SyncUserOperationLog log = new SyncUserOperationLog(me.strDocumentMarker, me.strFilePath);
                log.RejectScreenCapture();
                longHookTimeStampe = TimeTool.CurrentTimeStamp();
            }
        }

        /// <summary>
        /// Folds the modifiers in preKeys into key: preKeys holding LControlKey and RShiftKey with
        /// key A gives Control | Shift | A. Duplicates change nothing because the flags are OR-ed.
        /// </summary>
        private Keys KeyToEnum(Keys key)
        {
            Keys buildKey = Keys.None;
            foreach (Keys preKey in preKeys)
            {
                switch (preKey)
                {
                    case Keys.LControlKey:
                    case Keys.RControlKey:
                        buildKey |= Keys.Control;
                        break;
                    case Keys.LMenu:
                    case Keys.RMenu:
                        buildKey |= Keys.Alt;
                        break;
                    case Keys.LShiftKey:
                    case Keys.RShiftKey:
                        buildKey |= Keys.Shift;
                        break;
                    default:
                        break;
                }
            }
            buildKey |= key;
            return buildKey;
        }
        /// <summary>
        /// True only for the six left and right Shift, Control and Menu keys; the combined
        /// Keys.Shift, Control and Alt flags return false.
        /// </summary>
        private bool IsModifierKeys(Keys key)
        {
            switch (key)
            {
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.LMenu:
                case Keys.RMenu:
                    return true;
                default:
                    return false;
            }
        }        
         #endregion

        #region Construction and Finalization

        public delegate int HookProc(int nCode, Int32 wParam, IntPtr lParam);  

        /// <summary>
        /// Shared by all instances; 0 means no hook is installed, which Start checks before
        /// installing.
        /// </summary>
        private  static  int	hKeyboardHook; 
       /// <summary>
       /// Holding the delegate in a field keeps it referenced while native code can still call it,
       /// for as long as this instance lives.
       /// </summary>
       HookProc KeyboardHookProcedure;

        /// <summary>
        /// Because the handle is static, finalizing any instance unhooks it for all of them.
        /// </summary>
        ~HookKeyboard()
		{
            Stop();
		}
        #endregion

        #region methods
        public void Start()
        {

            if (hKeyboardHook == 0)
            {
                KeyboardHookProcedure = new HookKeyboard.HookProc(this.HookKeyboardFun);


                Process curProcess = Process.GetCurrentProcess();
                ProcessModule curModule = curProcess.MainModule;
                hKeyboardHook = SetWindowsHookEx(WH_KEYBOARD_LL, this.KeyboardHookProcedure, GetModuleHandle(curModule.ModuleName), 0);
                // A failed install leaves the handle at 0, so Stop does nothing, and an exception
                // with a string-table message is thrown.
                if (hKeyboardHook == 0)
                {
                    Stop();
                    throw new Exception(StringTable.ReadString(6214));

                }
            }
        }


		public void Stop()
		{
            bool ret = true;
			if( hKeyboardHook != 0 )
			{
                ret =UnhookWindowsHookEx(hKeyboardHook);
                // Resetting to 0 lets a later Start install the hook again.
                hKeyboardHook = 0;
			}
		}

		#endregion
        /// <summary>   
        /// 使用WINDOWS API函数代替获取当前实例的函数,防止钩子失效   
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr GetModuleHandle(string lpModuleName);
	}
}
