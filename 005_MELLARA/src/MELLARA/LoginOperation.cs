/*
 * Runs a login on a background thread so the caller returns at once, then turns the server's
 * result code into an alert and a login message. Login replaces any live login thread held in the
 * shared static Loginthread. It passes the email and password in a ParameterLoginObj and starts
 * RunLogin. RunLogin calls the service adaptor, then compares User.GetInstance().MessageNO with
 * four string-table codes: all four send a login message, and three of them show an alert first.
 */
extern alias shared;
using System.Threading;
using com.mellara.@global;
using com.mellara.entity;
using System.Windows.Forms;
using shared::common.ui;
using MellaraApp;

namespace MELLARA
{
    public class LoginOperation
    {
        public delegate void InvokeDelegate();
        /// <summary>
        /// Static, so every LoginOperation instance shares it; a new Login call aborts whichever
        /// login thread is still running.
        /// </summary>
        public static Thread Loginthread;

        private void RunLogin(object state)
        {
            ParameterLoginObj par = (ParameterLoginObj)state;
            com.mellara.adaptor.InternalServiceClient adaptor = new com.mellara.adaptor.InternalServiceClient();
            try
            {
                // Any exception here is swallowed, and the outcome is read only from
                // User.GetInstance().MessageNO afterwards.
                adaptor.Login(par.strLoginEmail, par.strPassword);
            }
            catch { }
            InfoAlert info = new InfoAlert();
            // Each branch returns after sending its message, so at most one message goes out; a
            // code matching none of the four ends the thread with nothing shown or sent.
            if (User.GetInstance().MessageNO == StringTable.ReadString(5619))
            {
                MsgDef.SendLoginMessage(StringTable.ReadString(2343));
                return;
            }
            if (User.GetInstance().MessageNO == StringTable.ReadString(5634))
            {
                info.SetInformation(StringTable.ReadString(3429), StringTable.ReadString(5667));
                info.ShowDialog(true);
                MsgDef.SendLoginMessage(StringTable.ReadString(2358));
                return;
            }
            if (User.GetInstance().MessageNO == StringTable.ReadString(5774))
            {
                info.SetInformation(StringTable.ReadString(2001), StringTable.ReadString(5811));
                info.ShowDialog(true);
                MsgDef.SendLoginMessage(StringTable.ReadString(2383));
                return;
            }
            if (User.GetInstance().MessageNO == StringTable.ReadString(5987))
            {
                info.SetInformation(StringTable.ReadString(3429), StringTable.ReadString(6016));
                info.ShowDialog(true);
                MsgDef.SendLoginMessage(StringTable.ReadString(2358));
                return;
            }
        }

        public bool Login(string strLoginEmail, string strPassword)
        {

            // Abort is tried only on a live thread; a finished one is simply replaced.
            if (Loginthread != null && Loginthread.IsAlive)
            {
                Loginthread.Abort();//终止线程 
            }

            ParameterizedThreadStart pts = new ParameterizedThreadStart(RunLogin);
            Loginthread = new Thread(pts);
            ParameterLoginObj obj = new ParameterLoginObj();
            obj.strLoginEmail = strLoginEmail;
            obj.strPassword = strPassword;
            Loginthread.Start(obj);

            // Always true: whether the login itself succeeded is reported later by RunLogin
            // through MsgDef messages.
            return true;
        }
    }
}
